/*
 * Lets the user move and resize a form by dragging inside its client area. Each paint splits the
 * client area into a 3-pixel border ring of eight zones around a centre zone. Mouse moves without
 * capture record the hover point, and a left press tests that point against the zones to set a
 * move mode or a resize mode. Later moves under capture shift or reshape the form, Resize clamps
 * it to the size limits, and MouseUp clears every mode. The zones exist only after the first
 * Paint, because that is where they are built.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Fensanix
{
	internal class clsWinResizer
	{
		private Form frmTarget;
		/// <summary>
		/// This is the client point of the press, and move deltas are measured from it; because the
		/// form follows the cursor, the cursor stays near this point.
		/// </summary>
		private Point lastCursorPosition;
		private int MINHEIGHT;
		private int MINWIDTH;
		/// <summary>
		/// This holds the screen point of the previous resize step; each MouseMove applies the
		/// change since that point and then moves it forward.
		/// </summary>
		private Point RESIZESTART;
		private Point RESIZEDESTINATION;
		/// <summary>
		/// This is the last client position seen while the mouse was not captured; MouseDown picks
		/// a zone from it, not from the press location.
		/// </summary>
		private Point MOUSEPOS;
		private Rectangle R0;
		private Rectangle R1;
		private Rectangle R2;
		private Rectangle R3;
		private Rectangle R4;
		private Rectangle R5;
		private Rectangle R6;
		private Rectangle R7;
		private Rectangle R8;
		private Rectangle R9;
		private Rectangle rTitle;
		private bool ISMOVING;
		private bool ISRESIZING;
		private bool ISRESIZINGLEFT;
		private bool ISRESIZINGRIGHT;
		private bool ISRESIZINGTOP;
		private bool ISRESIZINGBOTTOM;
		private bool ISRESIZINGTOPRIGHT;
		private bool ISRESIZINGTOPLEFT;
		private bool ISRESIZINGBOTTOMRIGHT;
		private bool ISRESIZINGBOTTOMLEFT;
		/// <summary>
		/// This is the thickness in pixels of the edge zones built in frmTarget_Paint.
		/// </summary>
		private int VIRTUALBORDER = 3;
		/// <summary>
		/// These defaults apply to each dimension the form's MaximumSize leaves at 0; MIN stays 0
		/// without a MinimumSize.
		/// </summary>
		private int MAXHEIGHT = 600;
		private int MAXWIDTH = 800;


		public clsWinResizer(Form frmTarget)
		{
			this.frmTarget = frmTarget;

			// Both minimums are copied when either one is non-zero; when neither is set, both stay
			// 0 and Resize never enlarges the form.
			if (this.frmTarget.MinimumSize.Height != 0 || this.frmTarget.MinimumSize.Width != 0)
			{
				MINHEIGHT = this.frmTarget.MinimumSize.Height;
				MINWIDTH = this.frmTarget.MinimumSize.Width;
			}

			// Each dimension is copied on its own, so one left at 0 keeps the default above.
			if (this.frmTarget.MaximumSize.Height != 0)
				MAXHEIGHT = this.frmTarget.MaximumSize.Height;
			if (this.frmTarget.MaximumSize.Width != 0)
				MAXWIDTH = this.frmTarget.MaximumSize.Width;

			this.frmTarget.Paint += new PaintEventHandler(this.frmTarget_Paint);
			this.frmTarget.MouseDown += new MouseEventHandler(this.frmTarget_MouseDown);
			this.frmTarget.MouseMove += new MouseEventHandler(this.frmTarget_MouseMove);
			this.frmTarget.Resize += new EventHandler(this.frmTarget_Resize);
			this.frmTarget.MouseUp += new MouseEventHandler(this.frmTarget_MouseUp);
		}


		/// <summary>
		/// For a 300x200 client area the zones are R1 (0,0,3,3), R2 (3,0,294,3), R3 (297,0,3,3), R4
		/// (0,3,3,194), centre R5 (3,3,294,194), R6 (297,3,3,194), and R7 to R9 along row 197; they
		/// do not overlap, so at most one zone matches in MouseDown.
		/// </summary>
		private void frmTarget_Paint(object sender, PaintEventArgs e)
		{
			//'== LEFT TOP
			R1 = new Rectangle(new Point(frmTarget.ClientRectangle.X, frmTarget.ClientRectangle.Y), new Size(VIRTUALBORDER, VIRTUALBORDER));
			//'== TOP
			R2 = new Rectangle(new Point(frmTarget.ClientRectangle.X + R1.Width, frmTarget.ClientRectangle.Y), new Size(frmTarget.ClientRectangle.Width - (R1.Width * 2), R1.Height));
			//'== RIGHT-TOP
			R3 = new Rectangle(new Point(frmTarget.ClientRectangle.X + R1.Width + R2.Width, frmTarget.ClientRectangle.Y), new Size(VIRTUALBORDER, VIRTUALBORDER));
			//'== LEFT
			R4 = new Rectangle(new Point(frmTarget.ClientRectangle.X, frmTarget.ClientRectangle.Y + R1.Height), new Size(R1.Width, frmTarget.ClientRectangle.Height - (R1.Width * 2)));
			//'== CENTER
			R5 = new Rectangle(new Point(frmTarget.ClientRectangle.X + R4.Width, frmTarget.ClientRectangle.Y + R1.Height), new Size(R2.Width, R4.Height));
			//'== RIGHT
			R6 = new Rectangle(new Point(frmTarget.ClientRectangle.X + R4.Width + R5.Width, frmTarget.ClientRectangle.Y + R1.Height), new Size(R3.Width, R4.Height));
			//'== LEFT-BOTTOM
			R7 = new Rectangle(new Point(frmTarget.ClientRectangle.X, frmTarget.ClientRectangle.Y + R1.Height + R4.Height), new Size(VIRTUALBORDER, VIRTUALBORDER));
			//'== BOTTOM
			R8 = new Rectangle(new Point(frmTarget.ClientRectangle.X + R7.Width, frmTarget.ClientRectangle.Y + R1.Height + R4.Height), new Size((frmTarget.ClientRectangle.Width - R7.Width) - R7.Width, R7.Height));
			//'== RIGHT-BOTTOM
			R9 = new Rectangle(new Point(frmTarget.ClientRectangle.X + R7.Width + R8.Width, frmTarget.ClientRectangle.Y + R1.Height + R4.Height), new Size(VIRTUALBORDER, VIRTUALBORDER));

			rTitle = new Rectangle(R2.X, R2.Height, R2.Width, 24);
		}



		private void frmTarget_MouseDown(object sender, MouseEventArgs e)
		{
			// Only a left press starts a move or a resize, but every button press still records
			// lastCursorPosition below.
			if (e.Button == MouseButtons.Left)
			{
				if (R1.Contains(MOUSEPOS))
				{
					ISRESIZING = true;
					ISRESIZINGTOPLEFT = true;
					// The start point is kept in screen coordinates because the form itself moves
					// during a resize, which shifts its client coordinates.
					RESIZESTART = frmTarget.PointToScreen(new Point(e.X, e.Y));
				}

				if (R2.Contains(MOUSEPOS))
				{
					ISRESIZING = true;
					ISRESIZINGTOP = true;
					RESIZESTART = frmTarget.PointToScreen(new Point(e.X, e.Y));
				}

				if (R3.Contains(MOUSEPOS))
				{
					ISRESIZING = true;
					ISRESIZINGTOPRIGHT = true;
					RESIZESTART = frmTarget.PointToScreen(new Point(e.X, e.Y));
				}

				if (R4.Contains(MOUSEPOS))
				{
					ISRESIZING = true;
					ISRESIZINGLEFT = true;
					RESIZESTART = frmTarget.PointToScreen(new Point(e.X, e.Y));
				}

				if (R5.Contains(MOUSEPOS))
				{
					// The centre zone starts a move instead of a resize.
					ISMOVING = true;
					ISRESIZING = false;
					MOUSEPOS = new Point(e.X, e.Y);
					frmTarget.Cursor = Cursors.SizeAll;
				}

				if (R6.Contains(MOUSEPOS))
				{
					ISRESIZING = true;
					ISRESIZINGRIGHT = true;
					RESIZESTART = frmTarget.PointToScreen(new Point(e.X, e.Y));
				}

				if (R7.Contains(MOUSEPOS))
				{
					ISRESIZING = true;
					ISRESIZINGBOTTOMLEFT = true;
					RESIZESTART = frmTarget.PointToScreen(new Point(e.X, e.Y));
				}

				if (R8.Contains(MOUSEPOS))
				{
					ISRESIZING = true;
					ISRESIZINGBOTTOM = true;
					RESIZESTART = frmTarget.PointToScreen(new Point(e.X, e.Y));
				}

				if (R9.Contains(MOUSEPOS))
				{
					ISRESIZING = true;
					ISRESIZINGBOTTOMRIGHT = true;
					RESIZESTART = frmTarget.PointToScreen(new Point(e.X, e.Y));
				}
			}
			lastCursorPosition = new Point(e.X, e.Y);
		}


		private void frmTarget_MouseMove(object sender, MouseEventArgs e)
		{
			RESIZEDESTINATION = frmTarget.PointToScreen(new Point(e.X, e.Y));
			R0 = frmTarget.Bounds;

			// The form holds capture while a button is down, so moves act only during a drag;
			// otherwise the hover point is recorded.
			if (frmTarget.Capture)
			{
				if (ISMOVING)
				{
					ISRESIZING = false;
					// For example, pressed at (50,10) with the cursor now at (55,12), the form
					// moves 5 right and 2 down.
					frmTarget.Location = new Point(frmTarget.Left - (lastCursorPosition.X - e.X), frmTarget.Top - (lastCursorPosition.Y - e.Y));
				}
				//'--->
				if (ISRESIZING)
				{
					ISMOVING = false;
					// Dragging a left or top edge moves that edge by the delta and changes the
					// size by the opposite amount, so the far edge stays put; a 10-pixel drag left
					// lowers X by 10 and adds 10 to the width.
					if (ISRESIZINGTOPLEFT)
					{
						frmTarget.Bounds = new Rectangle(R0.X + RESIZEDESTINATION.X - RESIZESTART.X, R0.Y + RESIZEDESTINATION.Y - RESIZESTART.Y, R0.Width - RESIZEDESTINATION.X + RESIZESTART.X, R0.Height - RESIZEDESTINATION.Y + RESIZESTART.Y);
					}
					if (ISRESIZINGTOP)
					{
						frmTarget.Bounds = new Rectangle(R0.X, R0.Y + RESIZEDESTINATION.Y - RESIZESTART.Y, R0.Width, R0.Height - RESIZEDESTINATION.Y + RESIZESTART.Y);
					}
					if (ISRESIZINGTOPRIGHT)
					{
						frmTarget.Bounds = new Rectangle(R0.X, R0.Y + RESIZEDESTINATION.Y - RESIZESTART.Y, R0.Width + RESIZEDESTINATION.X - RESIZESTART.X, R0.Height - RESIZEDESTINATION.Y + RESIZESTART.Y);
					}
					if (ISRESIZINGLEFT)
					{
						frmTarget.Bounds = new Rectangle(R0.X + RESIZEDESTINATION.X - RESIZESTART.X, R0.Y, R0.Width - RESIZEDESTINATION.X + RESIZESTART.X, R0.Height);
					}
					if (ISRESIZINGRIGHT)
					{
						frmTarget.Bounds = new Rectangle(R0.X, R0.Y, R0.Width + RESIZEDESTINATION.X - RESIZESTART.X, R0.Height);
					}
					if (ISRESIZINGBOTTOMLEFT)
					{
						frmTarget.Bounds = new Rectangle(R0.X + RESIZEDESTINATION.X - RESIZESTART.X, R0.Y, R0.Width - RESIZEDESTINATION.X + RESIZESTART.X, R0.Height + RESIZEDESTINATION.Y - RESIZESTART.Y);
					}
					if (ISRESIZINGBOTTOM)
					{
						frmTarget.Bounds = new Rectangle(R0.X, R0.Y, R0.Width, R0.Height + RESIZEDESTINATION.Y - RESIZESTART.Y);
					}
					if (ISRESIZINGBOTTOMRIGHT)
					{
						frmTarget.Bounds = new Rectangle(R0.X, R0.Y, R0.Width + RESIZEDESTINATION.X - RESIZESTART.X, R0.Height + RESIZEDESTINATION.Y - RESIZESTART.Y);
					}
					// Advancing the start point makes each move apply only its own delta; without
					// this, the whole drag so far would be added again on every event.
					RESIZESTART = RESIZEDESTINATION;
					frmTarget.Invalidate();
				}
			}
			else
			{
				MOUSEPOS = new Point(e.X, e.Y);
			}
		}


		private void frmTarget_Resize(object sender, EventArgs e)
		{
			if (frmTarget.Height > MAXHEIGHT)
			{
				// Releasing capture at a limit ends the drag, because MouseMove acts only under
				// capture.
				frmTarget.Capture = false;
				frmTarget.Height = MAXHEIGHT;
			}

			if (frmTarget.Height < MINHEIGHT)
			{
				frmTarget.Capture = false;
				frmTarget.Height = MINHEIGHT;
			}

			if (frmTarget.Width > MAXWIDTH)
			{
				frmTarget.Capture = false;
				frmTarget.Width = MAXWIDTH;
			}

			if (frmTarget.Width < MINWIDTH)
			{
				frmTarget.Capture = false;
				frmTarget.Width = MINWIDTH;
			}
		}


		private void frmTarget_MouseUp(object sender, MouseEventArgs e)
		{
			ISMOVING = false;
			ISRESIZING = false;
			ISRESIZINGLEFT = false;
			ISRESIZINGRIGHT = false;
			ISRESIZINGTOP = false;
			ISRESIZINGBOTTOM = false;
			ISRESIZINGTOPRIGHT = false;
			ISRESIZINGTOPLEFT = false;
			ISRESIZINGBOTTOMRIGHT = false;
			ISRESIZINGBOTTOMLEFT = false;

			// The repaint this requests rebuilds the zones from the form's new client size.
			frmTarget.Invalidate();
		}
	}
}
