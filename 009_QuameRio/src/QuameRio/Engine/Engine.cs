/*
 * Turns raw window input into hit-tested touch, hover and wheel events, keeps the stacked list of
 * top-level window widgets, and drives the update and render passes. The constructor builds the
 * font engine from the window's scale and then assigns Window, whose setter subscribes the ev_
 * handlers. Each input handler hit-tests RootRenNode, finds the top-level window among the hits,
 * commits input and dismisses popups, then dispatches through TouchNode. Widgets and objects queue
 * themselves through the AddDirty methods. Update drains those queues, and Render batches and
 * draws RootRenNode on the DeviceTarget.
 */
using System;
using System.Linq;
using Base;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Imagoo;

namespace QuameRio
{
	public class Engine
	{
		#region Members

		public Timers    Timers;
		public DeviceTarget DeviceTarget;
		public DynamicImageLoader DynamicImageLoader;
		Language _currlang;

		public delegate void SaveDefaultLanguageCB(string name);
		/// <summary>
		/// Called by the CurrentLanguage setter without a null check, so it must be assigned before
		/// that setter is used.
		/// </summary>
		public static SaveDefaultLanguageCB SaveDefaultLanguage;

		public delegate string GetDefaultLanguageCB();
		/// <summary>
		/// Called by every AddLanguage, so it must be assigned before any language is added.
		/// </summary>
		public static GetDefaultLanguageCB GetDefaultLanguage;

		public delegate Stream GetStreamDelegate();
		public delegate DeviceTexture TextureNewDelegate(ulong group);
		public delegate void TextureLoadedDelegate(DeviceTexture texture, ulong group, int memsize, double u1, double v1, double u2, double v2, int origw, int origh);

		public Language CurrentLanguage
		{
			get { return _currlang; }
			// A null value throws when KeyName is read; AddLanguage writes _currlang directly and
			// so does not save its choice.
			set
			{
				_currlang = value;
				SaveDefaultLanguage(_currlang.KeyName);
			}
		}

		public System.Action EntryThunk;
		public System.Action ExitThunk;

		/// <summary>
		/// Refreshed by each input handler and by NotIdle; 1.5 seconds without input makes
		/// IdleTimeMilliseconds read 1500.
		/// </summary>
		DateTime    _lastnonidletime;

		Window _win;

		public Window Window
		{
			get { return _win; }
			// The old window's handlers are removed before the new one is stored, so setting the
			// same window again still leaves one subscription each; Init runs before subscribing.
			private set {
				if (_win != null) {
					_win.KeyPress -= ev_KeyPress;
					_win.PrimaryMouseDown -= ev_PrimaryMouseDown;
					_win.PrimaryMouseMove -= ev_PrimaryMouseMove;
					_win.PrimaryMouseUp -= ev_PrimaryMouseUp;
					_win.SecondaryMouseClick -= ev_SecondaryMouseClick;
					_win.MouseWheel -= ev_MouseWheel;
					_win.MouseEnter -= ev_MouseEnter;
					_win.MouseLeave -= ev_MouseLeave;
					_win.SizeChanged -= ev_SizeChanged;
				}
				_win = value;
				if (_win != null) {
					_win.Init();
					_win.KeyPress += ev_KeyPress;
					_win.PrimaryMouseDown += ev_PrimaryMouseDown;
					_win.PrimaryMouseMove += ev_PrimaryMouseMove;
					_win.PrimaryMouseUp += ev_PrimaryMouseUp;
					_win.SecondaryMouseClick += ev_SecondaryMouseClick;
					_win.MouseWheel += ev_MouseWheel;
					_win.MouseEnter += ev_MouseEnter;
					_win.MouseLeave += ev_MouseLeave;
					_win.SizeChanged += ev_SizeChanged;
				}
			}
		}

		/// <summary>
		/// Pending first press of a possible double click: its position, its time (null when none
		/// is pending) and its first hit widget.
		/// </summary>
		int _dblclickx;
		int _dblclicky;
		DateTime? _dblclicktime;
		Widget _dblclickwidget;

		Dictionary<string, TextFont>          _fonts = new Dictionary<string,TextFont>();
		List<WindowWidget>                    _toplevel_widgets = new List<WindowWidget>();
		List<Language>                     _languages = new List<Language>();

		public FontTextureManager             FontTextureManager = new FontTextureManager();

