using System;

namespace Tarzmah
{
	/// <summary>
	/// Frees what a large job such as an import leaves behind.
	/// </summary>
	class clsMemUtil
	{
		public void clearUnusedMemory()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
		}
	}
}
