/*
 * Displays one drawable, named by the string "image" property, inside the widget's padding.
 * Setting the property only stores it. The next _Update parses it into a Drawable, builds the
 * DrawNode on the widget's own render node and requests layout. OnMeasure then adds the drawable's
 * intrinsic size to the padding, and OnLayout shows the node over the padded content area.
 */
using System;
using System.Drawing;

namespace QuameRio
{
	[ZendazoObject ("image")]
	public class ImageWidget : Widget
	{
		private Drawable _imgspec;
		private DrawNode _img;
		
		private StringZendazoProperty _imgprop;
		
		[ZendazoConstructor ]
		public ImageWidget(Engine engine, LoadContext loadcontext)
			: base(engine, loadcontext, "image")
		{
			EnsureSelfNode();
		}
		
		[ZendazoProperty ("image", Type = typeof(string))]
		public object Image { set { _imgprop.Set (this, value); } }
		
		protected override void _Dispose ()
		{
			base._Dispose ();
			
			_imgprop.Dispose();
		}
		
		protected override void _Update ()
		{
			base._Update ();
			
			if (_imgprop.IfDirtyDoClean()) {
				var imgspec = Drawable.Parse(_loadcontext, _imgprop.Value);
				_imgspec = imgspec;
				var olddraw = _img;
				DrawNode newdraw;
				
				// The previous node is handed to CreateHelper along with the parsed spec and the
				// current State, and whatever it returns replaces _img.
				newdraw = DrawNode.CreateHelper(this, imgspec, State, olddraw, Nodes.Self);
				_img = newdraw;
				
				RequestLayout();
			}
		}
		
		public string _debug_image { get { return _imgprop.Value; } }
		
		protected override void OnMeasure (Mezz mw, Mezz mh, Rectangle clip)
		{
			var pad = GetPadding ();
			var measuredwidth = pad.TotalWidth;
			var measuredheight = pad.TotalHeight;
			
			// With no image parsed yet, only the padding is measured. For example, padding 4 and 4
			// gives a width of 8 before Mezz.Resolve applies the constraint.
			if (_imgspec != null) {
				measuredwidth += _imgspec.IntrinsicSize.Width;
				measuredheight += _imgspec.IntrinsicSize.Height;
			}
			
			SetMeasureSize (Mezz.Resolve (measuredwidth, mw), Mezz.Resolve (measuredheight, mh));
		}

		protected override void OnLayout (int x, int y, int w, int h,
		    int scrolledx, int scrolledy,
		    int clipx, int clipy, int clipw, int cliph)
		{
			base.OnLayout (x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
			
			Padding pad = GetPadding ();
			
			if (_img != null) {
				_img.Show (Nodes.Self, x + pad.Left, y + pad.Top, w - pad.TotalWidth, h - pad.TotalHeight, BaseThickness);
			}
		}
	}
}