		const int FONTCODEVERSION = 11;
		public string FontCacheDir;

		/// <summary>
		/// True from a primary press that started a touch until its release; while set, secondary
		/// clicks are ignored and moves go to DoTouchMove.
		/// </summary>
		bool               _pressed;
		bool               _isshiftpressed;
		public Point? CurrentMousePosition;
		/// <summary>
		/// Hits captured at the press; later moves and the release are sent to these nodes even
		/// after the pointer has left them.
		/// </summary>
		HitList            _touchnoderoot;
		bool               _didloadfontcache;

		bool               _rendertrace;
		public List<string> GetFontNames()
		{
			return new List<string>(_fonts.Keys);
		}

		public bool        LayoutTrace;

		public UiScriptObject UI { get; set; }
		public string         ProjectDirectory;

		Fontagoo.Engine    _fontengine;
		Fontagoo.NotoFontSource _fountsource;

		public int IdleTimeMilliseconds
		{
			get { return (int) (DateTime.Now - _lastnonidletime).TotalMilliseconds; }
		}

		public void NotIdle()
		{
			_lastnonidletime = DateTime.Now;
		}

		/// <summary>
		/// Desktop only: the cursor comes from the top-level window under the pointer, or is the
		/// default when nothing is hit or a popup is shown over a non-popup window.
		/// </summary>
		void _UpdateClickabilityIndicator()
		{
			if (Window.DeviceClass != DeviceClass.Desktop)
				return;

			if (!CurrentMousePosition.HasValue)
				return;

			var renhits = RenderHelper.HitTest(RootRenNode, CurrentMousePosition.Value.X, CurrentMousePosition.Value.Y, HitFlags.None);
			var root = FindToplevelWindow(renhits);

			if (root != null && (root is PopupWidget || !IsPopupShown())) {
				var c = root.GetCursorState(renhits);
				_win.Cursor = c.HasValue ? c.Value : CursorType.Default;
			}
			else {
				_win.Cursor = CursorType.Default;
			}
		}

		public List<WindowWidget> GetWindows()
		{
			var ret = new List<WindowWidget>();
			foreach (var win in _toplevel_widgets)
			{
				if (win.IsTransparent) continue;
				ret.Add(win);
			}
			return ret;
		}

		void ev_SizeChanged()
		{
			_lastnonidletime = DateTime.Now;

			// Only a change of scale factor clears caches; a plain resize just counts as activity.
			if (FontEngine.Scale != Window.ScaleFactor)
				ev_ScaleFactorChanged();
		}

		void ev_ScaleFactorChanged()
		{
			ProcessScaleFactor(Window.ScaleFactor);
		}

		/// <summary>
		/// The scale is stored before the caches are cleared, so glyphs rasterized afterwards use
		/// it; font textures, each font's cache and the run cache are dropped before
		/// ScaleFactorChanged fires.
		/// </summary>
		void ProcessScaleFactor(float scale)
		{
			Log.WriteTrace("[quamerio] Window changed from {0} to {1}", FontEngine.Scale, scale);

			FontEngine.Scale = scale;
			FontTextureManager.Clear();
			foreach (var f in _fonts.Values)
				f.ClearFontCache();

			RunList.ClearCache();
			if (ScaleFactorChanged != null)
				ScaleFactorChanged();
		}

		public event System.Action ScaleFactorChanged;

		void ev_SecondaryMouseClick(bool shifted, int x, int y)
		{
			if (_pressed)
				return;

			_lastnonidletime = DateTime.Now;

			_isshiftpressed = shifted;
			CurrentMousePosition = new Point(x, y);

			var renhits = RenderHelper.HitTest(RootRenNode, x, y, HitFlags.None);
			if (renhits.Count == 0)
				return;

			var root = FindToplevelWindow(renhits);
			if (root != null) {
				var wasPopupShowing = IsPopupShown();
				// Clicking into a window that is not for input commits any active text input
				// first.
				if (!root.IsForInput) InputWidget.CommitIfActive();

				UI.OnDismissPopups(root);

				// A click on a non-popup window while a popup was open only dismisses the popup;
				// visibility is sampled before OnDismissPopups closes it.
				if (!(root is PopupWidget) && wasPopupShowing)
					return;

				UI.OnPreMouseAction(renhits);

				// keep these hits so that we can cancel the event if the popup is closed and a new one is opened
				_touchnoderoot = renhits;
				TouchNode.DoTouchRightClick(_touchnoderoot, new TouchRightClickEvent { Shifted = shifted, X = x, Y = y, Hits = renhits});
			}
		}

