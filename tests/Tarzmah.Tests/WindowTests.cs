using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tarzmah.Tests
{
	public class WindowTests
	{
		[Fact]
		public void MainStartsTheWindowAndLoadsTheDictionaries()
		{
			Help.EmptyDict();
			frmUtama seen = null;
			string status = null;
			Timer t = new Timer();
			t.Interval = 100;
			int ticks = 0;
			t.Tick += delegate
			{
				seen = Application.OpenForms.OfType<frmUtama>().FirstOrDefault();
				// frmUtama_Shown has ended once it has made the dictionaries and reset the status.
				if (seen != null && (Help.Get<clsDict>(seen, "dict") != null || ++ticks > 100))
				{
					t.Stop();
					status = Help.Get<ToolStripDropDownButton>(seen, "tsslInfo").Text;
					seen.Close();
				}
			};
			t.Start();
			typeof(frmUtama).Assembly.EntryPoint.Invoke(null, null);
			t.Dispose();

			Assert.Equal("© WelreRo 2010", status);
			Assert.Equal("TarZmah 0.1 (Beta 2)", seen.Text);
			Assert.Equal(new Size(450, 300), seen.Size);
		}

		[Fact]
		public void FrameButtonsMaximizeRestoreAndClose()
		{
			Help.EmptyDict();
			frmUtama f = Help.OpenMain();
			Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
			// clsWinBorder places the 18-pixel buttons on paint, from 59 pixels left of the edge.
			f.Refresh();
			Help.Mouse(f, "OnMouseUp", f.Width - 59 + 27, 14);
			Assert.Equal(new Size(700, 450), f.Size);
			f.Refresh();
			Help.Mouse(f, "OnMouseUp", f.Width - 59 + 27, 14);
			Assert.Equal(new Size(450, 300), f.Size);

			Help.Mouse(f, "OnMouseDoubleClick", 200, 100);
			Assert.Equal(new Size(700, 450), f.Size);
			Help.Mouse(f, "OnMouseDoubleClick", 200, 100);
			Assert.Equal(new Size(450, 300), f.Size);

			f.Refresh();
			Help.Mouse(f, "OnMouseUp", f.Width - 59 + 45, 14);
			Assert.True(f.IsDisposed);
		}

		[Fact]
		public void SideBarTabsSwitchThePanels()
		{
			Help.EmptyDict();
			frmUtama f = Help.OpenMain();
			TarZmah.sideBar bar = Help.Get<TarZmah.sideBar>(f, "sideBar1");

			Help.Mouse(bar, "OnMouseUp", 14, 100);
			Assert.Equal(3, bar.Tag);
			Assert.True(Help.Get<SplitContainer>(f, "splitContainer2").Visible);
			Assert.False(Help.Get<SplitContainer>(f, "scAgent").Visible);

			Help.Mouse(bar, "OnMouseUp", 14, 60);
			Assert.True(Help.Get<SplitContainer>(f, "scAgent").Visible);
			Assert.False(Help.Get<SplitContainer>(f, "splitContainer2").Visible);

			Help.Mouse(bar, "OnMouseUp", 14, 20);
			Assert.True(Help.Get<Panel>(f, "pnlDictList").Visible);
			Assert.False(Help.Get<SplitContainer>(f, "scAgent").Visible);

			Help.Mouse(bar, "OnMouseUp", 14, 140);
			Assert.False(Help.Get<Panel>(f, "pnlDictList").Visible || Help.Get<SplitContainer>(f, "scAgent").Visible || Help.Get<SplitContainer>(f, "splitContainer2").Visible);

			Help.Mouse(bar, "OnMouseUp", 14, 20);
			// Below the four tabs nothing changes.
			Help.Mouse(bar, "OnMouseUp", 14, 190);
			Assert.Equal(1, bar.Tag);
			Assert.True(Help.Get<Panel>(f, "pnlDictList").Visible);
			f.Close();
		}

		[Fact]
		public void AlwaysOnTopFollowsTheCheck()
		{
			Help.EmptyDict();
			frmUtama f = Help.OpenMain();
			ToolStripMenuItem onTop = Help.Get<ToolStripMenuItem>(f, "tsmiAlwayOnTop");
			onTop.PerformClick();
			Assert.True(f.TopMost);
			onTop.PerformClick();
			Assert.False(f.TopMost);
			f.Close();
		}

		[Fact]
		public void TrayShowsTheWindowAndExitEndsIt()
		{
			Help.EmptyDict();
			frmUtama f = Help.OpenMain();
			f.Hide();
			Help.Get<ToolStripMenuItem>(f, "tsmiTrayShow").PerformClick();
			Assert.True(f.Visible);
			Help.Get<ToolStripMenuItem>(f, "tsmiTrayExit").PerformClick();
			Assert.True(f.IsDisposed);

			f = Help.OpenMain();
			Help.Get<ToolStripMenuItem>(f, "tsmiExit").PerformClick();
			Assert.True(f.IsDisposed);
		}
	}
}
