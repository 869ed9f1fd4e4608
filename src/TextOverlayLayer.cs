/*
 * Holds the settings of one text overlay layer: a CImage.TextOverlay object plus enable flags,
 * rotation, orientation text, radii, offsets, direction, a view flag and a layer index. Every
 * setting is a plain get/set property with a default and no checks. Copy transfers this layer's
 * values into another layer, writing into the target's existing TextOverlay object field by field.
 */
namespace Bradavan
{
	public class TextOverlayLayer
	{
		/// <summary>
		/// Created together with the layer, so textoverlay is not null unless a caller sets it so;
		/// the getter hands out this same object, so changes made through it change the layer.
		/// </summary>
		private CImage.TextOverlay _textoverlay = new CImage.TextOverlay();

		public CImage.TextOverlay textoverlay
		{
			get
			{
				return _textoverlay;
			}
			set
			{
				_textoverlay = value;
			}
		}

		private bool _textoverlayenable = false;

		public bool textoverlayenable
		{
			get
			{
				return _textoverlayenable;
			}
			set
			{
				_textoverlayenable = value;
			}
		}

		private bool _RotateOverlayEnable = false;

		public bool RotateOverlayEnable
		{
			get
			{
				return _RotateOverlayEnable;
			}
			set
			{
				_RotateOverlayEnable = value;
			}
		}

		private int _RotateOverlayAngle = 0;

		public int RotateOverlayAngle
		{
			get
			{
				return _RotateOverlayAngle;
			}
			set
			{
				_RotateOverlayAngle = value;
			}
		}

		/// <summary>
		/// Orientation is held as free text with "Regular" as the default, and no check limits its
		/// values.
		/// </summary>
		private string _TextOrientation = "Regular";

		public string TextOrientation
		{
			get
			{
				return _TextOrientation;
			}
			set
			{
				_TextOrientation = value;
			}
		}

		/// <summary>
		/// Both radius settings start at 0.5 and accept any float.
		/// </summary>
		private float _OverlayCircleRadius = 0.5f;

		public float OverlayCircleRadius
		{
			get
			{
				return _OverlayCircleRadius;
			}
			set
			{
				_OverlayCircleRadius = value;
			}
		}

		private float _OverlayArcRadius = 0.5f;

		public float OverlayArcRadius
		{
			get
			{
				return _OverlayArcRadius;
			}
			set
			{
				_OverlayArcRadius = value;
			}
		}

		private int _xOverlayMove = 0;

		public int xOverlayMove
		{
			get
			{
				return _xOverlayMove;
			}
			set
			{
				_xOverlayMove = value;
			}
		}

		private int _yOverlayMove = 0;

		public int yOverlayMove
		{
			get
			{
				return _yOverlayMove;
			}
			set
			{
				_yOverlayMove = value;
			}
		}

		private bool _ClockWise = true;

		public bool ClockWise
		{
			get
			{
				return _ClockWise;
			}
			set
			{
				_ClockWise = value;
			}
		}

		private bool _view = true;

		public bool view
		{
			get
			{
				return _view;
			}
			set
			{
				_view = value;
			}
		}

		/// <summary>
		/// Stays -1 until assigned; Copy does not transfer it, so a target keeps its own index.
		/// </summary>
		private int _LayerIndex = -1;

		public int LayerIndex
		{
			get
			{
				return _LayerIndex;
			}
			set
			{
				_LayerIndex = value;
			}
		}

		/// <summary>
		/// Copies every setting except LayerIndex into objTextOverlay. The TextOverlay values are
		/// assigned one by one into the target's own TextOverlay object, which therefore must not
		/// be null, instead of sharing this layer's object.
		/// </summary>
		public void Copy(TextOverlayLayer objTextOverlay)
		{

			objTextOverlay.ClockWise = ClockWise;
			objTextOverlay.OverlayArcRadius = OverlayArcRadius;
			objTextOverlay.OverlayCircleRadius = OverlayCircleRadius;
			objTextOverlay.RotateOverlayAngle = RotateOverlayAngle;
			objTextOverlay.RotateOverlayEnable = RotateOverlayEnable;
			objTextOverlay.TextOrientation = TextOrientation;
			objTextOverlay.textoverlay.Alignment = textoverlay.Alignment;
			objTextOverlay.textoverlay.D3effect = textoverlay.D3effect;
			objTextOverlay.textoverlay.dim = textoverlay.dim;
			objTextOverlay.textoverlay.font = textoverlay.font;
			objTextOverlay.textoverlay.frontcolor = textoverlay.frontcolor;
			objTextOverlay.textoverlay.shadowenable = textoverlay.shadowenable;
			objTextOverlay.textoverlay.Shape = textoverlay.Shape;
			objTextOverlay.textoverlay.shapecolor = textoverlay.shapecolor;
			objTextOverlay.textoverlay.ShapeEllipse = textoverlay.ShapeEllipse;
			objTextOverlay.textoverlay.ShapeRectangle = textoverlay.ShapeRectangle;
			objTextOverlay.textoverlay.Text = textoverlay.Text;
			objTextOverlay.textoverlay.transparencyshape = textoverlay.transparencyshape;
			objTextOverlay.textoverlay.trasp = textoverlay.trasp;
			objTextOverlay.textoverlay.traspshadow = textoverlay.traspshadow;
			objTextOverlay.textoverlay.Xpos = textoverlay.Xpos;
			objTextOverlay.textoverlay.xpos = textoverlay.xpos;
			objTextOverlay.textoverlay.ypos = textoverlay.ypos;
			objTextOverlay.textoverlay.Ypos = textoverlay.Ypos;
			objTextOverlay.textoverlayenable = textoverlayenable;
			objTextOverlay.view = view;
			objTextOverlay.xOverlayMove = xOverlayMove;
			objTextOverlay.yOverlayMove = yOverlayMove;

		}
	}
}
