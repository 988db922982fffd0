/*
 * Restyles standard WinForms controls by hooking their paint events and drawing replacement
 * visuals with GDI+. Each of the four public methods of clsControlStyler creates a new helper
 * object and hands the control to it. The helper sets layout or draw-mode properties once and then
 * subscribes its own handler, so that handler delegate is what keeps the helper alive afterwards.
 * The tree view helper owner-draws node labels with rounded gradient highlights, and the button
 * helper tracks hover and press to choose one of three faces. The two shadow helpers fit a child
 * control inside a panel and paint a border and fading shadow lines on the panel around it.
 */
namespace Fensanix
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;


public class clsControlStyler
{
	public void tvStyler(TreeView tvTarget)
	{
		// Each call makes a new helper, and the DrawNode subscription made in tvStyler is the only
		// reference to it that remains.
		clsTreeView clsT = new clsTreeView();

		clsT.tvStyler(tvTarget);
	}

	public void btnStyler(Button btnTarget)
	{
		// Each button gets its own clsButton, so the hover handle that instance records belongs to
		// that one button.
		clsButton clsB = new clsButton();

		clsB.btnStyler(btnTarget);
	}

	public void tsShadow(Panel pnlParent, ToolStrip tsTarget)
	{
		// The helper keeps the target strip in a field, so one instance serves exactly one panel
		// and strip pair.
		clsToolStripShadow clsTs = new clsToolStripShadow();
		
		clsTs.tsShadow(pnlParent, tsTarget);
	}

	public void tbShadow(Panel pnlParent, RichTextBox rtbTarget)
	{
		// This passes a Panel, so it binds to the Panel overload of tbShadow; a SplitterPanel also
		// fits here because it derives from Panel.
		clsTextBoxShadow clsTb = new clsTextBoxShadow();

		clsTb.tbShadow(pnlParent, rtbTarget);
	}

	internal class clsTreeView : clsPainter
	{
		public void tvStyler(TreeView tvTarget)
		{
			// OwnerDrawText leaves the plus signs, lines and normal icon to the control and hands
			// only the label area to DrawNode, whose e.Bounds is that text area.
			tvTarget.DrawMode = TreeViewDrawMode.OwnerDrawText;
			tvTarget.DrawNode += new DrawTreeNodeEventHandler(tvTarget_DrawNode);
		}