		public bool IsShiftPressed
		{
			get { return _isshiftpressed; }
		}

		bool ev_KeyPress(KeyEvent ev)
		{
			_lastnonidletime = DateTime.Now;

			return false;
		}

		void ev_PrimaryMouseDown(bool shifted, int x, int y)
		{
			_lastnonidletime = DateTime.Now;

			CurrentMousePosition = new Point(x, y);

			var hits = RenderHelper.HitTest(RootRenNode, x, y, HitFlags.None);
			if (hits.Count == 0)
				return;

			bool dblclick = false;
			// A press at most 30 pixels away on each axis and at most 300 ms after the pending one
			// is a double click: (100,100) then (120,95) 250 ms later qualifies. Any second press
			// clears the pending one.
			if (_dblclicktime != null)
			{
				var dx = x - _dblclickx;
				var dy = y - _dblclicky;
				TimeSpan dt = DateTime.Now - _dblclicktime.Value;

				// allow a little slop
				if (Math.Abs(dx) <= 30 && Math.Abs(dy) <= 30 && dt.TotalMilliseconds <= 300)
				{
					dblclick = true;
				}

				_dblclicktime = null;
			}

			_isshiftpressed = shifted;
			var root = FindToplevelWindow(hits);

			// _dblclicktime is always null here, so each press that hits a window and is not a
			// double click becomes the new pending first press.
			if (!dblclick && _dblclicktime == null && root != null)
			{
				_dblclicktime = DateTime.Now;
				_dblclickx = x;
				_dblclicky = y;
				_dblclickwidget = hits[0].Widget;
			}

			_touchnoderoot = null;

			if (root != null)
			{
				var wasPopupShowing = IsPopupShown();

				if (!root.IsForInput) InputWidget.CommitIfActive();
				UI.OnDismissPopups(root);

				// A double click is not swallowed by a showing popup, unlike a single press.
				if (!(root is PopupWidget) && wasPopupShowing && !dblclick)
					return;
				UI.OnPreMouseAction(hits);

				_touchnoderoot = hits;

				// keep these hits so that we can cancel the event if the popup is closed and a new one is opened
				if (dblclick)
				{
					// Fires only when the first hit is the same widget as at the first press; a
					// double click does not set _pressed, so its release is ignored.
					if (hits[0].Widget == _dblclickwidget)
					{
						TouchNode.DoTouchDoubleClick(hits, new TouchDoubleClickEvent { Shifted = shifted, X = x, Y = y, Hits = hits});
					}
				}
				else
				{
					_pressed = true;
					TouchNode.DoTouchStart(hits, new TouchStartEvent { Shifted = shifted, X = x, Y = y, Hits = hits});
				}
			}

			_UpdateClickabilityIndicator();
		}

		void ev_PrimaryMouseMove(bool shifted, int x, int y)
		{
			_lastnonidletime = DateTime.Now;

			CurrentMousePosition = new Point(x, y);

			var hits = RenderHelper.HitTest(RootRenNode, x, y, HitFlags.IncludeToolTips);
			if (hits.Count == 0)
				return;

			// During a press the event goes to the nodes hit at the press, while Hits carries what
			// is under the pointer now.
			if (_pressed) {
				if (_touchnoderoot != null)
					TouchNode.DoTouchMove(_touchnoderoot, new TouchMoveEvent { Shifted = shifted, X = x, Y = y, Hits = hits});
			}
			else if (Window.DeviceClass == DeviceClass.Desktop) {
				var root = FindToplevelWindow(hits);
				// Hovering a non-popup window while a popup is shown sends a hover with no hits.
				if (root != null && (root is PopupWidget || !IsPopupShown()))
					TouchNode.DoMouseHover(hits, new MouseEnterEvent { X = x, Y = y, Hits = hits});
				else
					TouchNode.DoMouseHover(null, new MouseEnterEvent { X = x, Y = y, Hits = null});
			}
				
			_UpdateClickabilityIndicator();
		}

