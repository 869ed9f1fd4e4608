/*
 * Draws a string onto a bitmap in one of three layouts: rotated as a whole and centred in a client
 * rectangle, or letter by letter around a full circle or along an arc. The circle and arc layouts
 * use a radius taken from the rectangle's smaller side. The properties only store settings, and
 * DrawText reads them all in one pass, so text, font, colour and client rectangle should be set
 * before it is called. Each placement translates and rotates the Graphics, draws at the x,y
 * offset, then resets the transform.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Bradavan
{
	public class OrientedTextLabel
	{
	 
		/// <summary>
		/// Held in degrees; each use in DrawText converts it to radians by dividing by 180 and
		/// multiplying by pi.
		/// </summary>
		private double rotationAngle;
		private string text ;
		private Orientation textOrientation;
		private Direction textDirection;

		Rectangle _clientRectangle = new Rectangle();
		Font _font = new Font("Arial",10);
		Color _foreColor = System.Drawing.Color.Black;
		Size _size = new System.Drawing.Size();
		float _x =0;
		float _y =0;

		public OrientedTextLabel()
		{
			rotationAngle=0;
			
			// A new label starts in the whole-string rotated layout until TextOrientation is
			// changed.
			textOrientation = Orientation.Rotate;
			size = new System.Drawing.Size(105,12);
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Rotation Angle")]
		public double RotationAngle
		{
			get
			{
				return rotationAngle;
			}
			set
			{
				rotationAngle = value;			
			}
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Kind of Text Orientation")]	
		public Orientation TextOrientation
		{
			get
			{
				return textOrientation;
			}
			set
			{
				textOrientation = value;
			}
		}

		
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Direction of the Text")]	
		public Direction TextDirection
		{
			get
			{
				return textDirection;
			}
			set
			{
				textDirection = value;
			}
		}


		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Display Text")]
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;

			}
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Client Rectangle")]		
		public Rectangle clientRectangle
		{
			get
			{
				return _clientRectangle;
			}
			set
			{
				_clientRectangle = value ;
			}
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Font")]		
		public Font font
		{
			get
			{
				return _font;
			}
			set
			{
				_font = value;
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("For Color")]		
		public Color foreColor
		{

			get
			{
				return _foreColor;
			}
			set
			{
				_foreColor = value;
			}
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Size")]		
		public Size size
		{
			get
			{
				return _size;
			}
			set
			{

				_size = value;
			}
		}
		

		/// <summary>
		/// Offset passed to each DrawString call after the transforms are applied, so it shifts
		/// text within the rotated frame, not the bitmap's axes.
		/// </summary>
		public float x
		{
			get
			{
				return _x;
			}
			set
			{
				_x = value ;
			}
		}

		public float y
		{
			get
			{
				return _y;
			}
			set
			{
				_y = value;
			}
		}


		public void DrawText(Bitmap img)
		{
			// Draws straight onto the given bitmap, so the caller's image is changed in place.
			Graphics g = Graphics.FromImage(img);
			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = StringAlignment.Center ;
			stringFormat.Trimming = StringTrimming.None ;

			Brush br = new SolidBrush(foreColor);

			// Width of the whole string is used for arc spacing and for centring in Rotate mode;
			// height is used only for centring.
			float textWidth = g.MeasureString(text,font).Width;
			float textHeight = g.MeasureString(text,font).Height;

			float radius = 0 ;
			// Radius is 45% of the smaller side; for a 200x100 rectangle it is 100 * 0.9 / 2 = 45.
			if (clientRectangle.Width < clientRectangle.Height)
				radius = clientRectangle.Width * 0.9f/2;

			else
				radius = clientRectangle.Height * 0.9f/2;

			float angle;
			int i;

            double rotationAngleRadian;
            

			switch(textOrientation)
			{

				case Orientation.Arc:
					// Spacing scales with text width over radius; e.g. width 100, radius 50 and 10
					// letters give 2*100/50/10 = 0.4 rad between letters.
					angle=2.0f*textWidth/radius/text.Length; //Angle between next letter
                    if (textDirection == Direction.Clockwise)
                    {

                        for (i = 0; i < text.Length; i++)
                        {
                            // Places letter i on a circle centred at (radius, radius). At angle 0
                            // this gives (0, radius), the circle's leftmost point.
                            g.TranslateTransform(
                                (float)(radius * (1 - Math.Cos(angle * i + rotationAngle / 180 * Math.PI))),
                                (float)(radius * (1 - Math.Sin(angle * i + rotationAngle / 180 * Math.PI))));

                            // Turns each letter by its position angle in degrees minus 90, so the
                            // letter stays square to the radius as it moves.
                            g.RotateTransform((-90 + (float)rotationAngle + 180 * angle * i / (float)Math.PI));

                            g.DrawString(text[i].ToString(), font, br, x, y);
                            // Transforms accumulate, so without this reset each letter would be
                            // offset by every earlier one.
                            g.ResetTransform();
                        }
                    }
                    else
                    {
                        for (i = 0; i < text.Length; i++)
                        {
                            // Using 1 + sin mirrors the path vertically, and the negated rotation
                            // below runs the letters the other way round.
                            g.TranslateTransform(
                                (float)(radius * (1 - Math.Cos(angle * i + rotationAngle / 180 * Math.PI))),
                                (float)(radius * (1 + Math.Sin(angle * i + rotationAngle / 180 * Math.PI))));

                            g.RotateTransform((-90 - (float)rotationAngle - 180 * angle * i / (float)Math.PI));

                            g.DrawString(text[i].ToString(), font, br, x, y);
                            g.ResetTransform();

                        }
                 }

					break;

				case Orientation.Circle:
                    


					if (textDirection==Direction.Clockwise)
					{
						// Letters are spaced evenly over the full turn regardless of text width; 8
						// letters sit 45 degrees apart.
						for(i=0;i<text.Length ;i++)		
						{
							g.TranslateTransform(
								(float)(radius*(1 - Math.Cos( 2*Math.PI/text.Length*i + rotationAngle /180 * Math.PI))),
								(float)(radius*(1 - Math.Sin( 2*Math.PI/text.Length*i + rotationAngle /180 * Math.PI))));

							g.RotateTransform( -90 + (float)rotationAngle + 360f/text.Length*i);
							g.DrawString(text[i].ToString(),font,br,x,y);
							g.ResetTransform();
						}
					}
					else
					{

						for(i=0;i<text.Length;i++)		
						{
							g.TranslateTransform(
								(float)(radius*(1 - Math.Cos(2*Math.PI/text.Length*i + rotationAngle /180 * Math.PI))),
								(float)(radius*(1 + Math.Sin(2*Math.PI/text.Length*i + rotationAngle /180 * Math.PI))));

							g.RotateTransform( -90 - (float)rotationAngle - 360f/text.Length*i);
							g.DrawString(text[i].ToString(),font,br,x,y);
							g.ResetTransform();

						}
					}
					break;

				case Orientation.Rotate:
					
                    rotationAngleRadian = rotationAngle / 180 * Math.PI;

                    // Chosen so the rotated text's centre lands on the rectangle's centre when x
                    // and y are 0. At angle 0 this reduces to ((W - w)/2, (H - h)/2).
                    g.TranslateTransform(
                        ((float)clientRectangle.Width + (float)(textHeight * Math.Sin(rotationAngleRadian)) - (float)(textWidth * Math.Cos(rotationAngleRadian))) / 2,
                        ((float)clientRectangle.Height - (float)(textHeight * Math.Cos(rotationAngleRadian)) - (float)(textWidth * Math.Sin(rotationAngleRadian))) / 2);
				
					g.RotateTransform((float)rotationAngle);
					// Unlike the other layouts, the whole string is drawn in one call.
					g.DrawString(text,font,br,x,y);
					g.ResetTransform();
					break;

			}
		}


	}
}
