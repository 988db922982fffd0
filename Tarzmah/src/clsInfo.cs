using System;
using System.Windows.Forms;

namespace Tarzmah
{
	/// <summary>
	/// Shows progress messages on the control handed in as LabelInfo, repainting it at once
	/// because the caller keeps the UI thread busy.
	/// </summary>
	class clsInfo
	{
		private object m_LabelInfo;

		public object LabelInfo
		{
			get { return m_LabelInfo; }
			set { m_LabelInfo = value; }
		}

		public void Info(string strInfo)
		{
			Control ctlInfo = m_LabelInfo as Control;

			if (ctlInfo != null)
			{
				ctlInfo.Text = strInfo;
				ctlInfo.Refresh();
			}
		}
	}
}
