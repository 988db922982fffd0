/*
 * Turns a Form into a borderless window that paints its own gradient title strip, a double rounded
 * border, the icon and caption, and three caption buttons: minimize, maximize/restore and close.
 * The constructor hooks Paint and the mouse events. Each Paint recomputes the button rectangles,
 * and the mouse handlers hit-test against them, so before the first Paint every rectangle is empty
 * and nothing matches. selBox records which button was last drawn, so hovering redraws only when
 * the button under the pointer changes. Button images are cells of one image cut into a 3x3 grid,
 * where the row is the state and the column is the button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Fensanix.Properties;

namespace Fensanix
{
    public class clsWinBorder : clsPainter  
    {
        private Form frmTarget;
        private Image imgResource;
        /// <summary>
        /// 0 means no button, 1 minimize, 2 maximize, 3 close; it matches the branch order in
        /// drawControlBox.
        /// </summary>
        private int selBox;
        private Rectangle rMin;
        private Rectangle rMax;
        private Rectangle rClose;
        private Rectangle rIcon;
        private Rectangle rTitle;
        
        public clsWinBorder(Form frmTarget)
        {
            this.frmTarget = frmTarget;
            this.frmTarget.FormBorderStyle = FormBorderStyle.None;
            this.frmTarget.BackColor = Color.FromArgb(187, 206, 230);
            new clsWinResizer(frmTarget);
            imgResource = Resources.mso2010_blue;
            this.frmTarget.Paint += new PaintEventHandler(frmTarget_Paint); 
            this.frmTarget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmTarget_MouseDown);
            this.frmTarget.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmTarget_MouseMove);
            this.frmTarget.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmTarget_MouseUp);
        }

        private void frmTarget_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // State 2 draws the pressed look; MouseMove uses state 1 for hover. The pointer came
            // through hover, so selBox is cleared for the button under it to be drawn again.
            selBox = 0;
            drawControlBox(e.Location, 2);
            this.frmTarget.Cursor = Cursors.Default;
        }

        private void frmTarget_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            drawControlBox(e.Location,1);
            
        }

        private void frmTarget_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (rMin.Contains(e.Location))
            {
                frmTarget.WindowState = FormWindowState.Minimized;    
                
            }else if (rMax.Contains(e.Location))
            {
                // Maximize toggles between MaximumSize and MinimumSize and does nothing while
                // MaximumSize is 0x0. For example, with MaximumSize 800x600 and a size of 400x300,
                // the first click gives 800x600 and the next click gives MinimumSize.
                if (frmTarget.Size != frmTarget.MaximumSize && frmTarget.MaximumSize != new Size(0, 0))
                {
                    frmTarget.Size = frmTarget.MaximumSize;
                   
                }
                else if (frmTarget.Size == frmTarget.MaximumSize && frmTarget.MaximumSize != new Size(0, 0))
                {
                    frmTarget.Size = frmTarget.MinimumSize;
                }
                
            }else if (rClose.Contains(e.Location))
            {
                frmTarget.Close();
            }
        }

        private void drawControlBox(Point pt, int iStat)
        {
            if (rMin.Contains(pt))
            {
                // Drawing happens only on entering a button, so moving within one button does not
                // redraw it.
                if (selBox != 1)
                {
                    drawBox(rMin, 0, iStat);
                }
                selBox = 1;     
                
            }else if (rMax.Contains(pt))
            {
                if (selBox != 2)
                {
                    drawBox(rMax, 1, iStat);
                }
                selBox = 2;
                
            }else if (rClose.Contains(pt))
            {
                if (selBox != 3)
                {
                    drawBox(rClose, 2, iStat);
                }
                selBox = 3;
                
            }else 
            {
                if (selBox != 0){

                    // Leaving all buttons triggers a full repaint, which restores the normal look
                    // of the last highlighted button.
                    frmTarget.Invalidate();
                }
                selBox = 0;
            }
        }

        private void drawBox(Rectangle rDes, int iCol, int iStat)
        {
            // The graphics from CreateGraphics lie outside the Paint cycle, so this highlight
            // lasts only until the next Paint redraws the buttons in the normal state.
            Graphics g = frmTarget.CreateGraphics();
            // The three normal buttons are drawn first, which clears any earlier highlight before
            // the chosen cell is drawn over its button.
            drawBoxNormal(g);
            drawSplitImage(g, imgResource, rDes, 3, 3, iStat, iCol);
            g.Dispose();
        }

        private void drawBoxNormal(Graphics g)
        {            
            drawSplitImage(g, imgResource, rMin, 3, 3, 0, 0);
            drawSplitImage(g, imgResource, rMax, 3, 3, 0, 1);
            drawSplitImage(g, imgResource, rClose, 3, 3, 0, 2);
        }

        private void frmTarget_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;  
            rTitle = new Rectangle(0, 0, frmTarget.Width, 19);
            drawBorder(e.Graphics);
            // The region is rebuilt on every paint, so it follows resizes, with a corner diameter
            // of 8.
            frmTarget.Region = roundRegion(0, 0, frmTarget.Width, frmTarget.Height, 8);
            // The three 18-pixel buttons span 54 pixels and leave a 5-pixel right margin. For a
            // width of 300, x is 241, so minimize starts at 241, maximize at 259 and close covers
            // 277 to 295.
            int x = frmTarget.Width - 54 - 5; 
            rMin = new Rectangle(x, 5, 18, 18); 
            rMax = new Rectangle(x + 18, 5, 18, 18);
            rClose = new Rectangle(x + 36, 5, 18, 18);
            drawBoxNormal(e.Graphics);
        }
       
        public void drawBorder(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            LinearGradientBrush fBrushTitle = new LinearGradientBrush(rTitle, Color.FromArgb(193, 212, 236), Color.FromArgb(187,206,230), LinearGradientMode.Vertical);
            g.FillRectangle(fBrushTitle, rTitle);
            // The outer path is one pixel larger than the form and the inner path is inset by one
            // pixel, so the two rounded outlines nest one pixel apart.
            Rectangle rBorder = new Rectangle(0, 0, frmTarget.Width +1 , frmTarget.Height +1 );
            Rectangle rBorderIn = new Rectangle(1, 1, frmTarget.Width -1 , frmTarget.Height -1 );
            GraphicsPath path = clsPainter.roundRectPath(rBorder, 10);
            GraphicsPath pathIn = clsPainter.roundRectPath(rBorderIn, 10);
            using (Pen pBorder = new Pen(Color.FromArgb(144,154,166))) g.DrawPath(pBorder,path);
            using (Pen pBorderIn = new Pen(Color.FromArgb(212,230,245))) g.DrawPath(pBorderIn,pathIn);
            g.DrawIcon(frmTarget.Icon, new Rectangle(5, 5,16,16));
            // The caption starts at x 23, just right of the 16-pixel icon drawn at x 5.
            g.DrawString(frmTarget.Text, frmTarget.Font, Brushes.Black, 23,7);
            fBrushTitle.Dispose();
            path.Dispose();
            pathIn.Dispose();
        }

        public void drawSplitImage(Graphics g,Image imgResource, Rectangle rDest, int iRow, int iCol, int iSelRow, int iSelCol)
        {
            // Integer division sets the cell size and drops any remainder pixels. With a 54x54
            // image, cells are 18x18, and row 1, column 2 reads the source at (36, 18).
            int iWidth = imgResource.Width / iCol;
            int iHeight = imgResource.Height / iRow;
            g.DrawImage(imgResource, rDest, new Rectangle(iSelCol * iWidth, iSelRow * iHeight, iWidth, iHeight), GraphicsUnit.Pixel);
        }

        public Region roundRegion(int intxAxis, int intyAxis, int intWidth, int intHeight, int diameter)
        {
            GraphicsPath fPath = new GraphicsPath();
            Rectangle rFrm = new Rectangle(intxAxis, intyAxis, intWidth, intHeight); 
            int halfdiameter = diameter / 2; 
            // Winding fill unions the overlapping corner circles and cross rectangles into one
            // rounded shape.
            fPath.FillMode = FillMode.Winding;
            fPath.AddEllipse(rFrm.X, rFrm.Y, diameter, diameter);
            // The right and bottom circles are placed from Width and Height alone, so they line up
            // only when the origin is 0. With a width of 300 and a diameter of 8 they start at x
            // 291.
            fPath.AddEllipse(rFrm.Width - diameter - 1, rFrm.Y, diameter, diameter);
            fPath.AddEllipse(rFrm.Width - diameter - 1, rFrm.Height - diameter - 1, diameter, diameter);
            fPath.AddEllipse(rFrm.X, rFrm.Height - diameter - 1, diameter, diameter);
            // The two rectangles, one narrowed by the diameter and one shortened by it, fill
            // everything between the corner circles.
            fPath.AddRectangle(new Rectangle(halfdiameter, rFrm.Y, rFrm.Width - diameter, rFrm.Height));  
            fPath.AddRectangle(new Rectangle(rFrm.X, rFrm.Y +halfdiameter, rFrm.Width, rFrm.Height- diameter));  
            Region reg = new Region(fPath);
            fPath.Dispose();
            return reg;
        }
    }

    
}