		private void tvTarget_DrawNode(object sender, DrawTreeNodeEventArgs e)
		{
		    // Any exception ends drawing for this node silently.
		    try
		    {
		        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
		        TreeView tvTarget = (TreeView) sender;

		        Point pImg = new Point();

		        //'Label
		        Rectangle rLbl;
		        GraphicsPath gpLbl;
		        LinearGradientBrush lgbLbl;
		        Font fntBold;
		        Point pTxt;

		        //'Icon
		        // A node left at -1 takes the tree's SelectedImageIndex; with no ImageList there is no
		        // icon to draw again, only the label.
		        int iImg = -1;
		        if (tvTarget.ImageList != null)
		        {
		            // The icon goes left of the label, at the label's X minus the image height
		            // minus 2, and is centred in the row; for example, row Y 40, row height 20 and
		            // 16-pixel images give Y 42.
		            pImg.X = e.Bounds.X - e.Node.TreeView.ImageList.ImageSize.Height - 2;
		            pImg.Y = e.Bounds.Y + (e.Bounds.Height - e.Node.TreeView.ImageList.ImageSize.Height)/2;
		            iImg = e.Node.SelectedImageIndex >= 0 ? e.Node.SelectedImageIndex : tvTarget.SelectedImageIndex;
		        }

		        //'Label
		        //'<== Highlighted Selected
		        if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
		        {
		            // The highlight spans the whole control width from X 0, not just the label, so
		            // the row looks selected from edge to edge.
		            rLbl = new Rectangle(0, e.Bounds.Y, tvTarget.Width, e.Bounds.Height);
		            gpLbl = roundRectPath(rLbl, 2);
		            // Selected rows fade from white to light grey going down; the hot branch below
		            // uses the same two colours reversed.
		            lgbLbl = new LinearGradientBrush(rLbl, Color.FromArgb(255, 255, 255), Color.FromArgb(237, 239, 241),
		                LinearGradientMode.Vertical);


		            // The flat fill goes down first, so the corners outside the rounded path are
		            // tinted; the gradient and outline are then drawn over it.
		            using (SolidBrush sbLbl = new SolidBrush(Color.FromArgb(239, 246, 253)))
		                e.Graphics.FillRectangle(sbLbl, new Rectangle(0, e.Bounds.Y, tvTarget.Width, e.Bounds.Height));
		            e.Graphics.FillPath(lgbLbl, gpLbl);
		            using (Pen pLbl = new Pen(Color.FromArgb(161, 162, 164)))
		                e.Graphics.DrawPath(pLbl, gpLbl);
		            lgbLbl.Dispose();
		            gpLbl.Dispose();
		            // The fills cover the icon the control already drew, so it is drawn again on
		            // top.
		            if (iImg >= 0) e.Graphics.DrawImage(e.Node.TreeView.ImageList.Images[iImg], pImg);
		        }

		        //'<== Highlighted on MouseHover
		        if (e.State == TreeNodeStates.Hot)
		        {
		            // This branch runs only when the state is exactly Hot; a hot node that is also
		            // selected or focused does not match here.
		            rLbl = new Rectangle(0, e.Bounds.Y, tvTarget.Width, e.Bounds.Height);
		            gpLbl = roundRectPath(rLbl, 2);
		            lgbLbl = new LinearGradientBrush(rLbl, Color.FromArgb(237, 239, 241), Color.FromArgb(255, 255, 255),
		                LinearGradientMode.Vertical);


		            using (SolidBrush sbLbl = new SolidBrush(Color.FromArgb(239, 246, 253)))
		                e.Graphics.FillRectangle(sbLbl, new Rectangle(0, e.Bounds.Y, tvTarget.Width, e.Bounds.Height));
		            e.Graphics.FillPath(lgbLbl, gpLbl);
		            using (Pen pLbl = new Pen(Color.FromArgb(161, 162, 164)))
		                e.Graphics.DrawPath(pLbl, gpLbl);
		            lgbLbl.Dispose();
		            gpLbl.Dispose();
		            if (iImg >= 0) e.Graphics.DrawImage(e.Node.TreeView.ImageList.Images[iImg], pImg);
		        }

		        //'Text
		        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		        // A bold copy of the tree font is created on each draw call and disposed once the
		        // text is drawn.
		        fntBold = new Font(tvTarget.Font, FontStyle.Bold);
		        pTxt = e.Bounds.Location;

		        if (e.Node.Nodes.Count > 0)
		        {
		            // The text is centred in the row by half the leftover height; a 20-pixel row
		            // and a 13.6-pixel font truncated to 13 give an offset of 3.
		            pTxt.Y = e.Bounds.Y + (e.Node.Bounds.Height - (int) fntBold.GetHeight())/2;
		            // Nodes with children are drawn bold in blue, and leaves in the regular font
		            // in black.
		            using (SolidBrush sbTxt = new SolidBrush(Color.FromArgb(87, 111, 165)))
		                e.Graphics.DrawString(e.Node.Text, fntBold, sbTxt, pTxt);
		        }
		        else
		        {
		            pTxt.Y = e.Bounds.Y + (e.Node.Bounds.Height - (int) tvTarget.Font.GetHeight())/2;
		            e.Graphics.DrawString(e.Node.Text, tvTarget.Font, Brushes.Black, pTxt);
		        }

		        fntBold.Dispose();
		    }
		    catch
		    {
		    }
		}
	}

	internal class clsToolStripShadow
	{
		private Rectangle rBorder;
		private ToolStrip tsTarget;

		public void tsShadow(Panel pnlParent, ToolStrip tsTarget)
		{
			// The strip is stored because the paint handler resets its Region on every repaint.
			this.tsTarget = tsTarget;
			this.tsTarget.Dock = DockStyle.None;
			this.tsTarget.AutoSize = false;

			rBorder = new Rectangle(1, 1, pnlParent.Width - 2, pnlParent.Height - 5);

			this.tsTarget.Location = new System.Drawing.Point(0, 0);
			// The strip is 3 pixels shorter than the panel, which leaves the panel's bottom three
			// rows for the shadow lines; anchoring on all four sides makes it follow the panel as
			// it resizes.
			this.tsTarget.Size = new System.Drawing.Size(pnlParent.Width, pnlParent.Height - 3);
			this.tsTarget.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
						| AnchorStyles.Left) 
						| AnchorStyles.Right;

