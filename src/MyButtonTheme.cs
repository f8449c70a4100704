/*
 * Holds the colours for a MyButton, along with a brush or pen made from each colour. Each colour
 * setter disposes the old brush or pen and makes a new one, so the paint objects always match
 * their colours. The constructor goes through these setters, so every brush and pen exists before
 * the first paint.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RememberTheWords
{
	internal class MyButtonTheme
	{
		// Background Color
		private Color backColor;
		/// <summary>
		/// Colours live in fields, while their brushes are exposed through properties below.
		/// </summary>
		private Color backColorHover;
		private Color backColorPressed;
		private Color backColorDisabled;

		// ForeColor
		public Color ForeColor { get; set; }
		public Color ForeColorDisabled { get; set; }

		// Border Color
		private Color borderColor;
		private Color borderColorDisabled;

		// Border, Fill And Focus Brush
		public SolidBrush BackBrush { get; private set; }
		public SolidBrush BackBrushHover { get; private set; }
		public SolidBrush BackBrushPressed { get; private set; }
		public SolidBrush BackBrushDisabled { get; private set; }
		public Pen BorderPen { get; private set; }
		public Pen FocusPen { get; private set; }
		public Pen BorderPenDisabled { get; private set; }

		/// <summary>
		/// Sets properties rather than fields, so the brushes and pens are created here.
		/// </summary>
		public MyButtonTheme()
		{
			// set to default theme
			BackColor = Color.White;
			BackColorHover = Color.Gainsboro;
			BackColorPressed = Color.Silver;
			BackColorDisabled = Color.White;

			ForeColor = Color.Black;
			ForeColorDisabled = Color.Silver;

			BorderColor = Color.Gray;
			BorderColorDisabled = Color.Silver;
		}

		public Color BackColor
		{
			get
			{
				return backColor;
			}
			set
			{
				backColor = value;
				// On the first assignment there is no brush yet, so nothing is disposed.
				if ( BackBrush != null )
					BackBrush.Dispose();
				BackBrush = new SolidBrush( value );
			}
		}

		public Color BackColorHover
		{
			get
			{
				return backColorHover;
			}
			set
			{
				backColorHover = value;
				if ( BackBrushHover != null )
					BackBrushHover.Dispose();
				BackBrushHover = new SolidBrush( value );
			}
		}

		public Color BackColorPressed
		{
			get
			{
				return backColorPressed;
			}
			set
			{
				backColorPressed = value;
				if ( BackBrushPressed != null )
					BackBrushPressed.Dispose();
				BackBrushPressed = new SolidBrush( value );
			}
		}

		public Color BackColorDisabled
		{
			get
			{
				return backColorDisabled;
			}
			set
			{
				backColorDisabled = value;
				if ( BackBrushDisabled != null )
					BackBrushDisabled.Dispose();
				BackBrushDisabled = new SolidBrush( value );
			}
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
				// BorderPen and FocusPen are always created together, so checking one is enough to
				// dispose both.
				if ( BorderPen != null )
				{
					BorderPen.Dispose();
					FocusPen.Dispose();
				}
				BorderPen = new Pen( value );
				// The focus pen uses a lighter, dashed version of the border colour.
				FocusPen = new Pen( ControlPaint.Light( value, 0.9f ) );
				FocusPen.DashStyle = DashStyle.Dash;
			}
		}

		public Color BorderColorDisabled
		{
			get
			{
				return borderColorDisabled;
			}
			set
			{
				borderColorDisabled = value;
				if ( BorderPenDisabled != null )
					BorderPenDisabled.Dispose();
				BorderPenDisabled = new Pen( value );
			}
		}
	}
}