		void ev_PrimaryMouseUp(bool shifted, int x, int y)
		{
			_lastnonidletime = DateTime.Now;

			CurrentMousePosition = new Point(x, y);

			if (!_pressed)
				return;

			_pressed = false;

			if (_touchnoderoot != null) {
				TouchNode.DoTouchDone(_touchnoderoot, new TouchDoneEvent { Shifted = shifted, X = x, Y = y, Hits = _touchnoderoot});
				_touchnoderoot = null;
			}

			if (Window.DeviceClass == DeviceClass.Desktop) {
				var hits = RenderHelper.HitTest(RootRenNode, x, y, HitFlags.None);
				TouchNode.DoMouseHover(hits, new MouseEnterEvent { X = x, Y = y, Hits = hits});
			}
			_UpdateClickabilityIndicator();

			_isshiftpressed = false;
		}

		void ev_MouseEnter()
		{
			_lastnonidletime = DateTime.Now;
		}

		void ev_MouseLeave()
		{
			_lastnonidletime = DateTime.Now;

			// Clearing the position also stops _UpdateClickabilityIndicator from changing the
			// cursor until the pointer returns.
			Widget.HideToolTip();

			CurrentMousePosition = null;

			TouchNode.DoMouseLeaveWindow();
		}

		void ev_MouseWheel(int x, int y, double verticallines, double horizontallines, bool reversed, bool ispixels, WheelPhase? phase)
		{
			_lastnonidletime = DateTime.Now;

			if (Window.DeviceClass != DeviceClass.Desktop)
				return;

			// The window is taken from the last hit, not from FindToplevelWindow, and hits
			// transparent to the wheel are excluded.
			var renhits = RenderHelper.HitTest(RootRenNode, x, y, HitFlags.ExcludeTransparentForWheel);
			if (renhits.Count == 0)
				return;

			var root = renhits[renhits.Count - 1].Widget as WindowWidget;
			if (root != null)
			{
				if (!root.IsForInput) InputWidget.CommitIfActive();

				UI.OnPreMouseAction(renhits);

				// keep these hits so that we can cancel the event if the popup is closed and a new one is opened
				TouchNode.DoMouseWheel(
					renhits,
					new MouseWheelEvent { X = x, Y = y, Hits = renhits, VerticalLines = verticallines, HorizontalLines = horizontallines, Reversed = reversed, IsPixels = ispixels, Phase = phase }
				);

				if (root is PopupWidget || !IsPopupShown())
					TouchNode.DoMouseHover(renhits, new MouseEnterEvent { X = x, Y = y, Hits = renhits });
			}
		}

		/// <summary>
		/// Skips transparent windows, and optionally wheel-transparent ones and tooltips, from the
		/// top of the stack; true only when win is the first one left.
		/// </summary>
		bool IsTopMostWindow(WindowWidget win, bool skiptooltips = false, bool forwheel = false)
		{
			int iwin = _toplevel_widgets.Count - 1;
			while (
				iwin >= 0 &&
				(
				 _toplevel_widgets[iwin].IsTransparent ||
				 (forwheel && _toplevel_widgets[iwin].IsTransparentToWheel) ||
				 (skiptooltips && _toplevel_widgets[iwin] is ToolTipWidget)
				)
			)
			{
				--iwin;
			}

			if (iwin < 0)
				return false;

			return win == _toplevel_widgets[iwin];
		}

		bool IsPopupShown()
		{
			int iwin = _toplevel_widgets.Count - 1;
			while (iwin >= 0 && (_toplevel_widgets[iwin].IsTransparent))
			{
				--iwin;
			}

			if (iwin < 0)
				return false;

			return _toplevel_widgets[iwin] is PopupWidget;
		}

		/// <summary>
		/// Returns the first window in hit order that is not transparent and not skipped by the
		/// flags, or null.
		/// </summary>
		WindowWidget FindToplevelWindow(HitList hits, bool skiptooltips = false, bool forwheel = false)
		{
			foreach (var n in hits)
			{
				var window = n.Widget as WindowWidget;
				if (window != null)
				{
					if (window.IsTransparent)
						continue;

					if (forwheel && window.IsTransparentToWheel)
						continue;

					if (skiptooltips && (window is ToolTipWidget))
						continue;

					return window;
				}
			}

			return null;
		}

		public TextFont GetFont(string fontname)
		{
			// Fonts are initialized once, on the first lookup; fonts added by AddFontDefinition
			// after that are not initialized here.
			if (!_didloadfontcache)
			{
				_didloadfontcache = true;
				foreach (var tf in _fonts.Values)
					tf.Init();
			}

			TextFont font;

			if (_fonts.TryGetValue(fontname, out font))
				return font;

			throw new Exception("font not found: " + fontname);
		}