			pnlParent.Paint += new PaintEventHandler(pnlParent_Paint);
		}


		private void pnlParent_Paint(object sender, PaintEventArgs e)
		{
			Panel pnlParent = (Panel) sender;
			// This is recomputed on each paint so the border follows the panel's current size.
			rBorder = new Rectangle(1, 1, pnlParent.Width - 2, pnlParent.Height - 5);
			                       
			//'rBorder
			Pen pd = new Pen(Color.FromArgb(114, 142, 176));
			// For a 100x30 panel, rBorder is (1,1,98,25), and this outline covers columns 0 to 99
			// and rows 0 to 26, one pixel outside rBorder on every side.
			e.Graphics.DrawRectangle(pd, rBorder.X - 1, rBorder.Y - 1, rBorder.Width + 1, rBorder.Height + 1);
			// Clipping the strip to rBorder hides its outer one-pixel ring, so the panel outline
			// drawn beneath it shows through.
			tsTarget.Region = new Region(rBorder);
			//'--> Shadow
			pd.Color = Color.FromArgb(164, 182, 203);
			// Three successively lighter lines below the outline form the shadow; for the 100x30
			// panel they fall on rows 27, 28 and 29, the rows the strip leaves free.
			e.Graphics.DrawLine(pd, rBorder.X - 1, rBorder.Height + 2, rBorder.Width + 1, rBorder.Height + 2);
			pd.Color = Color.FromArgb(173, 190, 209);
			e.Graphics.DrawLine(pd, rBorder.X - 1, rBorder.Height + 3, rBorder.Width + 1, rBorder.Height + 3);
			pd.Color = Color.FromArgb(181, 198, 216);
			e.Graphics.DrawLine(pd, rBorder.X - 1, rBorder.Height + 4, rBorder.Width + 1, rBorder.Height + 4);
			pd.Dispose();
		}
	}

	internal class clsTextBoxShadow
	{

		public void tbShadow(SplitterPanel pnlParent, RichTextBox tbTarget)
		{
		    tbShadow((Panel) pnlParent, tbTarget);
		}
		
		public void tbShadow(Panel pnlParent, RichTextBox tbTarget)
		{
			tbTarget.Dock = DockStyle.None;
			tbTarget.BorderStyle = BorderStyle.None;

			// The box sits at (1,5) and is 2 pixels narrower and 6 shorter than the panel, for
			// example 198x94 in a 200x100 panel; this leaves a 1-pixel frame at the sides and
			// bottom and four rows at the top.
			tbTarget.Location = new System.Drawing.Point(1, 5);
			tbTarget.Size = new System.Drawing.Size(pnlParent.Width - 2, pnlParent.Height - 6);
			tbTarget.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right;

			pnlParent.Paint += new PaintEventHandler(pnlParent_Paint);
		}

		private void pnlParent_Paint(object sender, PaintEventArgs e)
		{
			Panel pnlParent = (Panel) sender;
						
			//border
			Pen p = new Pen(Color.FromArgb(153, 153, 153));
			// The outline is drawn on the panel's outermost pixels, which the text box leaves
			// uncovered.
			e.Graphics.DrawRectangle(p, 0, 0, pnlParent.Width - 1, pnlParent.Height - 1);

			// Shadow
			p.Color = Color.FromArgb(241, 241, 241);
			// Rows 1 to 4, above the text box, step from grey 241 to 252 to give an inner shadow
			// that fades downward.
			e.Graphics.DrawLine(p, 1, 1, pnlParent.Width - 2, 1);
			p.Color = Color.FromArgb(246, 246, 246);
			e.Graphics.DrawLine(p, 1, 2, pnlParent.Width - 2, 2);
			p.Color = Color.FromArgb(249, 249, 249);
			e.Graphics.DrawLine(p, 1, 3, pnlParent.Width - 2, 3);
			p.Color = Color.FromArgb(252, 252, 252);
			e.Graphics.DrawLine(p, 1, 4, pnlParent.Width - 2, 4);
			p.Dispose();
		}
	}

	internal class clsButton : clsPainter
	{
		private int hCmd;

		public void btnStyler(Button btn)
		{
			Region rSource;
			Graphics g;
			// The button's Region becomes the clip bounds of a Graphics created for it at this
			// moment, so later drawing is confined to that area.
			g = btn.CreateGraphics();
			rSource = new Region(g.ClipBounds);
			btn.Region = rSource;
			g.Dispose();

			btn.Paint += new PaintEventHandler(btn_Paint);
			btn.MouseMove += new MouseEventHandler(btn_MouseMove);
			btn.MouseLeave += new EventHandler(btn_MouseLeave);
		}

		private void btn_MouseMove(object sender, MouseEventArgs e)
		{
			Button btn = (Button) sender;
			// Storing the handle marks this button as hovered; btn_Paint compares it with its own
			// handle, and MouseLeave resets it to 0.
			hCmd = btn.Handle.ToInt32();
		}

		private void btn_MouseLeave(object sender, EventArgs e)
		{
			hCmd = 0;
		}

		private void btn_Paint(object sender, PaintEventArgs e)
		{
			Button btn = (Button) sender;

			// These are three nested rectangles, each 1 pixel further in; the outer one uses width
			// minus 1 so DrawRectangle stays inside the client area, so a 75-pixel-wide button
			// gets outlines spanning 0-74, 1-73 and 2-72.
			Rectangle rOut = new Rectangle(0, 0, btn.ClientRectangle.Width - 1, btn.ClientRectangle.Height - 1);
			Rectangle rMid = new Rectangle(1, 1, btn.ClientRectangle.Width - 3, btn.ClientRectangle.Height - 3);
			Rectangle rIn = new Rectangle(2, 2, btn.ClientRectangle.Width - 5, btn.ClientRectangle.Height - 5);
			int hBtn = btn.Handle.ToInt32();

			if (hCmd == hBtn)
			{
				// Capture is true while the button holds the mouse during a press, so this draws
				// the pressed face; the else branch draws the hovered face.
				if (btn.Capture)
				{				
						e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 228, 138)), rOut);
						e.Graphics.DrawRectangle(new Pen(Color.FromArgb(194, 120, 44)), rOut);
						e.Graphics.DrawRectangle(new Pen(Color.FromArgb(236, 195, 110)), rMid);
						e.Graphics.DrawRectangle(new Pen(Color.FromArgb(249, 217, 128)), rIn);
				}
				else
				{
					LinearGradientBrush lgbOut = new LinearGradientBrush(rOut, 
						Color.FromArgb(237, 202, 87), Color.FromArgb(243, 212, 74), LinearGradientMode.Vertical);
					LinearGradientBrush lgbMid = new LinearGradientBrush(rMid, 
						Color.FromArgb(254, 252, 226), Color.FromArgb(255, 254, 250), LinearGradientMode.Vertical);
					LinearGradientBrush lgbIn = new LinearGradientBrush(rIn, 
						Color.FromArgb(248, 225, 135), Color.FromArgb(250, 245, 212), LinearGradientMode.Vertical);

					// The lgbIn gradient is defined over rIn but fills the whole of rOut.
					e.Graphics.FillRectangle(lgbIn, rOut);
					e.Graphics.DrawRectangle(new Pen(lgbOut), rOut);
					e.Graphics.DrawRectangle(new Pen(lgbMid), rMid);
				}
			}
			else
			{
				// A button that is not hovered gets a plain blue-grey gradient with a single
				// outline.
				LinearGradientBrush lgbIn = new LinearGradientBrush(rOut, 
					Color.FromArgb(224, 236, 249), Color.FromArgb(218, 231, 245), LinearGradientMode.Vertical);

				e.Graphics.FillRectangle(lgbIn, rOut);
				e.Graphics.DrawRectangle(new Pen(Color.FromArgb(171, 186, 208)), rOut);
			}

			//*************************************************************************************
			//********************** 'Paint button face and caption (text)
			PointF p = new PointF();
			// The caption is centred, so a 75-pixel button with 40-pixel text starts at X 17.5; Y
			// uses the font's line height, not a measured string height.
			p.X = (btn.ClientRectangle.Width - e.Graphics.MeasureString(btn.Text, btn.Font).Width) / 2;
			p.Y = (btn.ClientRectangle.Height - btn.Font.GetHeight()) / 2;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

			if (btn.Enabled)
			{
				e.Graphics.DrawString(btn.Text, btn.Font, Brushes.Black, p);
			}
			else
			{
				e.Graphics.DrawString(btn.Text, btn.Font, Brushes.DarkGray, p);
			}
		}
	}
}
}
