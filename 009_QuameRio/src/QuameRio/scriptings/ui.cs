using Base;
using Zendazo.Runtime;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text;

namespace QuameRio
{
	public partial class UiScriptObject : ScriptObject
	{
		LoadContext _loadcontext;
		Engine _e;
		TextLayout _tl;

		/// <summary>
		/// Registers this object as _e.UI, so a later instance replaces it there.
		/// </summary>
		public UiScriptObject(LoadContext loadcontext)
		{
			_tl = new TextLayout(loadcontext);
			_loadcontext = loadcontext;
			_e = loadcontext.Engine;
			_e.UI = this;

			Log.WriteDebug("render area size initial value: {0}x{1}", 
					_e.Window.RenderAreaSize.Width, 
					_e.Window.RenderAreaSize.Height);

			// Every resize first dismisses all popups (null window), then notifies the script
			// context that this object changed, so width, height and padding read afterwards
			// reflect the new size.
			_e.Window.SizeChanged += () => {
				Log.WriteDebug("render area size changed value: {0}x{1}", 
					_e.Window.RenderAreaSize.Width, 
					_e.Window.RenderAreaSize.Height);

				OnDismissPopups(null);

				_loadcontext.ZendazoContext.NotifyChanged(this);
			};
		}


		/// <summary>
		/// Forwards to the script-set handler and does nothing while none is set.
		/// </summary>
		internal void OnPreMouseAction(HitList hits)
		{
			if (property_premouseaction_handler != null) {
				property_premouseaction_handler(hits);
			}
		}

		internal void OnDismissPopups(WindowWidget win)
		{
			if (property_dismiss_popups_handler != null) {
				property_dismiss_popups_handler(win);
			}
		}


		/// <summary>
		/// Handle given to scripts for one timer. Cancelling sets the id to 0, so a second call
		/// does nothing; Timers never issues id 0.
		/// </summary>
		public class TimerCancel
		{
			int _id;
			Engine _e;
			public TimerCancel(Engine e, int id) 
			{ 
				_e = e;
				_id = id; 
			}
			public void method_cancel()
			{
				if (_id == 0) return;
				_e.Timers.Remove(_id);
				_id = 0;
			}
		}

		/// <summary>
		/// One-shot timers get negative ids and are dropped after firing. The tick argument is
		/// discarded because script callbacks take no arguments.
		/// </summary>
		public TimerCancel method_add_timer_once(int ms, ThreadStart cb)
		{
			return new TimerCancel(_e, 
				_e.Timers.AddOnce(ms, (_ignore) => cb())
				);
		}

		/// <summary>
		/// Repeating timers get positive ids and stay until cancelled.
		/// </summary>
		public TimerCancel method_add_timer_repeating(int ms, ThreadStart cb)
		{
			return new TimerCancel(_e,
				_e.Timers.AddRepeating(ms, (_ignore) => cb())
				);
		}

		/// <summary>
		/// Searches this context, then each parent in turn. In every context the component cache is
		/// checked before the script context, so the nearest match wins. Returns null when no
		/// context has the name.
		/// </summary>
		public Component constmethod_get_component_by_name(string name)
		{
			for (var ctx = _loadcontext; ctx != null; ctx = ctx.Parent) {
				Component c;

				if (ctx.ComponentCache.TryGetValue(name, out c)) {
					return c;
				}

				object ret;
				if (ctx.ZendazoContext.TryGetObject("component", name, out ret)) {
					return (Component)ret;
				}
			}
			return null;
		}

		/// <summary>
		/// Logs the arguments joined by single spaces and writes null as "(NULL)". With no
		/// arguments an empty line is logged.
		/// </summary>
		public void constmethod_debug(params object[] args)
		{
			bool first = true;

			var sb = new StringBuilder();
			foreach (var obj in args) {

				if (first) {
					first = false;
				} else {
					sb.Append(" ");
				}

				if (obj != null) {
					sb.Append(obj.ToString());
				} else {
					sb.Append("(NULL)");
				}
			}

			Log.WriteDebug(sb.ToString());
		}

		public string constmethod_stack_trace()
		{
			return Environment.StackTrace;
		}

		public List<string> property_fonts
		{
			get {
				return _e.GetFontNames();
			}
		}

		public List<WindowWidget> method_get_windows()
		{
			return _e.GetWindows();
		}

		public void method_deactivate_input_widgets()
		{
			InputWidget.DeactivateAll();
		}

		public string constmethod_escape_formatting(string s)
		{
			return TextUtils.Escape(s);
		}

