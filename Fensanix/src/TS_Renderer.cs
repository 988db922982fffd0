using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Fensanix
{
    /// <summary>
    /// Paints tool strips in the caption gradient of clsWinBorder and leaves their border to
    /// clsToolStripShadow; drop-down menus keep the professional look.
    /// </summary>
    public class TS_Renderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {
                base.OnRenderToolStripBackground(e);
                return;
            }
            Rectangle rBack = new Rectangle(Point.Empty, e.ToolStrip.Size);
            LinearGradientBrush fBrush = new LinearGradientBrush(rBack, Color.FromArgb(193, 212, 236), Color.FromArgb(187, 206, 230), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(fBrush, rBack);
            fBrush.Dispose();
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
                base.OnRenderToolStripBorder(e);
        }
    }
}
