using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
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

			// A maximum set for the width alone leaves the height free up to the frame's default.
			Form one = new Form();
			one.MaximumSize = new Size(500, 0);
			new Fensanix.clsWinBorder(one);
			one.Height = 400;
			Assert.Equal(400, one.Height);
			one.Dispose();
		}

		/// <summary>
		/// Raises a protected paint event of a control, such as OnPaint.
		/// </summary>
		private static void Draw(Control c, string onEvent, EventArgs e)
		{
			c.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
		}

		[Fact]
		public void StyledControlsDrawTheirLabelsAndWholeFrame()
		{
			// Tree nodes get their label drawn with or without an image list, selected or hot, also
			// when a node's selected image index is left at its default.
			TreeView tv = new TreeView();
			new Fensanix.clsControlStyler().tvStyler(tv);
			TreeNode node = tv.Nodes.Add("kata");
			ImageList il = new ImageList();
			il.Images.Add(new Bitmap(16, 16));
			foreach (ImageList list in new[] { null, il })
			{
				foreach (TreeNodeStates state in new[] { TreeNodeStates.Selected, TreeNodeStates.Hot })
				{
					tv.ImageList = list;
					using (Bitmap bmp = new Bitmap(100, 20))
					using (Graphics g = Graphics.FromImage(bmp))
					{
						Draw(tv, "OnDrawNode", new DrawTreeNodeEventArgs(g, node, new Rectangle(20, 0, 60, 20), state));
						Assert.Contains(Enumerable.Range(0, 100 * 20).Select(i => bmp.GetPixel(i % 100, i / 100)), p => p.A == 255 && p.R < 100);
					}
				}
			}
			tv.Dispose();

			// A button drawn for a part of its area still gets its frame at its own size.
			Button btn = new Button();
			btn.Size = new Size(75, 23);
			new Fensanix.clsControlStyler().btnStyler(btn);
			using (Bitmap bmp = new Bitmap(75, 23))
			using (Graphics g = Graphics.FromImage(bmp))
			{
				Draw(btn, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 20, 10)));
				Assert.Equal(Color.FromArgb(171, 186, 208).ToArgb(), bmp.GetPixel(74, 12).ToArgb());
			}
			btn.Dispose();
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
