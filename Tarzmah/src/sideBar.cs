using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TarZmah
{
	/// <summary>
	/// Four tabs stacked from the top: 1 dictionary list, 2 word view, 3 text translation, 4 none.
	/// Tag holds the index of the active tab as an int.
	/// </summary>
	public class sideBar : UserControl
	{
		private const int TABCOUNT = 4;
		private const int TABHEIGHT = 40;

		public sideBar()
		{
			this.DoubleBuffered = true;
			this.Size = new Size(28, 204);
			Aktifkan(1);
		}

		public void Aktifkan(int index)
		{
			this.Tag = index;
			this.Invalidate();
		}

		private Rectangle rTab(int index)
		{
			return new Rectangle(1, 1 + (index - 1) * TABHEIGHT, this.Width - 2, TABHEIGHT - 2);
		}

		/// <summary>
		/// A click on a tab makes it active before the MouseUp event reaches the form's handlers;
		/// a click beside the tabs leaves Tag as it was.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			for (int i = 1; i <= TABCOUNT; i++)
			{
				if (rTab(i).Contains(e.Location))
					Aktifkan(i);
			}
			base.OnMouseUp(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			e.Graphics.Clear(Color.FromArgb(187, 206, 230));

			for (int i = 1; i <= TABCOUNT; i++)
			{
				Rectangle r = rTab(i);
				GraphicsPath gp = Fensanix.clsPainter.roundRectPath(r, 4);

				// The active tab takes the pressed look of clsButton, the others its normal look.
				if ((int)this.Tag == i)
				{
					e.Graphics.FillPath(new SolidBrush(Color.FromArgb(255, 228, 138)), gp);
					e.Graphics.DrawPath(new Pen(Color.FromArgb(194, 120, 44)), gp);
				}
				else
				{
					LinearGradientBrush lgb = new LinearGradientBrush(r, Color.FromArgb(224, 236, 249), Color.FromArgb(218, 231, 245), LinearGradientMode.Vertical);
					e.Graphics.FillPath(lgb, gp);
					e.Graphics.DrawPath(new Pen(Color.FromArgb(171, 186, 208)), gp);
					lgb.Dispose();
				}
				gp.Dispose();

				StringFormat sf = new StringFormat();
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				e.Graphics.DrawString(i.ToString(), this.Font, Brushes.Black, r, sf);
			}
		}
	}
}
