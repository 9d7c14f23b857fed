/*
 * Shows an image that is loaded at runtime. It moves through four load states: loading, loaded,
 * failed and none. The markup setters only store raw values in property objects. _Update reads
 * each dirty property, applies colour, HSV and gradient settings to the render node, and resets
 * the state and sets _needsload when the image spec changes. OnLayout then asks the engine's
 * loader for the image, with a callback that a sequence number guards against stale results, and
 * shows either the matching placeholder drawable or the texture rectangle with its UV crop and
 * size computed for the scale mode. OnMeasure sizes the widget from the loaded image or the
 * placeholder plus padding, and OnStylePropertyChanged fills in any placeholder images that markup
 * left unset from the style.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zendazo.Runtime;
using Fontagoo;
using LevelDb;

namespace QuameRio
{
	/// <summary>
	/// Registers the widget under the markup name "dynamicimage" and names OnLoaded as the method
	/// to run once loading is done.
	/// </summary>
	[ZendazoObject("dynamicimage", OnLoaded="OnLoaded")]
	public class DynamicImageWidget : Widget
	{
		/// <summary>
		/// Render node that draws the loaded texture as a rectangle. OnLayout adds it to Nodes.Self
		/// only in the Loaded state and removes it from its parent in every other state.
		/// </summary>
		private RenNode _op;
		/// <summary>
		/// Set by _Update when a new non-null spec arrives, and cleared by the next OnLayout, which
		/// starts the load there. Deferring the load to layout lets the widget's y position pick
		/// the load priority.
		/// </summary>
		private bool _needsload;
		/// <summary>
		/// Last spec acted on. _Update compares the incoming value against it with
		/// ImageSpec.Equals, so setting an equal spec again does not reload the image.
		/// </summary>
		private ImageSpec _currentspec;
		/// <summary>
		/// Current load state. It starts as Loading, and whenever it becomes dirty _Update requests
		/// a layout.
		/// </summary>
		private NoEquationZendazoProperty<_LoadState> _stateprop;
		/// <summary>
		/// Image held while in the Loaded state. It is released back to the loader when the spec
		/// changes and on dispose.
		/// </summary>
		private ReferenceObjectZendazoProperty<DynamicImage> _dynimageprop;

		/// <summary>
		/// Decoded from _scaleprop in _Update. OnLayout treats the Crop bit as a flag that can be
		/// combined with another mode.
		/// </summary>
		private ImageScaleMode _scalemode;
		private IntZendazoProperty _scaleprop;

		private PaddingZendazoProperty _customcropproperty;
		private StringZendazoProperty _fillalignmentproperty;

		private ValueObjectZendazoProperty<ImageSpec> _imageprop;
		private NullSizeZendazoProperty _maxsizeprop;

		/// <summary>
		/// Passed through to _op as float values. OnLoaded rejects any widget that sets one of
		/// these together with a gradient map property.
		/// </summary>
		private DoubleZendazoProperty _valprop, _satprop, _hueprop;

		private BoolZendazoProperty _gradientmapenabledprop;
		private DoubleZendazoProperty _gradientmapcolor2posprop;
		private StringZendazoProperty _gradientmapcolor1prop,
			_gradientmapcolor2prop, _gradientmapcolor3prop;

		/// <summary>
		/// The last colour string is cached so that it is only parsed again when the text changes.
		/// The parsed colour tints the render rectangle.
		/// </summary>
		private string _colorname;
		private Color _color;
		private StringZendazoProperty _colorprop;
		private DoubleZendazoProperty _opacityprop;

		/// <summary>
		/// Each placeholder group below has the same parts: a name, a parsed drawable (OnMeasure
		/// reads its intrinsic size), a DrawNode that OnLayout shows or hides, and a markup
		/// property that takes priority over the style.
		/// </summary>
		private Drawable _overlayimgspec;
		private string _overlayimgname;
		private DrawNode _overlayimg;
		private StringZendazoProperty _overlayprop;

		private Drawable _loadingimgspec;
		private string _loadingimgname;
		private DrawNode _loadingimg;
		private StringZendazoProperty _loadimageprop;

		private Drawable _failedimgspec;
		private string _failedimgname;
		private DrawNode _failedimg;
		private StringZendazoProperty _failimageprop;

		private Drawable _noneimgspec;
		private string _noneimgname;
		private DrawNode _noneimg;
		private StringZendazoProperty _noneimageprop;

		/// <summary>
		/// Static counters shared by all instances. _widgetcount goes up in the constructor and
		/// down in the finalizer; _liveimagecount follows how many loaded images widgets hold.
		/// </summary>
		private static int _liveimagecount;
		private static int _widgetcount;
		/// <summary>
		/// Incremented before each load starts and on dispose. Each load callback captures the
		/// value it started with and drops its result if the two no longer match.
		/// </summary>
		private int _loadseq;
		/// <summary>
		/// Handle returned by LoadImmediate. It is cancelled before a new load starts and on
		/// dispose, so at most one load is outstanding per widget.
		/// </summary>
		private object _pending_load;

		/// <summary>
		/// Decides which of the four visuals OnLayout shows and which size OnMeasure reports.
		/// </summary>
		private enum _LoadState
		{
			Loading,
			Loaded,
			Failed,
			None
		}

		[ZendazoConstructor]
		public DynamicImageWidget(Engine engine, LoadContext loadcontext)
			: base(engine, loadcontext, "dynamicimage")
		{
			EnsureSelfNode();
			_op = new RenNode(this);
			// The rectangle starts out white. The color property later retints it through
			// SetRectangleColor.
			_op.NewRectangle(ColorCache.White);
			// The widget begins in Loading, so until _Update handles an image spec the loading
			// placeholder is the visual that gets laid out.
			_stateprop = new NoEquationZendazoProperty<_LoadState>(_LoadState.Loading);
			_imageprop = default(ValueObjectZendazoProperty<ImageSpec>);

			_widgetcount++;
		}

		~DynamicImageWidget()
		{
			_widgetcount--;
		}

		private void _PrintStats()
		{
		}

		/// <summary>
		/// Each setter below only hands the raw markup value to its property object. _Update reads
		/// it back through IfDirtyDoClean and applies it.
		/// </summary>
		[ZendazoProperty("scalemode", Required = true, Type = typeof(int))]
		public object _ScaleMode
		{
			set { _scaleprop.Set(this, value); }
		}

		[ZendazoProperty("customcrop", Type = typeof(Padding))]
		public object __customcropprop
		{
			set { _customcropproperty.Set(this, value); }
		}

		[ZendazoProperty("fillalignment", Type = typeof(string))]
		public object __fillalignmentprop
		{
			set { _fillalignmentproperty.Set(this, value); }
		}

		/// <summary>
		/// Required in markup. A change of value goes through the reload path in _Update.
		/// </summary>
		[ZendazoProperty("image", Required = true, Type = typeof(ImageSpec))]
		public object _Image
		{
			set { _imageprop.Set(this, value); }
		}

		[ZendazoProperty("imagemaxsize", Type = typeof(NullSize))]
		public object _MaxSize
		{
			set { _maxsizeprop.Set(this, value); }
		}

		/// <summary>
		/// Script run with an imageactioneventargs whenever a placeholder name changes in its
		/// state, when a loaded image arrives, and when the widget becomes really visible.
		/// </summary>
		[ZendazoProperty("image_action")]
		public IAction ImageAction
		{
			get;
			set;
		}

		[ZendazoProperty("value", Type = typeof(double))]
		public object __valprop
		{
			set { _valprop.Set(this, value); }
		}

		[ZendazoProperty("saturation", Type = typeof(double))]
		public object __satprop
		{
			set { _satprop.Set(this, value); }
		}

		[ZendazoProperty("hue", Type = typeof(double))]
		public object __hueprop
		{
			set { _hueprop.Set(this, value); }
		}

		[ZendazoProperty("gradientmap", Type = typeof(bool))]
		public object __gradientmapenabledprop
		{
			set { _gradientmapenabledprop.Set(this, value); }
		}

		[ZendazoProperty("gm_mid", Type = typeof(double))]
		public object __gradientmapcolor2posprop
		{
			set { _gradientmapcolor2posprop.Set(this, value); }
		}

		[ZendazoProperty("gm_c1", Type = typeof(string))]
		public object __gradientmapcolor1prop
		{
			set { _gradientmapcolor1prop.Set(this, value); }
		}

		[ZendazoProperty("gm_c2", Type = typeof(string))]
		public object __gradientmapcolor2prop
		{
			set { _gradientmapcolor2prop.Set(this, value); }
		}

		[ZendazoProperty("gm_c3", Type = typeof(string))]
		public object __gradientmapcolor3prop
		{
			set { _gradientmapcolor3prop.Set(this, value); }
		}

		[ZendazoProperty("color", Type = typeof(string))]
		public object __colorprop
		{
			set { _colorprop.Set(this, value); }
		}

		[ZendazoProperty("opacity", Type = typeof(double))]
		public object __opacityprop
		{
			set { _opacityprop.Set(this, value); }
		}

		[ZendazoProperty("imageoverlay", Type = typeof(string))]
		public object _OverlayImage
		{
			set { _overlayprop.Set(this, value); }
		}

		[ZendazoProperty("loadingimage", Type = typeof(string))]
		public object _LoadingImage
		{
			set { _loadimageprop.Set(this, value); }
		}

		[ZendazoProperty("failedimage", Type = typeof(string))]
		public object _FailedImage
		{
			set { _failimageprop.Set(this, value); }
		}

		[ZendazoProperty("noneimage", Type = typeof(string))]
		public object _NoneImage
		{
			set { _noneimageprop.Set(this, value); }
		}


		/// <summary>
		/// Validation after loading. If any of hue, saturation or value is set and any gradient map
		/// property is set, including gradientmap=false, it throws. For example, setting hue
		/// together with gm_c1 fails.
		/// </summary>
		public void OnLoaded()
		{
			//check that there isn't both hsv and gradient map properties specified.
			if (
				(_hueprop.IsSet || _satprop.IsSet || _valprop.IsSet)
				&&
				(_gradientmapcolor1prop.IsSet || _gradientmapcolor2prop.IsSet || _gradientmapcolor3prop.IsSet ||
				 _gradientmapcolor2posprop.IsSet || _gradientmapenabledprop.IsSet)
				)
			{
				throw new Exception(string.Format("dynamicimage '{0}' has both HSV and GradientMap properties set. You can only have one set.", Name));
			}
		}

		protected override void _Dispose()
		{
			// Bumping the sequence first means a load callback that arrives after dispose sees a
			// mismatch and releases its image instead of storing it.
			_loadseq++;
			if (_pending_load != null)
			{
				_engine.DynamicImageLoader.CancelLoadImmediate(_pending_load);
				_pending_load = null;
			}
			// Returns the held image to the loader before the properties are disposed, and keeps
			// the live image count balanced.
			if (_dynimageprop.Value != null)
			{
				_engine.DynamicImageLoader.ReleaseImmediate(_dynimageprop.Value);
				_liveimagecount--;
				_PrintStats();
			}

			base._Dispose();

			_stateprop.Dispose();
			_dynimageprop.Dispose();

			_scaleprop.Dispose();

			_customcropproperty.Dispose();
			_fillalignmentproperty.Dispose();

			_imageprop.Dispose();
			_maxsizeprop.Dispose();

			_valprop.Dispose();
			_satprop.Dispose();
			_hueprop.Dispose();

			_gradientmapenabledprop.Dispose();
			_gradientmapcolor2posprop.Dispose();
			_gradientmapcolor1prop.Dispose();
			_gradientmapcolor2prop.Dispose();
			_gradientmapcolor3prop.Dispose();

			_opacityprop.Dispose();

			_overlayprop.Dispose();

			_loadimageprop.Dispose();

			_failimageprop.Dispose();

			_noneimageprop.Dispose();
		}

		protected override void _Update()
		{
			// Each block below uses IfDirtyDoClean, which clears the dirty flag, so each block
			// runs once per change. Most of them request a new layout.
			base._Update();

			if (_scaleprop.IfDirtyDoClean())
			{
				try
				{
					// Unboxing needs an exact int, so a boxed value of another type throws, and
					// the exception is rethrown with the widget name. An int such as 3 becomes
					// mode 3.
					_scalemode = (ImageScaleMode)((uint)(int)_scaleprop.Value);
				}
				catch
				{
					throw new Exception(string.Format("Failed to convert '{0}' to ImageScaleMode on widget {1}", _scaleprop.Value, Name));
				}
				RequestLayout();
			}

			if (_opacityprop.IfDirtyDoClean())
			{
				_op.Opacity = (float)_opacityprop.Value;
				RequestLayout();
			}

			if (_satprop.IfDirtyDoClean())
			{
				_op.Saturation = (float)_satprop.Value;
				RequestLayout();
			}

			if (_valprop.IfDirtyDoClean())
			{
				_op.Value = (float)_valprop.Value;
				RequestLayout();
			}

			if (_hueprop.IfDirtyDoClean())
			{
				_op.Hue = (float)_hueprop.Value;
				RequestLayout();
			}

			// Both enabling and disabling write fixed defaults for any gradient position or colour
			// that markup did not set. Colours that are set are applied by their own blocks
			// further down.
			if (_gradientmapenabledprop.IfDirtyDoClean())
			{
				_op.GradientMap = _gradientmapenabledprop.Value ? Tri.Yes : Tri.No;
				if (!_gradientmapcolor2posprop.IsSet)
				{
					_op.GradientMapColor2Pos = 1f;
				}
				if (!_gradientmapcolor1prop.IsSet)
				{
					_op.GradientMapColor1 = 0xff000000;
				}
				if (!_gradientmapcolor2prop.IsSet)
				{
					_op.GradientMapColor2 = 0xffffffff;
				}
				if (!_gradientmapcolor3prop.IsSet)
				{
					_op.GradientMapColor3 = 0xffffffff;
				}
				RequestLayout();
			}

			if (_colorprop.IfDirtyDoClean())
			{
				// Reparsing and retinting happen only when the string actually changes. This block
				// does not request a layout, because only the rectangle's colour changes.
				var newcolorname = _colorprop.Value;
				if (newcolorname != _colorname)
				{
					_colorname = newcolorname;
					_color = _loadcontext.ParseColor(_colorname, true);
					_op.SetRectangleColor(_color);
				}
			}

			if (_gradientmapcolor1prop.IfDirtyDoClean())
			{
				// The parsed colour is converted with OGLColor.ToOGLShader before it is assigned
				// to the gradient map colour.
				_op.GradientMapColor1 = OGLColor.ToOGLShader(_loadcontext.ParseColor(_gradientmapcolor1prop.Value, true));
				RequestLayout();
			}

			if (_gradientmapcolor2prop.IfDirtyDoClean())
			{
				_op.GradientMapColor2 = OGLColor.ToOGLShader(_loadcontext.ParseColor(_gradientmapcolor2prop.Value, true));
				RequestLayout();
			}

			if (_gradientmapcolor3prop.IfDirtyDoClean())
			{
				_op.GradientMapColor3 = OGLColor.ToOGLShader(_loadcontext.ParseColor(_gradientmapcolor3prop.Value, true));
				RequestLayout();
			}

			if (_gradientmapcolor2posprop.IfDirtyDoClean())
			{
				_op.GradientMapColor2Pos = (float)_gradientmapcolor2posprop.Value;
				RequestLayout();
			}

			// Custom crop and fill alignment are read only by the UV maths in OnLayout, so a
			// relayout is all they need.
			if (_customcropproperty.IfDirtyDoClean())
			{
				RequestLayout();
			}

			if (_fillalignmentproperty.IfDirtyDoClean())
			{
				RequestLayout();
			}

			if (_imageprop.IfDirtyDoClean())
			{
				// Reloads when the spec differs from the last one, and always when it is null. A
				// null spec therefore resets the state to None even if it was already null.
				if (!ImageSpec.Equals(_imageprop.Value, _currentspec) || _imageprop.Value == null)
				{
					// Cleared first so that a null spec never leaves an earlier load request
					// pending.
					_needsload = false;

					_currentspec = _imageprop.Value;

					// Setting Loading marks the state dirty, so the block after this one requests
					// the layout in which OnLayout starts the load.
					_stateprop.Set(this, _LoadState.Loading);
					_engine.DynamicImageLoader.ReleaseImmediate(_dynimageprop.Value);
					if (_dynimageprop.Value != null)
					{
						_liveimagecount--;
						_PrintStats();
					}
					_dynimageprop.Set(this, null);
					// A null spec goes from Loading straight to None, and nothing is loaded.
					if (_currentspec == null)
					{
						_stateprop.Set(this, _LoadState.None);
					}
					else
					{
						_needsload = true;
					}
				}
			}

			if (_stateprop.IfDirtyDoClean())
			{
				RequestLayout();
			}

			if (_overlayprop.IfDirtyDoClean())
			{
				// Compared by name so that the drawable is only parsed again and its node rebuilt
				// when the overlay name changes.
				var newimagename = _overlayprop.Value;
				if (newimagename != _overlayimgname)
				{
					_overlayimgname = newimagename;
					_overlayimgspec = Drawable.Parse(_loadcontext, _overlayimgname);
					_overlayimg = DrawNode.CreateHelper(this, _overlayimgspec, State, _overlayimg, Nodes.Self);
					RequestLayout();
				}
			}

			// Each placeholder property is handled only in its matching state. In the other states
			// its dirty flag stays set, so the change is applied once the widget enters that
			// state.
			switch (_stateprop.Value)
			{
			case _LoadState.Loading:
				if (_loadimageprop.IfDirtyDoClean())
				{
					var newimagename = _loadimageprop.Value;
					if (newimagename != _loadingimgname)
					{
						_loadingimgname = newimagename;
						_loadingimgspec = Drawable.Parse(_loadcontext, _loadingimgname);
						_loadingimg = DrawNode.CreateHelper(this, _loadingimgspec, State, _loadingimg, Nodes.Self);
						RequestLayout();
						// The action receives the enum name as the state, for example "Loading",
						// and a null image.
						RunImageAction(_stateprop.Value.ToString(), null);
					}
				}
				break;

			case _LoadState.Failed:
				if (_failimageprop.IfDirtyDoClean())
				{
					var newimagename = _failimageprop.Value;
					if (newimagename != _failedimgname)
					{
						_failedimgname = newimagename;
						_failedimgspec = Drawable.Parse(_loadcontext, _failedimgname);
						_failedimg = DrawNode.CreateHelper(this, _failedimgspec, State, _failedimg, Nodes.Self);
						RequestLayout();
						RunImageAction(_stateprop.Value.ToString(), null);
					}
				}
				break;

			case _LoadState.None:
				if (_noneimageprop.IfDirtyDoClean())
				{
					if (_noneimageprop.Value != _noneimgname)
					{
						_noneimgname = _noneimageprop.Value;
						_noneimgspec = Drawable.Parse(_loadcontext, _noneimgname);
						_noneimg = DrawNode.CreateHelper(this, _noneimgspec, State, _noneimg, Nodes.Self);
						RequestLayout();
						RunImageAction(_stateprop.Value.ToString(), null);
					}
				}
				break;

			case _LoadState.Loaded:
				// The load callback in OnLayout makes this property dirty, and the following
				// _Update binds the texture. The null set on a spec change also leaves it dirty,
				// but that is consumed only once a new image has been stored in the Loaded state.
				if (_dynimageprop.IfDirtyDoClean())
				{
					var dynimage = _dynimageprop.Value;
					_op.SetTexture(dynimage.Texture);
					RequestLayout();
					RunImageAction(_stateprop.Value.ToString(), dynimage);
				}
				break;
			}
		}

		/// <summary>
		/// Builds a new scope on every call, binds the arguments as "args" and runs it. Without an
		/// ImageAction it does nothing.
		/// </summary>
		private void RunImageAction(string state, DynamicImage img)
		{
			if (ImageAction != null)
			{
				var argsscope = ImageAction.CreateScope();
				argsscope.Set("args", new imageactioneventargs(this, state, img));
				argsscope.Run();
			}
		}

		protected override void OnVisibilityChanged()
		{
			base.OnVisibilityChanged();

			// When the widget becomes really visible, the action runs again with the current
			// state, and with the image only if that state is Loaded.
			if (ReallyVisible)
			{
				DynamicImage img = null;
				_LoadState state = _stateprop.Value;
				if(state == _LoadState.Loaded)
				{
					img = _dynimageprop.Value;
				}
				RunImageAction(state.ToString(), img);
			}
		}

		/// <summary>
		/// Arguments handed to the image action. The state is the enum member's name, and the image
		/// is null unless the state is Loaded.
		/// </summary>
		public class imageactioneventargs : uieventargs
		{
			private DynamicImage _img;
			private string _state;

			public imageactioneventargs(Widget self, string state, DynamicImage img) 
				: base(null, self)
			{
				_state = state;
				_img = img;
			}

			public DynamicImage property_image { get { return _img; } }
			public string property_state { get { return _state; } }
		}

		/// <summary>
		/// Fills in style defaults for the none, loading, overlay and failed images when markup has
		/// not set them, using the current State. A node is rebuilt only when its name differs, and
		/// one layout request covers all the changes.
		/// </summary>
		protected override void OnStylePropertyChanged()
		{
			base.OnStylePropertyChanged();

			bool stylechanged = false;

			if(_noneimageprop.IsSet == false)
			{
				var style_none = Style.GetNoneImage(_styleproperty.Value, State);
				if(_noneimgname != style_none)
				{
					_noneimgname = style_none;
					_noneimgspec = Drawable.Parse(_loadcontext, style_none);
					_noneimg = DrawNode.CreateHelper(this, _noneimgspec, State, _noneimg, Nodes.Self);
					stylechanged = true;
				}
			}

			if(_loadimageprop.IsSet == false)
			{
				var style_loading = Style.GetLoadingImage(_styleproperty.Value, State);
				if(_loadingimgname != style_loading)
				{
					_loadingimgname = style_loading;
					_loadingimgspec = Drawable.Parse(_loadcontext, style_loading);
					_loadingimg = DrawNode.CreateHelper(this, _loadingimgspec, State, _loadingimg, Nodes.Self);
					stylechanged = true;
				}
			}

			if(_overlayprop.IsSet == false)
			{
				var style_overlay = Style.GetOverlayImage(_styleproperty.Value, State);
				if(_overlayimgname != style_overlay)
				{
					_overlayimgname = style_overlay;
					_overlayimgspec = Drawable.Parse(_loadcontext, style_overlay);
					_overlayimg = DrawNode.CreateHelper(this, _overlayimgspec, State, _overlayimg, Nodes.Self);
					stylechanged = true;
				}
			}

			if(_failimageprop.IsSet == false)
			{
				var style_fail = Style.GetFailedImage(_styleproperty.Value, State);
				if(_failedimgname != style_fail)
				{
					_failedimgname = style_fail;
					_failedimgspec = Drawable.Parse(_loadcontext, style_fail);
					_failedimg = DrawNode.CreateHelper(this, _failedimgspec, State, _failedimg, Nodes.Self);
					stylechanged = true;
				}
			}

			if(stylechanged)
			{
				RequestLayout();
			}
		}



		protected override void OnLayout(int x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
		{
			base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
			// Loads only if a load was flagged and the spec is still non-null. The flag is cleared
			// either way, so each spec change starts at most one load.
			var load = (_needsload && _imageprop.Value != null);
			_needsload = false;

			if (load)
			{
				// Priority is High when y is less than the height of the window's render area. For
				// example, with a height of 720, y = 500 gives High and y = 900 gives Low.
				var priority = DynamicImageLoadPriority.Low;
				if (y < _engine.Window.RenderAreaSize.Height)
				{
					priority = DynamicImageLoadPriority.High;
				}

				// Captured by the callback below and compared with _loadseq when the result
				// arrives.
				int loadseq = ++_loadseq;
				if (_pending_load != null)
				{
					_engine.DynamicImageLoader.CancelLoadImmediate(_pending_load);
					_pending_load = null;
				}
				// A stale result is released and dropped. A null image sets Failed; otherwise the
				// state becomes Loaded and the image is stored. Both changes dirty properties that
				// the next _Update picks up.
				_pending_load = _engine.DynamicImageLoader.LoadImmediate(_imageprop.Value, priority, delegate(DynamicImage dynimage)
				{
					if (loadseq != _loadseq)
					{
						_engine.DynamicImageLoader.ReleaseImmediate(dynimage);
						return;
					}
					if (dynimage == null)
					{
						_stateprop.Set(this, _LoadState.Failed);
					}
					else
					{
						_stateprop.Set(this, _LoadState.Loaded);
						_dynimageprop.Set(this, dynimage);
						_liveimagecount++;
						_PrintStats();
					}
				});
			}

			// In the three placeholder states _op is detached, only the matching placeholder is
			// shown over the whole layout rectangle, and the overlay is hidden.
			switch (_stateprop.Value)
			{
			case _LoadState.Failed:
				if (_op.Parent != null)
				{
					_op.Parent.Remove(_op);
				}
				if (_noneimg != null)
					_noneimg.Hide();
				if (_loadingimg != null)
					_loadingimg.Hide();
				if (_failedimg != null)
					_failedimg.Show(Nodes.Self, x, y, w, h, BaseThickness);
				if (_overlayimg != null)
					_overlayimg.Hide();
				break;

			case _LoadState.Loading:
				if (_op.Parent != null)
				{
					_op.Parent.Remove(_op);
				}
				if (_noneimg != null)
					_noneimg.Hide();
				if (_loadingimg != null)
					_loadingimg.Show(Nodes.Self, x, y, w, h, BaseThickness);
				if (_failedimg != null)
					_failedimg.Hide();
				if (_overlayimg != null)
					_overlayimg.Hide();
				break;

			case _LoadState.None:
				if (_op.Parent != null)
				{
					_op.Parent.Remove(_op);
				}
				if (_noneimg != null)
					_noneimg.Show(Nodes.Self, x, y, w, h, BaseThickness);
				if (_loadingimg != null)
					_loadingimg.Hide();
				if (_failedimg != null)
					_failedimg.Hide();
				if (_overlayimg != null)
					_overlayimg.Hide();
				break;

			// Loaded state. The texture rectangle is attached, the placeholders are hidden, and
			// the UVs plus the final rectangle are computed according to the scale mode.
			default:
				Nodes.Self.Add(_op);
				if (_noneimg != null)
					_noneimg.Hide();
				if (_loadingimg != null)
					_loadingimg.Hide();
				if (_failedimg != null)
					_failedimg.Hide();

				var dynimage = _dynimageprop.Value;
				var scalemode = _scalemode;
				// Offsets stay 0 and the size stays the full box unless MaintainAspectRatio
				// letterboxes the image.
				int xoffset = 0, yoffset = 0;
				int finalw = w;
				int finalh = h;

				switch (scalemode)
				{
					case ImageScaleMode.PerformerImage:
						{
							float u1 = dynimage.U1;
							float v1 = dynimage.V1;
							float u2 = dynimage.U2;
							float v2 = dynimage.V2;
							int originaltexturewidth = dynimage.OriginalWidth;
							int originaltextureheight = dynimage.OriginalHeight;

							// Trims 1% of the UV span from each side. With U1 = 0 and U2 = 1 this
							// gives u1 = 0.01 and u2 = 0.99.
							float texturecropadjustment = (dynimage.U2 - dynimage.U1) * 0.01f;
							u1 += texturecropadjustment;
							u2 -= texturecropadjustment;

							texturecropadjustment = (dynimage.V2 - dynimage.V1) * 0.01f;
							v1 += texturecropadjustment;
							v2 -= texturecropadjustment;

							var maxdim = Math.Max(originaltexturewidth, originaltextureheight);
							var mindim = Math.Min(originaltexturewidth, originaltextureheight);
							// Counts as near-square when (max − min) / max is below 0.1. For
							// example, 100×95 gives 0.05 and takes this branch, while 100×80 gives
							// 0.2 and does not. Equal dimensions always land here.
							if (((double)(maxdim - mindim) / (double)maxdim) < 0.1) //almost square
							{
								//ok, here's the deal. Whie image come with cropping information, the authors don't always get it right.
								//to compensate for that, we'll center the pixels that are cropped in, as we know what the pixel size
								//should have been at least.
								//this results in a 3 pixel border in our longest dimension being cropped off image. This shouldn't be
								//obvious, as the image should be 3 pixels of emptyness around all of the images. If there aren't 3 empty
								//pixels in the long dimension.. dang, that sucks.
								if (originaltexturewidth > originaltextureheight)
								{
									var aspect = 6.0f / w * dynimage.U2 - dynimage.U1;
									u1 += aspect;
									u2 -= aspect;
									// The longer dimension, or both when they are equal, is
									// reduced by 12 before the aspect comparison below.
									originaltexturewidth -= 12;
								}
								else if (originaltextureheight > originaltexturewidth)
								{
									var aspect = 6.0f / h * dynimage.V2 - dynimage.V1;
									v1 += aspect;
									v2 -= aspect;
									originaltextureheight -= 12;
								}
								else
								{
									var aspect1 = 6.0f / w * dynimage.U2 - dynimage.U1;
									var aspect2 = 6.0f / h * dynimage.V2 - dynimage.V1;
									u1 += aspect1;
									u2 -= aspect1;
									v1 += aspect2;
									v2 -= aspect2;
									originaltexturewidth -= 12;
									originaltextureheight -= 12;
								}

								var textureaspect = (float)originaltexturewidth / (float)originaltextureheight;
								var imageaspect = (float)w / (float)h;
								// If the texture is wider than the box, equal amounts are cut from
								// the left and right. Otherwise the vertical excess is split 20%
								// from the top and 80% from the bottom. For an excess of 0.1 that
								// is 0.02 at the top and 0.08 at the bottom.
								if (textureaspect > imageaspect)
								{
									var uleft = imageaspect / textureaspect * (u2 - u1);
									var clip = ((u2 - u1) - uleft) / 2;
									u1 += clip;
									u2 -= clip;
								}
								else
								{
									var vleft = (textureaspect / imageaspect) * (v2 - v1);
									var clip1 = Math.Abs(((v2 - v1) - vleft) * .2f);
									var clip2 = Math.Abs(((v2 - v1) - vleft) * .8f);
									v1 += clip1;
									v2 -= clip2;
								}
							}
							//P4 aspect correction
							else if (originaltexturewidth > originaltextureheight && ((double)originaltexturewidth / (double)originaltextureheight) < 1.5) //horizontally aligned and close to 1:1
							{
								var textureaspect = (float)originaltexturewidth / (float)originaltextureheight;
								var vleft = ((float)w / (float)h / textureaspect) * (v2 - v1);
								// The top factor is 0 and the bottom factor is 1, so the whole
								// vertical trim comes off the bottom. Math.Abs keeps the trim
								// amount positive.
								var clip1 = Math.Abs(((v2 - v1) - vleft) * 0f);
								var clip2 = Math.Abs(((v2 - v1) - vleft) * 1f);
								v1 += clip1;
								v2 -= clip2;
							}
							else if (originaltexturewidth > originaltextureheight) //it's wide.
							{
								var textureaspect = (float)originaltexturewidth / (float)originaltextureheight;
								var uleft = ((float)w / (float)h / textureaspect) * (u2 - u1);
								// Textures wide by a ratio of 1.5 or more are trimmed equally on
								// the left and right.
								var clip = Math.Abs(((u2 - u1) - uleft) / 2);
								u1 += clip;
								u2 -= clip;
							}
							else
							{
								// Taller textures that are not near-square use the same 20/80
								// top-to-bottom vertical split as above.
								var textureaspect = (float)originaltexturewidth / (float)originaltextureheight;
								var imageaspect = (float)w / (float)h;
								var vleft = (textureaspect / imageaspect) * (v2 - v1);
								var clip1 = Math.Abs(((v2 - v1) - vleft) * .2f);
								var clip2 = Math.Abs(((v2 - v1) - vleft) * .8f);
								v1 += clip1;
								v2 -= clip2;
							}
							finalw = w;
							finalh = h;
							_op.SetRectangleTexture(u1, v1, u2, v2);
							_op.MarkDirtyGeometry();
						}
						break;

					case ImageScaleMode.Stretch:
						{
							var u1 = dynimage.U1;
							var v1 = dynimage.V1;
							var u2 = dynimage.U2;
							var v2 = dynimage.V2;
							// Custom crop values are percentages of the span per side. For
							// example, Left = 10 with a U span of 1 moves u1 in by 0.1. The image
							// then fills the whole box.
							u1 += (dynimage.U2 - dynimage.U1) * _customcropproperty.Value.Left / 100f;
							u2 -= (dynimage.U2 - dynimage.U1) * _customcropproperty.Value.Right / 100f;
							v1 += (dynimage.V2 - dynimage.V1) * _customcropproperty.Value.Top / 100f;
							v2 -= (dynimage.V2 - dynimage.V1) * _customcropproperty.Value.Bottom / 100f;
							finalw = w;
							finalh = h;
							_op.SetRectangleTexture(u1, v1, u2, v2);
							_op.MarkDirtyGeometry();
						}
						break;

					default:
						{
							var u1 = dynimage.U1;
							var v1 = dynimage.V1;
							var u2 = dynimage.U2;
							var v2 = dynimage.V2;
							// The Crop bit trims 1.5% of the span from each side. The bit is then
							// cleared so that only the base mode decides the sizing below.
							if ((scalemode & ImageScaleMode.Crop) != 0)
							{
								var texturecropadjustment = (dynimage.U2 - dynimage.U1) * 0.015f;
								u1 += texturecropadjustment;
								u2 -= texturecropadjustment;

								texturecropadjustment = (dynimage.V2 - dynimage.V1) * 0.015f;
								v1 += texturecropadjustment;
								v2 -= texturecropadjustment;
							}
							scalemode &= ~ImageScaleMode.Crop;

							var originaltexturewidth = (float)dynimage.OriginalWidth;
							var originaltextureheight = (float)dynimage.OriginalHeight;

							if (scalemode == ImageScaleMode.Auto)
							{
								float longdim, shortdim;
								if (originaltexturewidth > originaltextureheight)
								{
									longdim = originaltexturewidth;
									shortdim = originaltextureheight;
								}
								else
								{
									longdim = originaltextureheight;
									shortdim = originaltexturewidth;
								}
								// Auto picks Stretch when the short side divided by the long side
								// is above 0.85, and MaintainAspectRatio otherwise. For example,
								// 100×90 gives 0.9 and stretches, while 100×50 gives 0.5 and keeps
								// its aspect ratio.
								if ((shortdim / longdim) > 0.85f)
								{
									scalemode = ImageScaleMode.Stretch;
								}
								else
								{
									scalemode = ImageScaleMode.MaintainAspectRatio;
								}
							}

							int finalimagewidth = w;
							int finalimageheight = h;

							switch (scalemode)
							{
								case ImageScaleMode.Stretch:
									finalw = finalimagewidth;
									finalh = finalimageheight;
									break;

								case ImageScaleMode.MaintainAspectRatio:
									var originaltextureaspectratio = (float)originaltexturewidth / (float)originaltextureheight;
									var finalimageaspectratio = (float)finalimagewidth / (float)finalimageheight;
									// Fits the image inside the box and centres it. For a 200×100
									// box (aspect 2) and a 400×100 texture (aspect 4): finalw =
									// 200, finalh = 100·2/4 = 50, yoffset = 25.
									if (originaltextureaspectratio > finalimageaspectratio) //use max width scaling
									{
										finalw = finalimagewidth;
										finalh = (int)((float)finalimageheight * finalimageaspectratio / originaltextureaspectratio);
										yoffset = (finalimageheight - finalh) / 2;
									}
									else //use max height scaling
									{
										finalw = (int)((float)finalimagewidth * originaltextureaspectratio / finalimageaspectratio);
										finalh = finalimageheight;
										xoffset = (finalimagewidth - finalw) / 2;
									}
									break;

								case ImageScaleMode.MaintainAspectRatioFill:
									finalw = finalimagewidth;
									finalh = finalimageheight;
									// Only the axis being cut reads the alignment: a horizontal
									// cut checks the suffix (center, left, right) and a vertical
									// cut checks the prefix (middle, top, bottom). For example,
									// "topleft" with a wide texture uses "left". An empty value
									// means middlecenter.
									var alignment = _fillalignmentproperty.Value;
									if (alignment == null || alignment == "")
									{
										alignment = "middlecenter";
									}
									originaltextureaspectratio = (float)originaltexturewidth / (float)originaltextureheight;
									finalimageaspectratio = (float)finalimagewidth / (float)finalimageheight;
									if (originaltextureaspectratio > finalimageaspectratio) //cut horizontally
									{
										// Example: box aspect 1, texture aspect 2, U span 1. Then
										// uleft = 0.5, and "center" cuts 0.25 from each side,
										// giving u = 0.25…0.75.
										var uleft = (finalimageaspectratio / originaltextureaspectratio) * (u2 - u1);
										if (alignment.EndsWith("center"))
										{
											var clip = ((u2 - u1) - uleft) / 2;
											u1 += clip;
											u2 -= clip;
										}
										else if (alignment.EndsWith("left"))
										{
											u2 = u1 + uleft;
										}
										else if (alignment.EndsWith("right"))
										{
											u1 = u2 - uleft;
										}
										else
										{
											throw new Exception("invalid fillalignment:" + alignment);
										}
									}
									else //cut vertically
									{
										var vleft = (originaltextureaspectratio / finalimageaspectratio) * (v2 - v1);
										if (alignment.StartsWith("middle"))
										{
											var clip = ((v2 - v1) - vleft) / 2;
											v1 += clip;
											v2 -= clip;
										}
										else if (alignment.StartsWith("top"))
										{
											v2 = v1 + vleft;
										}
										else if (alignment.StartsWith("bottom"))
										{
											v1 = v2 - vleft;
										}
										else
										{
											throw new Exception("invalid fillalignment:" + alignment);
										}
									}
									break;

								default:
									// Reached for any base mode left after the Crop bit is removed
									// that none of the cases above handle.
									throw new InvalidOperationException();
							}
							_op.SetRectangleTexture(u1, v1, u2, v2);
							_op.MarkDirtyGeometry();
						}
						break;
				}

				// The overlay is drawn over the final image rectangle rather than the whole box,
				// one thickness above the texture.
				_op.SetRectangleLocation(xoffset + x, yoffset + y);
				_op.SetRectangleSize(finalw, finalh);
				_op.ExtraZ = BaseThickness;
				_op.MarkDirtyGeometry();
				if (_overlayimg != null)
					_overlayimg.Show(Nodes.Self, xoffset + x, yoffset + y, finalw, finalh, BaseThickness + 1);
				break;
			}
		}

		/// <summary>
		/// Each state reports its content size plus padding, resolved against the measure
		/// constraints. Placeholder states with no parsed drawable report only the padding.
		/// </summary>
		protected override void OnMeasure(Mezz mw, Mezz mh, Rectangle clip)
		{
			var p = GetPadding();
			DynamicImage img;

			switch (_stateprop.Value)
			{
				case _LoadState.Loaded:
					img = _dynimageprop.Value;
					// Applies only when a width or height limit is set, and a missing limit counts
					// as int.MaxValue. If the natural size plus padding fits, that size is used;
					// otherwise the image is scaled to fit the space left after padding, keeping
					// its aspect ratio.
					if (_maxsizeprop.IsSet && (_maxsizeprop.Value.Width != null || _maxsizeprop.Value.Height != null))
					{
						var maxwidth = _maxsizeprop.Value.Width ?? int.MaxValue;
						var maxheight = _maxsizeprop.Value.Height ?? int.MaxValue;
						if (img.OriginalWidth + p.TotalWidth <= maxwidth && img.OriginalHeight + p.TotalHeight <= maxheight)
						{
							SetMeasureSize(
								Mezz.Resolve(img.OriginalWidth + p.TotalWidth, mw),
								Mezz.Resolve(img.OriginalHeight + p.TotalHeight, mh)
							);
						}
						else
						{
							var availablewidth = maxwidth - p.TotalWidth;
							var availableheight = maxheight - p.TotalHeight;
							double imgaspectratio = (double)img.OriginalWidth / (double)img.OriginalHeight;
							double availableaspectratio = (double)availablewidth / (double)availableheight;
							// Example: a 400×200 image, zero padding and a maximum width of 200
							// with no height limit. The image aspect of 2 exceeds the available
							// aspect, so the width is 200 and the height is 200 / 2 = 100.
							if (imgaspectratio > availableaspectratio) //use maximum available width
							{
								SetMeasureSize(
									Mezz.Resolve(maxwidth, mw),
									Mezz.Resolve((int)((double)(availablewidth / imgaspectratio)), mh)
									);
							}
							else //use maximum available height
							{
								SetMeasureSize(
									Mezz.Resolve((int)((double)availableheight * imgaspectratio), mw),
									Mezz.Resolve(maxheight, mh)
									);
							}
						}
					}
					else
					{
						SetMeasureSize(
							Mezz.Resolve(img.OriginalWidth + p.TotalWidth, mw),
							Mezz.Resolve(img.OriginalHeight + p.TotalHeight, mh)
						);
					}
					break;

				case _LoadState.Loading:
					// The loading drawable's intrinsic size plus padding, the same rule as the
					// failed and none cases below.
					if (_loadingimgspec != null)
					{
						SetMeasureSize(
							Mezz.Resolve(_loadingimgspec.IntrinsicSize.Width + p.TotalWidth, mw),
							Mezz.Resolve(_loadingimgspec.IntrinsicSize.Height + p.TotalHeight, mh)
							);
					}
					else
					{
						SetMeasureSize(
							Mezz.Resolve(p.TotalWidth, mw),
							Mezz.Resolve(p.TotalHeight, mh)
							);
					}
					break;

				case _LoadState.Failed:
					if (_failedimgspec != null)
					{
						SetMeasureSize(
							Mezz.Resolve(_failedimgspec.IntrinsicSize.Width + p.TotalWidth, mw),
							Mezz.Resolve(_failedimgspec.IntrinsicSize.Height + p.TotalHeight, mh)
							);
					}
					else
					{
						SetMeasureSize(
							Mezz.Resolve(p.TotalWidth, mw),
							Mezz.Resolve(p.TotalHeight, mh)
							);
					}
					break;

				case _LoadState.None:
					if (_noneimgspec != null)
					{
						SetMeasureSize(
							Mezz.Resolve(_noneimgspec.IntrinsicSize.Width + p.TotalWidth, mw),
							Mezz.Resolve(_noneimgspec.IntrinsicSize.Height + p.TotalHeight, mh)
							);
					}
					else
					{
						SetMeasureSize(
							Mezz.Resolve(p.TotalWidth, mw),
							Mezz.Resolve(p.TotalHeight, mh)
							);
					}
					break;

				default:
					// Throws for any state value outside the four enum members.
					throw new InvalidOperationException();
			}
		}
	} //end class DynamicImageWidget
} //end namespace
