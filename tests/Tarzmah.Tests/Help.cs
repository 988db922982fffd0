using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tarzmah.Tests
{
	/// <summary>
	/// Sets up the dict/ folder beside the running exe and drives forms as a user would.
	/// </summary>
	static class Help
	{
		public static readonly string DictPath = Application.StartupPath + "/dict/";

		public static string Data(string name)
		{
			return Application.StartupPath + "/data/" + name;
		}

		public static void EmptyDict()
		{
			Directory.CreateDirectory(DictPath);
			foreach (string f in Directory.GetFiles(DictPath))
				File.Delete(f);
		}

		public static void Install(string xdxf, string dictName)
		{
			new clsImport(Data(xdxf), new Bitmap(16, 16), null).startImport(DictPath + dictName + ".dict");
		}

		public static void Sql(string dictName, string sql)
		{
			using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + DictPath + dictName + ".dict"))
			{
				conn.Open();
				new SQLiteCommand(sql, conn).ExecuteNonQuery();
			}
		}

		public static T Get<T>(object o, string field)
		{
			return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		/// <summary>
		/// Raises a protected mouse event of a control, such as OnMouseUp.
		/// </summary>
		public static void Mouse(Control c, string onEvent, int x, int y)
		{
			c.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		public static frmUtama OpenMain()
		{
			frmUtama f = new frmUtama();
			f.Show();
			Application.DoEvents();
			return f;
		}

		/// <summary>
		/// Runs open, which shows a modal dialog or message box, and hands that dialog to answer
		/// once it is up; returns the dialog, or null when none came up.
		/// </summary>
		public static Form OnDialog(Action<Form> answer, Action open)
		{
			Form[] before = Application.OpenForms.Cast<Form>().ToArray();
			Form seen = null;
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (!before.Contains(f) && f.Visible)
					{
						t.Stop();
						seen = f;
						answer(f);
						return;
					}
				}
			};
			t.Start();
			open();
			t.Dispose();
			return seen;
		}

		/// <summary>
		/// The text of a message box, which Mono keeps in a field of its form.
		/// </summary>
		public static string Message(Form box)
		{
			return Get<string>(box, "msgbox_text");
		}
	}
}
