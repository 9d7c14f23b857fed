/*
 * Implements the engine's Window on Android by wrapping a native library through P/Invoke. The
 * constructor reads the display metrics once and derives a scale factor from them. It then stores
 * the screen size divided by that factor, so the rest of the program works in logical units. Spin
 * drains native events, divides pixel coordinates back into logical ones, and raises the mouse,
 * key, size and visibility events. Text and password entry go the other way: they multiply logical
 * rectangles by the factor and route native callbacks to the caller's handlers, then flag the
 * Engine to redraw.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Base;


namespace QuameRio
{
	public class OpenGlWindow : Window
	{
		/// <summary>
		/// Pixels per logical unit. It is fixed once in the constructor and is never below 1.
		/// Coordinates and sizes crossing the native boundary are divided or multiplied by it.
		/// </summary>
		private float _scalefactor;
		private bool _visible;
		private Engine _e;
		private DeviceClass _deviceclass;
		/// <summary>
		/// _width and _height hold the render area in logical units: the pixel size divided by the
		/// scale factor, then truncated.
		/// </summary>
		private int _width;
		private int _height;
		private WindowInputHandler _input_cb;
		private SubmitWindowInputHandler _submit_cb;
		/// <summary>
		/// Set to handleInput and handleSubmit when an entry opens. Keeping these delegates in
		/// fields holds a managed reference after the native call returns, so the garbage collector
		/// cannot reclaim them while native code may still call back.
		/// </summary>
		private WindowInputHandler _local_input_cb;
		private SubmitWindowInputHandler _local_submit_cb;
		private static OpenGlWindow _instance;
		private bool _isFullScreen;

		// ====================================================================
		// ANDROID
		// ====================================================================

		private bool _displayMetricsFetched;

		///<summary>
		///Check these values when determining display structures
		///</summary>
		public struct DisplayMetricsData
		{
			/// <summary>
			/// Returned by value from the native GetDisplayMetrics call, so the field order and
			/// types here must match the native layout.
			/// </summary>
			public double Density;
			/// <summary>
			/// The tablet branch of the constructor reads this as an int, so a value not listed in
			/// Density is still used as is.
			/// </summary>
			public Density DensityDPI;
			public int HeightPixels;
			public double ScaledDensity;
			public int WidthPixels;
			public double XDpi;
			public double YDpi;

			public override string ToString()
			{
				return String.Format(
					"Density:{0}, DensityDPI:{1}, HeightPixels:{2}, ScaledDensity:{3}, WidthPixels:{4}, XDpi:{5}, YDpi:{6}",
				    Density, DensityDPI, HeightPixels, ScaledDensity, WidthPixels, XDpi, YDpi
				);
			}
		}

		/// <summary>
		/// Default and Medium are the same value, 160.
		/// </summary>
		public enum Density
		{
			Default = 160,
			High = 240,
			Low = 120,
			Medium = 160,
			TV = 213,
			XHigh = 320,
			XXHigh = 480
		};

		public DeviceClass DeviceClass {
			get {
				return _deviceclass;
			}
		}

		///<summary>
		///Ratio for how many pixels a normal display has compared to this display
		///</summary>
		public float ScaleFactor {
			get {
				return _scalefactor;
			}
		}
		public float NativeScaleFactor {
			get {
				return ScaleFactor;
			}
		}

		public OpenGlWindow()
		{

			// The first read runs the native metrics query and caches the result (see
			// DisplayMetrics).
			var dispmetrix = DisplayMetrics;

			_deviceclass = GetIsPhone() ? DeviceClass.Phone : DeviceClass.Tablet;

			if (DeviceClass == DeviceClass.Phone)
			{
				float smallestdim;
				// Phone: the factor comes from the DPI along the shorter side. For example,
				// 1080x1920 at XDpi 420 gives 420/180 = 2.33, and 1080/2.33 = 463 stays above 450.
				if (dispmetrix.WidthPixels < dispmetrix.HeightPixels)
				{
					smallestdim = dispmetrix.WidthPixels;
					_scalefactor = (float)dispmetrix.XDpi/180.0f;
				}
				else
				{
					smallestdim = dispmetrix.HeightPixels;
					_scalefactor = (float)dispmetrix.YDpi/180.0f;
				}

				// Don't let the scale factor be too high
				if (smallestdim/_scalefactor < 450)
				{
					// Keeps at least 450 logical units on the short side. For example, XDpi 480
					// gives 2.67, and 1080/2.67 = 405, so the factor becomes 1080/450 = 2.4.
					_scalefactor = smallestdim/450f;
				}

			}
			else
			{


				float largestdim = Math.Max(dispmetrix.WidthPixels, dispmetrix.HeightPixels);
				float smallestdim =  Math.Min(dispmetrix.WidthPixels, dispmetrix.HeightPixels);

				// Tablet: the factor comes from the density bucket. For example, XHigh 320 gives
				// 320/130*0.8 = 1.97; a 2560x1600 screen then has 1300 by 812 logical units, above
				// both limits, so the factor is kept.
				_scalefactor = ((int)dispmetrix.DensityDPI / 130f) * 0.8f;

				// Don't let the scale factor be too high
				if (largestdim / _scalefactor < 1024)
				{
					// The two caps run in order, and the second may lower the factor again. The
					// result keeps at least 1024 logical units on the long side and 768 on the
					// short side.
					_scalefactor = (largestdim / 1024.0f);
				}
				if (smallestdim / _scalefactor < 768)
				{
					_scalefactor = (smallestdim / 768.0f);
				}

			}


			// This clamp runs last, so it can raise a capped factor back to 1. Small screens then
			// end up with fewer logical units than the minimums above.
			if (_scalefactor < 1)
			{
				_scalefactor = 1;
			}

			// Must come after the final factor is known, because it divides the native size by it.
			InitializeWindow();


			_instance = this;

			Base.Log.WriteDebug("=== Android Device Info ===========================");
			Base.Log.WriteDebug("ScaleFactor: " + ScaleFactor);
			Base.Log.WriteDebug("NativeScaleFactor: " + NativeScaleFactor);
			Base.Log.WriteDebug("DeviceClass: " + DeviceClass);
			Base.Log.WriteDebug("DisplayMetrics: " + DisplayMetrics);
			Base.Log.WriteDebug("RenderAreaSize: " + RenderAreaSize);
			Base.Log.WriteDebug("PrimaryScreenSize: " + PrimaryScreenSize);
			Base.Log.WriteDebug("===============================================");
		}

		private void InitializeWindow()
		{
			// For example, 1080x1920 pixels at factor 2.4 become 450x800; the casts truncate
			// toward zero.
			AndroidGetSize(ref _width, ref _height);

			_width = (int)(_width/ScaleFactor);
			_height = (int)(_height/ScaleFactor);



		}


		public void ShowDirectoryChooser(string title_text, string start_path, DirectoryChooserDelegate dismissed)
		{
			throw new NotSupportedException();
		}

		public event Action SizeChanged;
		public event ThreadStart LocationChanged;
		public event ThreadStart VisibleChanged;
		public event MouseClickHandler PrimaryMouseDown;
		public event MouseClickHandler PrimaryMouseMove;
		public event MouseClickHandler PrimaryMouseUp;
		public event MouseClickHandler SecondaryMouseClick;
		public event MouseWheelHandler MouseWheel;
		public event ThreadStart MouseEnter;
		public event ThreadStart MouseLeave;
		public event KeyPressHandler KeyPress;
		public event ThreadStart Closed;
		public event Action WakeUp;

		/// <summary>
		/// The accessors discard handlers, so subscribing has no effect and this event is never
		/// raised.
		/// </summary>
		public event ShortcutHandler Shortcut
		{
			add { }
			remove { }
		}


		public CursorType Cursor { set { } }
		public bool ShowCursor { set { } }

		/// <summary>
		/// MinimumSize and MaximumSize both report squares built from the current logical size: for
		/// 450x800 they are 450x450 and 800x800. Their setters ignore the value.
		/// </summary>
		public Size MinimumSize {
			get {
				var smallestdim = Math.Min(_width, _height);
				return new Size(smallestdim, smallestdim);
			}
			set { }
		}
		
		public Size MaximumSize {
			get {
				var largestdim = Math.Max(_width, _height);
				return new Size(largestdim, largestdim);
			}
			set { }
		}
		
		/// <summary>
		/// Same as RenderAreaSize and PrimaryScreenSize; all three report the whole logical screen.
		/// </summary>
		public Size WindowSize {
			get {
				return RenderAreaSize;
			}
			set { }
		}
		
		public Size RenderAreaSize {
			get {
				return new Size(_width, _height);
			}
		}

		public Padding Padding
		{
			get { return new Padding(0, 0, 0, 0); }
		}

		public Point Location
		{
			get { return new Point(0,0); }
			set { }
		}

		public string Title { set { } }

		/// <summary>
		/// Always returns null, and RenameShortcut does nothing with whatever it is given.
		/// </summary>
		public object AddShortcut(string name, string key)
		{
			return null;
		}

		public void RenameShortcut(object shortcut, string name)
		{
			
		}


		public void Init()
		{
		}

		public void SwapBuffers()
		{
			AndroidSwapBuffers();
		}

		public void SetStatusBarStyle( string style )
		{

		}

		/// <summary>
		/// The visible argument is not passed on; handlers read Visible, which Show and Hide set
		/// before calling this.
		/// </summary>
		private void OnVisibleChanged(bool visible)
		{
			if (VisibleChanged != null)
			{
				VisibleChanged();
			}

		}

		private void OnLocationChanged()
		{
			if (LocationChanged != null)
			{
				LocationChanged();
			}

		}

		private void OnSizeChanged()
		{
			if (SizeChanged != null)
			{
				SizeChanged();
			}
		}

		public bool Visible {
			get {
				return _visible;
			}
		}

		/// <summary>
		/// Must be set before Spin handles a show or resize event and before any text-entry
		/// callback arrives, since those paths write ForceUpdate on it.
		/// </summary>
		public Engine Engine
		{
			get { return _e; }
			set { _e = value; }
		}


		/// <summary>
		/// Always reports no rotation, which matches _TranslateClickToCurrentOrientation leaving
		/// coordinates unchanged.
		/// </summary>
		public DeviceOrientation Orientation
		{
			get { return DeviceOrientation.Rotate_0; }
		}

		private void _TranslateClickToCurrentOrientation(ref int x, ref int y)
		{
			//Nothing to do
		}

		public void Show()
		{
			// Raises VisibleChanged only on an actual change, so repeated calls are silent. The
			// assignment expression updates _visible first and then passes true.
			if (!_visible) {
				OnVisibleChanged(_visible = true);
			}
		}

		// A phone's window always fills the screen: shown, it is already maximized.
		public void ShowMaximized()
		{
			Show();
		}

		public bool StartFullScreen { set { } }

		public void Hide()
		{
			if (_visible) {
				OnVisibleChanged(_visible = false);
			}
		}

		public void Close()
		{
		}

		/// <summary>
		/// Close does nothing; only this method reaches the native Shutdown.
		/// </summary>
		public void ForceClose()
		{
			Shutdown();
		}

		public void BringToFront()
		{
		}

		public void SendToBack()
		{
		}


		public void FullScreen()
		{
			// Ignored while hidden. SizeChanged fires with _width and _height unchanged here; they
			// change only when Spin handles a resize event.
			if (_visible)
			{
				EnterFullScreen();
				_isFullScreen = true;

				OnSizeChanged();
			}
	 	}

		public void Maximize()
		{
			throw new NotImplementedException();
		}

		public void Minimize()
		{
			throw new NotImplementedException();
		}

		public void MinimizeToTray()
		{
			throw new NotImplementedException();
		}
		 
		public void Restore()
		{
			// Mirrors FullScreen: ignored while hidden, and it raises SizeChanged without touching
			// the stored size.
			if (_visible)
			{
				ExitFullScreen();
				_isFullScreen = false;

				OnSizeChanged();
			}
		}

		public void ChangeTextInput(Point? p, Size? s)
		{
		}

		public void ChangePasswordInput(Point? p, Size? s)
		{
		}
		 
		public void SetIsOkToCloseHandler(WindowClosingHandler handler)
		{
		}

		public void SetDragDropHandlers(DragDropIsOkHandler isokhandler, DragDropEnterExitHandler enterexithandler, DragDropDroppedHandler droppedhandler)
		{
		}

		public bool IsRectangleOnDesktop(Point upperleft, Size size)
		{
			return true;
		}

		public Size PrimaryScreenSize
		{
			get { return new Size(_width, _height); }
		}

		public bool IsMaximized
		{
			get { return false; }
		}

		public bool IsFullScreen
		{
			get { return _isFullScreen; }
		}

		public bool IsMinimized
		{
			get { return false; }
		}

		public byte[] TakeScreenshot()
		{
			return null;
		}

		public IntPtr Handle
		{
			get { return (IntPtr)0; }
		}

		private void OnClosed()
		{
			var handler = Closed;
			if (handler != null)
			{
				handler();
			}
		}

		/// <summary>
		/// The pointer handlers receive coordinates that _HandleEvent has already made logical.
		/// Each copies its event to a local before the null check, so an unsubscribe between the
		/// check and the call cannot null it.
		/// </summary>
		private void OnPrimaryMouseMove(bool shifted, int x, int y) 
		{
			_TranslateClickToCurrentOrientation(ref x, ref y);

			var primarymousemove = PrimaryMouseMove;

			if (primarymousemove != null)
			{
				primarymousemove(shifted, x, y);
			}

		}

		private void OnPrimaryMouseDown(bool shifted, int x, int y)
		{
			_TranslateClickToCurrentOrientation(ref x, ref y);

			var primarymousedown = PrimaryMouseDown;
			
			if (primarymousedown != null)
			{
				primarymousedown(shifted, x, y);
			}

		}

		private void OnPrimaryMouseUp(bool shifted, int x, int y)
		{
			_TranslateClickToCurrentOrientation(ref x, ref y);

			var primarymouseup = PrimaryMouseUp;

			if (primarymouseup != null)
			{
				primarymouseup(shifted, x, y);
			}

		}


		/// <summary>
		/// Maps the native key codes this window understands to engine key names. OnKeyPress logs
		/// any other code as a warning and drops it.
		/// </summary>
		private static Dictionary<int, string> _keyMapping = new Dictionary<int, string>
		{
			{ 4, "ANDROIDBACK" },
			{ 5, "ANDROIDMENU" },
			{ 6, "ANDROIDSEARCH" },
			{ 19, "UP" },
			{ 20, "DOWN" },
			{ 21, "LEFT" },
			{ 22, "RIGHT" },
			{ 23, "ENTER" },
			{ 92, "PAGEUP" },
			{ 93, "PAGEDOWN" }
		};
		 

		private void OnKeyPress(int key)
		{
			string keyname;

			if (_keyMapping.TryGetValue(key, out keyname))
			{
				var keypress = KeyPress;

				if (keypress != null)
				{
					keypress(new KeyEvent(false, keyname, false));
				}
			}
			else
			{
				Log.WriteWarning( "Unknown keycode: " + key );	
			}

		}

		/// <summary>
		/// Edge swipes built in _HandleEvent also reach KeyPress through this method.
		/// </summary>
		public void SendKey(KeyEvent ev)
		{
			var keypress = KeyPress;
			
			if (keypress != null)
			{
				keypress(ev);
			}
		}

		/// <summary>
		/// Sequential layout, so the four ints line up with the native record read through the
		/// pointer from AndroidPollEvent.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		private struct AndroidEvent
		{
			public int Type;
			public int Command;
			public int X;
			public int Y;
		}

		public DisplayMetricsData DisplayMetrics
		{
			get
			{
				// Queried from native code at most once per instance. Later reads return the
				// cached copy, so display changes after that are not reflected.
				if (!_displayMetricsFetched)
				{
					_displayMetrics = GetDisplayMetrics();
					_displayMetricsFetched = true;
				}

				return _displayMetrics;
			}
		}

		private DisplayMetricsData _displayMetrics;

		/// <summary>
		/// Blocks until the next event
		/// </summary>
		/// <param name="timeout">time to wait in ms</param>
		[DllImport("zalsabex", EntryPoint = "AndroidWaitForEvent")]
		private static extern void AndroidWaitForEvent(int timeout);

		public void WaitForEvent(int timeout)
		{
			AndroidWaitForEvent(timeout);
		}

		/// <summary>
		/// Equivalent to waiting for event, but might return spuriously
		/// </summary>
		/// <param name="timeout">time to wait in ms</param>
		[DllImport("zalsabex", EntryPoint = "AndroidWait")]
		private static extern void AndroidWait(int timeout);

		public void Wait(int timeout)
		{
			AndroidWait(timeout);
		}

		/// <summary>
		/// Called once to stop any running wait
		/// </summary>
		[DllImport("zalsabex", EntryPoint = "AndroidStopWaiting")]
		private static extern void AndroidStopWaiting();

		/// <summary>
		/// Ends a wait blocked in WaitForEvent or Wait.
		/// </summary>
		public void StopWaitingForEvent()
		{
			AndroidStopWaiting();
		}

		[DllImport("liblog.so", EntryPoint = "__android_log_print")]
		private static extern void __android_log_print(int level, string category, string message);


		[DllImport("zalsabex", EntryPoint = "AndroidSwapBuffers")]
		private static extern void AndroidSwapBuffers();

		[DllImport("zalsabex", EntryPoint = "AndroidInitDisplay")]
		private static extern void AndroidInitDisplay();

		[DllImport("zalsabex", EntryPoint = "AndroidInitSurface")]
		private static extern void AndroidInitSurface();

		[DllImport("zalsabex", EntryPoint = "JNISetSecondContext")]
		private static extern int JNISetSecondContext();

		[DllImport("zalsabex", EntryPoint = "JNIUnsetSecondContext")]
		private static extern void JNIUnsetSecondContext();

		[DllImport("zalsabex", EntryPoint = "EnterFullScreen")]
		private static extern void EnterFullScreen();

		[DllImport("zalsabex", EntryPoint = "ExitFullScreen")]
		private static extern void ExitFullScreen();

		/// <summary>
		/// Returns null when no event is pending; _HandleEvent reads the record right away.
		/// </summary>
		[DllImport("zalsabex", EntryPoint = "AndroidPollEvent")]
		private static extern unsafe AndroidEvent* AndroidPollEvent(int timeout);

		[DllImport("zalsabex", EntryPoint = "AndroidGetSize")]
		private static extern void AndroidGetSize(ref int width, ref int height);

		[DllImport("zalsabex", EntryPoint = "HideTextEntry")]
		private static extern void HideTextEntry(InputSubmitType submitType);

		[DllImport("zalsabex", EntryPoint = "CommitTextEntry")]
		private static extern void CommitTextEntry(InputSubmitType submitType);

		[DllImport("zalsabex", EntryPoint = "OpenTextEntry")]
		private static extern void OpenTextEntry(int x, int y, int width, int height, int multiline, int maxchars, int isPassword, string str, float textSize, int userInitiated, int hasnext, int hasprevious,  SubmitWindowInputHandler cb, WindowInputHandler realtimecb);

		[DllImport("zalsabex", EntryPoint = "GetDisplayMetrics")]
		private static extern DisplayMetricsData GetDisplayMetrics();

		[DllImport("zalsabex", EntryPoint = "GetIsPhone")]
		private static extern bool GetIsPhone();

		[DllImport("zalsabex", EntryPoint = "Shutdown")]
		private static extern void Shutdown();

		/// <summary>
		/// Handles every event that is waiting, without blocking
		/// </summary>
		public unsafe void Spin()
		{
			AndroidEvent* ev;
			// A timeout of 0 makes each poll return at once, and the loop ends at the first null.
			while ((ev = AndroidPollEvent(0)) != null)
				_HandleEvent(ev);
		}

		private unsafe void _HandleEvent(AndroidEvent* ev)
		{
			// Type 0 carries input; any other type carries a window command.
			if ((*ev).Type == 0)
			{
				switch ((*ev).Command)
				{
				case 0:
					// Pixel coordinates are divided by ScaleFactor and truncated: x 900 at factor
					// 2.4 becomes 375.
					OnPrimaryMouseDown(false, (int)((*(ev)).X/ScaleFactor), (int)((*(ev)).Y/ScaleFactor));
					break;
				case 1:
					OnPrimaryMouseUp(false, (int)((*(ev)).X/ScaleFactor), (int)((*(ev)).Y/ScaleFactor));
					break;
				case 2:
					OnPrimaryMouseMove(false, (int)((*(ev)).X/ScaleFactor), (int)((*(ev)).Y/ScaleFactor));
					break;
				case 3:
					// For key events the key code travels in X.
					OnKeyPress((*(ev)).X);
					break;
				case 5:
					// e is the vertical position as a fraction of the logical height. l compares
					// the horizontal distance with half the logical width. For example, factor 2,
					// width 540 and X -600 give 600/2/540 = 0.56, a long swipe.
					var e = (double)(*ev).Y/ScaleFactor/_height;
					var l = Math.Abs((*ev).X)/(double)ScaleFactor/_width <= 0.5 ? SwipeLength.ShortSwipe : SwipeLength.LongSwipe;
					EdgeSwipeKeyEvent edge;
					// A negative X gives Direction.Right; zero or a positive X gives
					// Direction.Left.
					if ((*ev).X < 0) {
						edge = new EdgeSwipeKeyEvent(Direction.Right, e, l);
					} else {
						edge = new EdgeSwipeKeyEvent(Direction.Left, e, l);
					}
					SendKey(edge);
					break;
				}
			}
			else
			{
				switch ((*ev).Command)
				{
				case 0:
					// Show raises VisibleChanged only if the window was hidden, but ForceUpdate is
					// set either way.
					Show();
					_e.ForceUpdate = true;
					break;
				case 1:
					Hide();
					break;
				case 2:
					// The new pixel size arrives in X and Y. It is stored in logical units before
					// the surface is reinitialized and SizeChanged is raised.
					_width = (int)((*(ev)).X / ScaleFactor);
					_height = (int)((*(ev)).Y / ScaleFactor);
					AndroidInitSurface();
					OnSizeChanged();
					_e.ForceUpdate = true;
					break;
				}
			}
		}

		/// <summary>
		/// handleSubmit and handleInput forward to the caller's handler if one is set. Both flag a
		/// redraw even when no handler is set.
		/// </summary>
		private void handleSubmit(string text, InputSubmitType submitType)
		{
			if (_submit_cb != null)
			{
				_submit_cb(text, submitType);
			}
			_e.ForceUpdate = true;
		}

		private void handleInput(string text)
		{
			if (_input_cb != null)
			{
				_input_cb(text);
			}
			_e.ForceUpdate = true;
		}

		/// <summary>
		/// Maps -1 to 12, 1 to 18 and any other value to 14, then converts to pixels: relative size
		/// 1 at factor 2 gives 36.
		/// </summary>
		private float _GetFontSize(int relativefontsize)
		{
			float fontsize;

			if (relativefontsize == -1)
			{
				fontsize = 12;
			}
			else if (relativefontsize == 1)
			{
				fontsize = 18;
			}
			else
			{
				fontsize = 14;
			}

			return fontsize * ScaleFactor;
		}

		/// <summary>
		/// The text and password variants of hide and commit make the same native call, both with
		/// InputSubmitType.Normal.
		/// </summary>
		public void HideTextInput()
		{
			HideTextEntry(InputSubmitType.Normal);
		}

		public void HidePasswordInput()
		{
			HideTextEntry(InputSubmitType.Normal);
		}

		public void CommitTextInput()
		{
			CommitTextEntry(InputSubmitType.Normal);
		}

		public void CommitPasswordInput()
		{
			CommitTextEntry(InputSubmitType.Normal);
		}


		public void ShowTextInput(Color bg, Color fg, bool multiline, int maxchars, Point p, Size s, string str, int relativefontsize, bool userinitiated, bool hasnext, bool hasprevious, SubmitWindowInputHandler cb, WindowInputHandler realtimecb)
		{
			// Opening an entry replaces the handlers of any earlier one. Native callbacks reach
			// the new handlers through handleInput and handleSubmit.
			_submit_cb = cb;
			_input_cb  = realtimecb;

			_local_input_cb = handleInput;
			_local_submit_cb = handleSubmit;

			// Converts the logical rectangle to pixels, the inverse of the division in
			// _HandleEvent. Flags go to native code as 1 or 0: the password flag is 0 here, and
			// userInitiated is always 1.
			OpenTextEntry((int)(p.X*ScaleFactor),
			              (int)(p.Y*ScaleFactor),
			              (int)(s.Width*ScaleFactor),
			              (int)(s.Height*ScaleFactor),
			              multiline ? 1 : 0,
			              maxchars,
			              0,
			              str,
			              _GetFontSize(relativefontsize),
			              1,
			              hasnext?1:0,
			              hasprevious?1:0,
			              _local_submit_cb,
			              _local_input_cb
			             );			
		}

		public void ShowPasswordInput(Color bg, Color fg, int maxchars, Point p, Size s, string str, int relativefontsize, bool userinitiated, bool hasnext, bool hasprevious, SubmitWindowInputHandler cb, WindowInputHandler realtimecb)
		{
			_submit_cb = cb;
			_input_cb  = realtimecb;

			_local_input_cb = handleInput;
			_local_submit_cb = handleSubmit;

			// Same call as ShowTextInput, but always single-line and with the password flag set to
			// 1.
			OpenTextEntry((int)(p.X*ScaleFactor),
			              (int)(p.Y*ScaleFactor),
			              (int)(s.Width*ScaleFactor),
			              (int)(s.Height*ScaleFactor),
			              0,
			              maxchars,
			              1,
			              str,
			              _GetFontSize(relativefontsize),
			              1,
			              hasnext?1: 0,
			              hasprevious?1: 0,
			              _local_submit_cb,
			              _local_input_cb
				);			
		}

		public bool SetSecondContext()
		{
			// Returns true only when the native call returns exactly 1.
			return (JNISetSecondContext() == 1);
		}

		public void UnsetSecondContext()
		{
			JNIUnsetSecondContext();
		}
	}
}
