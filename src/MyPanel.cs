/*
 * Draws a Panel itself: a background fill and a one-pixel border. The pen and brush are cached and
 * replaced when the border or back colour changes.
 */
using System.Windows.Forms;
using System.Drawing;

namespace RememberTheWords
{
	internal class MyPanel : Panel
	{
		private Color borderColor = Color.Gray;
		/// <summary>
		/// The stock gray pen and white brush are shared objects, so they are disposed only after
		/// being replaced.
		/// </summary>
		private Pen borderPen = Pens.Gray;
		private Brush backBrush = Brushes.White;

		public MyPanel()
		{
			this.DoubleBuffered = true;
		}

		public Color BorderColor
		{
			get
			{
				return borderColor;
			}
			set
			{
				borderColor = value;
				if ( borderPen != Pens.Gray )
					borderPen.Dispose();
				borderPen = new Pen( borderColor );
				this.Refresh();
			}
		}

		protected override void OnBackColorChanged( System.EventArgs e )
		{
			base.OnBackColorChanged( e );
			if ( backBrush != Brushes.White )
				backBrush.Dispose();
			backBrush = new SolidBrush( this.BackColor );
			this.Refresh();
		}

		private Rectangle rect;
		protected override void OnSizeChanged( System.EventArgs e )
		{
			base.OnSizeChanged( e );
			// For a 200x100 panel the rectangle is 0,0,199,99, which keeps the border inside the
			// panel. Until the first size change it is empty.
			rect = new Rectangle( 0, 0, this.Width - 1, this.Height - 1 );
			this.Refresh();
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			e.Graphics.FillRectangle( backBrush, this.ClientRectangle );
			e.Graphics.DrawRectangle( borderPen, rect );
		}
	}
}