		public Language GetLanguage(string keyname)
		{
			foreach (var l in _languages)
				if (l.KeyName == keyname)
					return l;

			return null;
		}

		public IList<Language> Languages
		{
			get { return _languages; }
		}

		public bool RenderTrace
		{
			get { return _rendertrace; }
			set { _rendertrace = value; }
		}

		/// <summary>
		/// Places win just above the highest non-transparent window, so [A, B, T] with T
		/// transparent becomes [A, B, win, T]; when every entry is transparent or the list is
		/// empty, win is appended at the end.
		/// </summary>
		internal void AddTopLevel(WindowWidget win)
		{
			_toplevel_widgets.Remove(win);

			int i = _toplevel_widgets.Count - 1;
			while (i >= 0)
			{
				if (!_toplevel_widgets[i].IsTransparent)
					break;

				--i;
			}
			if (i < 0)
			{
				_toplevel_widgets.Add(win);
			}
			else
			{
				_toplevel_widgets.Insert(i+1, win);
			}

			// ensure that z pushes are sequential
			i = 0;
			foreach (var w in _toplevel_widgets)
			{
				var ez = i++ * 8000;
				if (w.Nodes.Self.ExtraZ != ez)
				{
					w.Nodes.Self.ExtraZ = ez;
					w.Nodes.Self.MarkDirty();
				}
			}

			ForceUpdate = true;
		}

		internal void RemoveTopLevel(WindowWidget win)
		{
			// Leaves the remaining windows' ExtraZ values as they are until the next AddTopLevel.
			_toplevel_widgets.Remove(win);
		}

		#region Public API
		#region Window Size Functions

		/// <summary>
		/// Snaps to a device pixel: at scale 1.5, 10.5 is 15.75 device pixels, floors to 15 and
		/// returns 10; GridFitUp would give 16 and about 10.667.
		/// </summary>
		public float GridFitDown(float v)
		{
			// EX-A to grid fit when display dpi is weird, need scale factor from window
			return (float) Math.Floor(v * Window.ScaleFactor) / Window.ScaleFactor;
		}

		public float GridFitUp(float v)
		{
			// EX-A to grid fit when display dpi is weird, need scale factor from window
			return (float) Math.Ceiling(v * Window.ScaleFactor) / Window.ScaleFactor;
		}
		#endregion
		#endregion
		#endregion

		public Fontagoo.Engine FontEngine { get { return _fontengine; } }
		public Fontagoo.NotoFontSource FontSource { get { return _fountsource; } }

		internal Widget[] _dirtywidgets = new Widget[1000];
		internal IUpdatable[] _dirtyobjects = new IUpdatable[1000];
		internal WindowWidget[] _dirtytopwidgets = new WindowWidget[50];
		public RenNode RootRenNode = new RenNode(null);

		bool _firstrender = true;

		public Engine(DeviceTarget target, Window win)
		{
			if (win == null)
				throw new Exception("Window passed in must be non-null");

			// The font engine takes this window's scale before Window is assigned, and the target
			// is linked back to this engine before the image loader is made.
			_fontengine = new Fontagoo.Engine(win.ScaleFactor, false);
			_fountsource = new Fontagoo.NotoFontSource(_fontengine, null);
			_lastnonidletime = DateTime.Now;
			Window = win;
			Timers = new Timers();
			target.Engine = this;
			DeviceTarget = target;
			DynamicImageLoader = new DynamicImageLoader(this);
		}

		public void AddLanguage(string keyname, string displayname, string displaynativename, bool beta)
		{
			var d = new Language { KeyName = keyname, DisplayName = displayname, DisplayNativeName = displaynativename, Beta = beta };

			_languages.Add(d);
			// The first language added becomes current, and a later one matching
			// GetDefaultLanguage replaces it.
			if (_languages.Count == 1 || keyname == GetDefaultLanguage())
				_currlang = d;
		}

		public void AddFontDefinition(TextFont font)
		{
			_fonts[font.Name] = font;
		}

		int _dirtywidgetcount;
		int _dirtyobjectcount;
		int _dirtytopwidgetcount;

		public bool ForceUpdate;

