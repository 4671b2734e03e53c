// Stand-in for the third-party agToolBox control library: agImageButton, only the members the console calls.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace agToolBox
{
	public enum BTN_TYPE { NORMAL }

	/// <summary>A button that shows an image (ImageNormal at rest, ImageOver under the pointer,
	/// ImageDown pressed) and a text; with Highlight it takes HighlightBackColor/HighlightFrontColor
	/// while the pointer is over it.</summary>
	public class agImageButton : UserControl
	{
		private string buttonText;
		private Image imageNormal, imageOver, imageDown;
		private Color colorKey = Color.Empty;
		private bool stretch;
		private bool over, down;
		private Color restBackColor, restForeColor;

		public agImageButton()
		{
			SetStyle( ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer |
				ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true );
		}

		public string ButtonText { get { return buttonText; } set { buttonText = value; Invalidate(); } }
		public BTN_TYPE ButtonType { get; set; }
		public Color ColorKey { get { return colorKey; } set { colorKey = value; Invalidate(); } }
		public bool Highlight { get; set; }
		public Color HighlightBackColor { get; set; }
		public Color HighlightFrontColor { get; set; }
		public bool Stretch { get { return stretch; } set { stretch = value; Invalidate(); } }
		public Image ImageNormal { get { return imageNormal; } set { imageNormal = value; Invalidate(); } }
		public Image ImageOver { get { return imageOver; } set { imageOver = value; Invalidate(); } }
		public Image ImageDown { get { return imageDown; } set { imageDown = value; Invalidate(); } }

		protected override void OnMouseEnter( EventArgs e )
		{
			over = true;
			if ( Highlight )
			{
				restBackColor = BackColor;
				restForeColor = ForeColor;
				BackColor = HighlightBackColor;
				ForeColor = HighlightFrontColor;
			}
			Invalidate();
			base.OnMouseEnter( e );
		}

		protected override void OnMouseLeave( EventArgs e )
		{
			if ( over && Highlight )
			{
				BackColor = restBackColor;
				ForeColor = restForeColor;
			}
			over = down = false;
			Invalidate();
			base.OnMouseLeave( e );
		}

		protected override void OnMouseDown( MouseEventArgs e )
		{
			down = e.Button == MouseButtons.Left;
			Invalidate();
			base.OnMouseDown( e );
		}

		protected override void OnMouseUp( MouseEventArgs e )
		{
			down = false;
			Invalidate();
			base.OnMouseUp( e );
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );
			Image img = ( down ? imageDown : null ) ?? ( over ? imageOver : null ) ?? imageNormal;
			if ( img != null )
			{
				Rectangle dest = stretch ? ClientRectangle : new Rectangle( 0, 0, img.Width, img.Height );
				ImageAttributes attrs = new ImageAttributes();
				if ( !colorKey.IsEmpty )
					attrs.SetColorKey( colorKey, colorKey );
				e.Graphics.DrawImage( img, dest, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attrs );
			}
			if ( !string.IsNullOrEmpty( buttonText ) )
				TextRenderer.DrawText( e.Graphics, buttonText, Font, ClientRectangle, ForeColor,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak );
		}
	}
}
