/*
 * Draws a Button itself as a rounded, themed shape. Resizing or changing BorderRadius rebuilds the
 * outline and focus paths. Mouse and enabled events set the hover and pressed flags and repaint at
 * once. OnPaint uses those flags to pick the brush, pen and text colour from the current theme.
 * Setting State replaces the theme with one of the shared themes in Common.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RememberTheWords
{
	internal class MyButton : Button
	{
		private int borderRadius = 5;
		private MyButtonTheme theme = new MyButtonTheme();
		private MyButtonState state = MyButtonState.Normal;
		private bool isPressed = false;
		private bool isHovered = false;
		/// <summary>
		/// Both paths stay null until the first resize or radius change. OnPaint draws a grey
		/// crossed box while they are null.
		/// </summary>
		private GraphicsPath border = null;
		private GraphicsPath focus = null;
		private TextFormatFlags textFlags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;

		public MyButton()
		{
			this.DoubleBuffered = true;
		}

		public int BorderRadius
		{
			get
			{
				return borderRadius;
			}
			set
			{
				// Rebuilds the outline paths at once, using the current client size.
				borderRadius = value;
				RecreateBorder();
			}
		}

		public MyButtonTheme Theme
		{
			get
			{
				return theme;
			}
			set
			{
				theme = value;
				this.Refresh();
			}
		}

		public MyButtonState State
		{
			get
			{
				return state;
			}
			set
			{
				state = value;
				// This replaces any theme assigned earlier. The designer code sets State before
				// Theme, so each button keeps its own designer theme.
				switch ( state )
				{
					case MyButtonState.Correct:
						theme = Common.buttonThemeCorrect;
						break;

					case MyButtonState.Selected:
						theme = Common.buttonThemeSelected;
						break;

					case MyButtonState.Wrong:
						theme = Common.buttonThemeWrong;
						break;

					case MyButtonState.Normal:
					// Any value not listed above falls back to the normal theme.
					default:
						theme = Common.buttonThemeNormal;
						break;
				}
				this.Refresh();
			}
		}

		#region Events

		protected override void OnMouseDown( MouseEventArgs mevent )
		{
			base.OnMouseDown( mevent );
			isPressed = true;
			this.Refresh();
		}

		protected override void OnMouseUp( MouseEventArgs mevent )
		{
			base.OnMouseUp( mevent );
			isPressed = false;
			this.Refresh();
		}

		protected override void OnMouseEnter( System.EventArgs e )
		{
			base.OnMouseEnter( e );
			isHovered = true;
			this.Refresh();
		}

		protected override void OnMouseLeave( System.EventArgs e )
		{
			base.OnMouseLeave( e );
			isHovered = false;
			this.Refresh();
		}

		protected override void OnEnabledChanged( System.EventArgs e )
		{
			base.OnEnabledChanged( e );
			this.Refresh();
		}

		#endregion

		private void RecreateBorder()
		{
			// One pixel is taken off each side so the 1-pixel pen stays inside the client area.
			// For a 75x23 button the rectangle is 0,0,74,22, and the focus rectangle below is
			// 2,2,70,18.
			Rectangle rect = new Rectangle( 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1 );
			// The old paths are disposed before new ones replace them.
			if ( border != null )
				border.Dispose();
			if ( focus != null )
				focus.Dispose();
			border = RoundedRect( rect, borderRadius );
			rect = new Rectangle( 2, 2, this.ClientSize.Width - 5, this.ClientSize.Height - 5 );
			focus = RoundedRect( rect, borderRadius );
			this.Refresh();
		}

		private GraphicsPath RoundedRect( Rectangle Bounds, int Radius )
		{
			// Each corner arc sits in a square box whose side is twice the radius. With radius 5
			// that box is 10x10.
			int diameter = Radius * 2;
			Size size = new Size( diameter, diameter );
			Rectangle arc = new Rectangle( Bounds.Location, size );
			GraphicsPath path = new GraphicsPath();

			// A radius of zero gives a plain rectangle with no arcs.
			if ( Radius == 0 )
			{
				path.AddRectangle( Bounds );
				return path;
			}

			// The arcs go clockwise: top-left, then top-right, bottom-right and bottom-left.
			// CloseFigure then joins the straight edges between them. On a 0,0,74,22 rectangle
			// with radius 5, the top-right box starts at X 64.
			path.AddArc( arc, 180, 90 );
			arc.X = Bounds.Right - diameter;
			path.AddArc( arc, 270, 90 );
			arc.Y = Bounds.Bottom - diameter;
			path.AddArc( arc, 0, 90 );
			arc.X = Bounds.Left;
			path.AddArc( arc, 90, 90 );

			path.CloseFigure();
			return path;
		}

		protected override void OnResize( System.EventArgs e )
		{
			base.OnResize( e );
			RecreateBorder();
		}

		protected override void OnPaint( PaintEventArgs pevent )
		{
			Graphics graph = pevent.Graphics;
			if ( ( theme != null ) && ( border != null ) )
			{
				Rectangle borderRect = this.ClientRectangle;
				Brush brush = theme.BackBrush;
				Color foreColor = theme.ForeColor;
				Pen borderPen = theme.BorderPen;

				// The later checks win: disabled beats pressed, and pressed beats hover.
				if ( isHovered )
					brush = theme.BackBrushHover;

				if ( isPressed )
					brush = theme.BackBrushPressed;

				if ( !Enabled )
				{
					brush = theme.BackBrushDisabled;
					foreColor = theme.ForeColorDisabled;
					borderPen = theme.BorderPenDisabled;
				}

				// White is filled first, so the corners outside the rounded path show white.
				graph.FillRectangle( Brushes.White, borderRect );
				graph.SmoothingMode = SmoothingMode.AntiAlias;
				graph.FillPath( brush, border );

				// Draw Text With TextRenderer Because it also support Multi Line Text
				Rectangle textRect = new Rectangle( 3, 3, this.ClientRectangle.Width - 6, this.ClientRectangle.Height - 6 );
				TextRenderer.DrawText( graph, this.Text, this.Font, textRect, foreColor, textFlags );

				// Draw Border
				graph.DrawPath( borderPen, border );

				// draw Focus Dash Border If Focused
				if ( this.Focused )
					graph.DrawPath( theme.FocusPen, focus );

				// Restores the default smoothing after the anti-aliased drawing.
				graph.SmoothingMode = SmoothingMode.Default;
			}
			else
			{
				graph.DrawRectangle( Pens.Gray, pevent.ClipRectangle );
				graph.DrawLine( Pens.Gray, 0, 0, pevent.ClipRectangle.Right, pevent.ClipRectangle.Bottom );
				graph.DrawLine( Pens.Gray, pevent.ClipRectangle.Right, 0, 0, pevent.ClipRectangle.Bottom );
			}
		}
	}
}