		void _CheckThread()
		{
		}

		internal void AddDirtyWidget(Widget w)
		{
			_CheckThread();

			// A full queue grows by 1000 slots and is copied, so 1000 entries become a 2000-slot
			// array.
			if (_dirtywidgetcount == _dirtywidgets.Length)
			{
				var n = new Widget[_dirtywidgets.Length + 1000];
				_dirtywidgets.CopyTo(n, 0);
				_dirtywidgets = n;
			}

			_dirtywidgets[_dirtywidgetcount++] = w;
		}

		internal void AddDirtyObject(IUpdatable w)
		{
			_CheckThread();

			if (_dirtyobjectcount == _dirtyobjects.Length)
			{
				var n = new IUpdatable[_dirtyobjects.Length + 1000];
				_dirtyobjects.CopyTo(n, 0);
				_dirtyobjects = n;
			}

			_dirtyobjects[_dirtyobjectcount++] = w;
		}

		internal void AddDirtyTopWidget(WindowWidget w)
		{
			_CheckThread();

			if (_dirtytopwidgetcount == _dirtytopwidgets.Length)
			{
				var n = new WindowWidget[_dirtytopwidgets.Length + 50];
				_dirtytopwidgets.CopyTo(n, 0);
				_dirtytopwidgets = n;
			}

			_dirtytopwidgets[_dirtytopwidgetcount++] = w;
		}

		/// <summary>
		/// Drains dirty objects, then dirty widgets, then lays out visible dirty top-level windows,
		/// repeating while those steps queued more objects or widgets. Each loop re-reads its
		/// count, so items queued during a walk are handled in that walk. Returns true when
		/// ForceUpdate was set or any widget's Update returned true.
		/// </summary>
		public bool Update()
		{
			if (_firstrender)
				PT.Start("Main.Update");

			var some = ForceUpdate;
			ForceUpdate = false;

			do
			{
				int i;

				// Walk dirty objects
				if (_firstrender)
					PT.Start(String.Format("walking {0} dirty objects", _dirtyobjectcount));
				for (i = 0; i < _dirtyobjectcount; i++)
					_dirtyobjects[i].Update();
				_dirtyobjectcount = 0;
				if (_firstrender)
					PT.End();

				// Walk dirty widgets
				if (_firstrender)
					PT.Start(String.Format("walking {0} dirty widgets", _dirtywidgetcount));
				for (i = 0; i < _dirtywidgetcount; i++) {
					if (_dirtywidgets[i].Update()) {
						some = true;
					}
				}
				_dirtywidgetcount = 0;
				if (_firstrender)
					PT.End();

				// Walk dirty toplevels
				if (_firstrender)
					PT.Start(String.Format("doing layout on {0} toplevels", _dirtytopwidgetcount));
				for (i = 0; i < _dirtytopwidgetcount; i++)
				{
					var wid = _dirtytopwidgets[i];
					if (wid.Visible)
						wid.DoLayout();
				}
				_dirtytopwidgetcount = 0;
				if (_firstrender)
					PT.End();

			} while (_dirtyobjectcount > 0 || _dirtywidgetcount > 0);

			if (_firstrender)
				PT.End();

			return some;
		}

		RenLayer _rootrenlayer;

		/// <summary>
		/// The root layer is made once, after marking the root node dirty; each call then refreshes
		/// its projection, rebuilds, sorts and draws the batches, discards cached render buffers
		/// and refreshes the cursor.
		/// </summary>
		public void Render()
		{
			if (_rootrenlayer == null) {
				RootRenNode.MarkDirty();
				_rootrenlayer = new RenLayer(false, RootRenNode, 1);
				_rootrenlayer.SetRoot();
			}
			_rootrenlayer.Projection = DeviceTarget._rootprojection;


			RenderHelper.BuildBatches(DeviceTarget, _rootrenlayer, RootRenNode, RootRenNode, false, 0);

			_rootrenlayer.Sort();

			DeviceTarget.Begin();

			_rootrenlayer.Render(DeviceTarget);

			RenBatch.DiscardRenBufferCache();

			_UpdateClickabilityIndicator();
		}

		public void GuiMainLoop()
		{
			DeviceTarget.GuiMainLoop();
		}

		public void ForceRender()
		{
			DeviceTarget.ForceRenderImmediately();
		}

		public void DumpFontInfo()
		{
		}
	}
}
