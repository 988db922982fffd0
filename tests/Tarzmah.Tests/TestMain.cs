using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tarzmah.Tests
{
	/// <summary>
	/// Runs every [Fact] of this assembly on one STA thread, as the program runs its forms, and
	/// closes with "N passed, N failed".
	/// </summary>
	static class TestMain
	{
		[STAThread]
		static int Main(string[] args)
		{
			// A fault in an event handler fails its test instead of opening an error dialog.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
			int passed = 0, failed = 0;
			foreach (Type t in typeof(TestMain).Assembly.GetTypes())
			{
				foreach (MethodInfo m in t.GetMethods())
				{
					if (!m.IsDefined(typeof(FactAttribute), false)) continue;
					try
					{
						m.Invoke(Activator.CreateInstance(t), null);
						passed++;
						Console.WriteLine("passed " + t.Name + "." + m.Name);
					}
					catch (TargetInvocationException ex)
					{
						failed++;
						Console.WriteLine("FAILED " + t.Name + "." + m.Name + ": " + ex.InnerException);
					}
					foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
						f.Dispose();
				}
			}
			Console.WriteLine(passed + " passed, " + failed + " failed");
			return failed == 0 ? 0 : 1;
		}
	}
}