		/// <summary>
		/// Each call adds another handler to the window's KeyPress event; none is detached here.
		/// </summary>
		public void method_register_key_press_handler(Func<KeyEvent, bool> cb)
		{
			_e.Window.KeyPress += (KeyEvent ev) => cb(ev);
		}

		/// <summary>
		/// Converts "#RRGGBB" to a grey of equal luma (weights 0.299, 0.587, 0.114). The input
		/// needs at least seven characters or Substring throws. Example: "#FF0000" gives 76, so
		/// "#4C4C4C".
		/// </summary>
		public string constmethod_bwize(string c)
		{
			int r = int.Parse(c.Substring(1, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
			    g = int.Parse(c.Substring(3, 2), System.Globalization.NumberStyles.AllowHexSpecifier),
				b = int.Parse(c.Substring(5, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

			int v = (int)(0.299 * r + 0.587 * g + 0.114 * b);
			return String.Format("#{0:X2}{0:X2}{0:X2}", v);
		}

		public Action<WindowWidget> property_dismiss_popups_handler { get; set; }

		public Action<HitList> property_premouseaction_handler { get; set; }


		public void method_force_exit_app()
		{
			_e.Window.ForceClose();
		}

		public void method_exit_app()
		{
			_e.Window.Close();
		}

		public void method_minimize_app()
		{
			_e.Window.Minimize();
		}

		/// <summary>
		/// Toggles: a maximized window is restored instead.
		/// </summary>
		public void method_maximize_app()
		{
			if (_e.Window.IsMaximized) {
				_e.Window.Restore();
			} else {
				_e.Window.Maximize();
			}
		}

		/// <summary>
		/// Toggles like maximize: fullscreen is left by restoring.
		/// </summary>
		public void method_fullscreen_app()
		{
			if (_e.Window.IsFullScreen) {
				_e.Window.Restore();
			} else {
				_e.Window.FullScreen();
			}
		}

		public int property_width
		{
			get {
				return _e.Window.RenderAreaSize.Width;
			}
		}

		public int property_height
		{
			get {
				return _e.Window.RenderAreaSize.Height;
			}
		}

		/// <summary>
		/// Order is top, right, bottom, left.
		/// </summary>
		public ZendazoTuple property_padding
		{
			get {
				return new ZendazoTuple(
					Value.Make(_e.Window.Padding.Top),
					Value.Make(_e.Window.Padding.Right),
					Value.Make(_e.Window.Padding.Bottom),
					Value.Make(_e.Window.Padding.Left));
			}
		}


		public void method_set_status_bar_style(string style)
		{
			_e.Window.SetStatusBarStyle(style);
		}

		public void method_set_max_size(int w, int h)
		{
			_e.Window.MaximumSize = new Size(w, h);
		}

		public void method_set_min_size(int w, int h)
		{
			_e.Window.MinimumSize = new Size(w, h);
		}


		/// <summary>
		/// Lowercased enum name of the device class.
		/// </summary>
		public string property_device_class
		{
			get {
				return _e.Window.DeviceClass.ToString().ToLower();
			}
		}

		public ZendazoTuple property_mouse_position
		{
			get {
				// Returns (0, 0) when no mouse position is known.
				if (_e.CurrentMousePosition != null) {
					return new ZendazoTuple(
						Value.Make(_e.CurrentMousePosition.Value.X),
						Value.Make(_e.CurrentMousePosition.Value.Y));
				} else {
					return new ZendazoTuple(
						Value.Make(0), Value.Make(0));
				}
			}
		}

		public void method_show_directory_chooser(string title_text, string start_path, 
		                                          DirectoryChooserDelegate cb_dismissed)
		{
			_e.Window.ShowDirectoryChooser(title_text, start_path, cb_dismissed);
		}

		/*
		#### new_animation_group
		
		> `ui.new_animation_group()`

		Returns a new empty animation group. Animation groups can be used for example
		in variable animators to synchronize animation start times.
		 */
		public AnimationGroup method_new_animation_group()
		{
			return new AnimationGroup(_e);
		}

		public Selection method_new_selection_group()
		{
			return new Selection(_loadcontext, true);
		}

		public Selection method_new_selection_group2()
		{
			return new Selection(_loadcontext, false);
		}

		/*
		#### animate_variable
		
		> `animate_variable(name, from, to, group, ms, tween, cb)`

		Animates a **global** variable. The function returns a variable animator
		object.

		| arg      | description                                               |
		|----------|-----------------------------------------------------------|
		| name     | Name of the global variable being animated.               |
		| from     | The value the variable will get at the animation start.   |
		| to       | The value the variable will reach at animation end.       |
		| group    | The animation group the animation will use.               |
		| ms       | Animation duration in milliseconds.                       |
		| tween    | The animation's tween function.                           |
		| cb       | The callback to call when animation ends.                 |
		 */
		public VarAnimator method_animate_variable([Named("name")] string varname, 
		[Named("from", DefaultValue = 0.0)] double from, 
		[Named("to", DefaultValue = 1.0)] double to,
		[Named("group", DefaultValue = null)] AnimationGroup group,
		[Named("ms", DefaultValue = 0)] int ms, 
		[Named("tween", DefaultValue = "linear")] string tween, 
		[Named("cb", DefaultValue = null)] ThreadStart cb)
		{
			return new VarAnimator(_loadcontext, varname, from, to, group, ms, tween, cb);
		}

		/*
		#### tween_color
		
		> `tween_color(a, b, v)`

		Tweens from color `a` to color `b`. The argument `v` is typically a number between
		0 and 1. The computation is linear in RGB space, alpha included.
		 */
		public string constmethod_tween_color(string astr, string bstr, double v)
		{
			var a = _loadcontext.ParseColor(astr, true);
			var b = _loadcontext.ParseColor(bstr, true);

			var c = Color.FromArgb(
					a.A + (int)(v * (b.A-a.A)),
					a.R + (int)(v * (b.R-a.R)),
					a.G + (int)(v * (b.G-a.G)),
					a.B + (int)(v * (b.B-a.B)));

			return "#" + c.A.ToString("X2") + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
		}

		/*
		#### measure_text
		
		> `measure_text(text, font, is_formatted, wrap_width, second_line_indent, extra_line_spacing)`

		Returns the bounding box for a given piece of text, rendered in the given font, 
		suggesting to wrap at the given width at maximum.

		| arg                   | description                                           |
		|-----------------------|-------------------------------------------------------|
		| text                  | The text to be rendered.                              |
		| font                  | Optional font-string, e.g. "Sans 20".                           |
		| is_formatted          | If **true**, then the text is formatted with Bwiki-syntax.      |
		| wrap_width            | Width where to wrap text. Optional paramter, defaults to **-1** |
		| second_line_indent    | Second line starts at this pixel position. Optional parameter, defaults to **0** |
		| extra_line_spacing    | Extra space between lines in pixels. Optional parameter, defaults to **0** |
		 */
		public ZendazoTuple constmethod_measure_text(
				[Named("text")] string text, 
				[Named("font")] string font, 
				[Named("is_formatted", DefaultValue = false)] bool is_formatted, 
				[Named("wrap_width", DefaultValue = -1)] int wrapwidth, 
				[Named("second_line_indent", DefaultValue = 0)] int second_line_indent, 
				[Named("extra_line_spacing", DefaultValue = 0)] int extra_line_spacing)
		{
			// Null text, and text that is empty after trimming, both measure as (0, 0) without
			// touching the shared layout.
			if (text == null) {
				return new ZendazoTuple(
					Value.Make(0), 
					Value.Make(0));
			}

			text = TextUtils.TrimText(text);

			if (text == "") {
				return new ZendazoTuple(
					Value.Make(0), 
					Value.Make(0));
			}

			// A single _tl is reused for every measurement, so every layout field is set on each
			// call. The casts limit wrap width to a short, indent to 0..255 and spacing to
			// -128..127.
			_tl.TextString = text;
			_tl.DefaultFont = _e.GetFont(font);
			_tl.IsFormatted = is_formatted;
			_tl.WrapWidth = (short)wrapwidth;
			_tl.SecondLineIndent = (byte)second_line_indent;
			_tl.ExtraLineSpacing = (sbyte)extra_line_spacing;

			bool dummy1, dummy2;
			var size = _tl.Measure(out dummy1, out dummy2);
			// Fractional sizes are rounded up so the box is at least as large as the measured
			// text.
			return new ZendazoTuple(
					Value.Make((int)Math.Ceiling(size.Width)), 
					Value.Make((int)Math.Ceiling(size.Height))
				   );
		}

		/*
		#### image_from_url
		
		> `image_from_url(url, desiredtexsize)`

		Creates an **ImageSpec** object from an URL.
		 */
		public ImageSpec constmethod_image_from_url(string url, int desiredtexsize)
		{
			return new UriImageSpec(url, desiredtexsize, false);
		}

		/*
		#### image_from_file
		
		> `image_from_file(filename, desiredtexsize)`

		Creates an **ImageSpec** object from a system filename.
		 */
		public ImageSpec constmethod_image_from_file(string filename, int desiredtexsize)
		{
			return new FileImageSpec(filename, desiredtexsize);
		}
	}
}
