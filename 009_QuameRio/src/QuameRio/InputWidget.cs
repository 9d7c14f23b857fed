/*
 * Base for single-line input widgets that show their text through an internal label and leave the
 * editing itself to a window-level native input, which subclasses open, move, hide and commit.
 * Activation is deferred. A script call or a touch sets a flag and marks the widget dirty, _Update
 * then requests layout, and OnLayout opens the native input at the widget's real position. One
 * static slot records which widget owns input, so activating one widget deactivates the previous
 * owner. The submit callback stores typed text, runs script actions, and moves along the "next"
 * chain on Tab or reverse Tab.
 */
using Zendazo;
using System;
using Fontagoo;
using System.Collections.Generic;

namespace QuameRio
{
	public abstract class InputWidget : RawContainer
	{
		/// <summary>
		/// Internal label that draws the visible text; its text and color are set only through
		/// _SetText, and its font by style or the font property.
		/// </summary>
		LabelWidget _tw;
		
		/// <summary>
		/// Ranges from -1 to 2 as set by nativefontsize, and stays 0 when that property is not
		/// given; it picks the native input height and is passed to the native input.
		/// </summary>
		protected int _nativefontsize;
		
		StringZendazoProperty _textprop;
		StringZendazoProperty _emptytextprop;
		ReferenceObjectZendazoProperty<InputWidget> _nextprop;
		
		/// <summary>
		/// Text typed or set by script; null means there is no own value, so the text property or
		/// the empty text is shown instead.
		/// </summary>
		string _str;
		
		/// <summary>
		/// Shared by every input widget; always assign it through __hasinput so the selected2 flags
		/// follow the owner.
		/// </summary>
		static InputWidget __currhasinput;
		/// <summary>
		/// Set by an activation request and consumed by the next OnLayout.
		/// </summary>
		bool _needsactivate = false;
		
		/// <summary>
		/// True when activation came from a touch or from Tab navigation, false when it came from
		/// method_activate; the flag is passed to the native input.
		/// </summary>
		protected bool _explicitactivate = false;
		
		public InputWidget(Engine engine, LoadContext loadcontext, string widgettype) : base(engine, loadcontext, widgettype)
		{
			_tw = new LabelWidget(_engine, loadcontext);
			// Top-left alignment keeps the text at the padding origin, where the native input is
			// also placed.
			_tw.__alignmentprop = "topleft";
			
			AddInternalChild(_tw);
		}
		
		[ZendazoProperty("maxchars")]
		public int MaxChars {
			get; set;
		}
		
		[ZendazoProperty("nativefontsize")]
		public string __nativefontsize {
			// Only four names are accepted, mapping to -1, 0, 1 and 2; any other value, for
			// example "medium", throws while loading.
			set {
				if(value == "small")
				{
					_nativefontsize = -1;
				}
				else if(value == "normal")
				{
					_nativefontsize = 0;
				}
				else if(value == "large")
				{
					_nativefontsize = 1;
				}
				else if(value == "huge")
				{
					_nativefontsize = 2;
				}
				else
				{
					throw new Exception("invalid nativefontsize= on text input widget: "+value);
				}
			}
		}
		
		[ZendazoProperty("text", Type=typeof(string))]
		public object __textprop {
			set {	_textprop.Set(this, value);	}
		}
		
		[ZendazoProperty("emptytext", Type=typeof(string))]
		public object __emptytextprop {
			set {	_emptytextprop.Set(this, value);	}
		}

		[ZendazoProperty("activated")]
		public IAction ActionActivated { get; set; }
		
		[ZendazoProperty("unactivated")]
		public IAction ActionUnactivated { get; set; }
		
		[ZendazoProperty("activateonshow")]
		public bool _activateonshow { get; set; }
		
		[ZendazoProperty("action")]
		public IAction Action { get; set; }
		
		[ZendazoProperty("actionchange")]
		public IAction ActionChange { get; set; }
		
		[ZendazoProperty("cancel")]
		public IAction Cancel { get; set; }
		
		[ZendazoProperty("next", Type=typeof(InputWidget))]
		public object __nexteqprop {
			set { _nextprop.Set(NullZendazoPropertyHost.Instance, value); }
		}
		
		/// <summary>
		/// Each widget has one instance of this class that it reuses as "args" for the change
		/// script, overwriting Self and Text before every run.
		/// </summary>
		public class changehandlerargs : ImmutableScriptObject
		{
			public InputWidget Self;
			public string Text;
			public changehandlerargs()
			{
			}
			public string property_text {
				get { return Text; }
			}
			public Widget property_self {
				get { return Self; }
			}
			/// <summary>
			/// Clears the reported text and also clears the owning widget's typed text through its
			/// own method_reset.
			/// </summary>
			public void method_reset()
			{
				Text = null;
				Self.method_reset();
			}
		}
		changehandlerargs _changehandlerargs = new changehandlerargs();
		
		/// <summary>
		/// Reused "args" object for the action script; RunAction overwrites all four fields before
		/// each run.
		/// </summary>
		public class actionhandlerargs : ImmutableScriptObject
		{
			public bool Submitted;
			public bool ByKeyboard;
			public InputWidget Self;
			public string Text;
			public actionhandlerargs()
			{
			}
			public string property_text {
				get { return Text; }
			}
			public bool property_submitted {
				get { return Submitted; }
			}
			public bool property_by_keyboard {
				get { return ByKeyboard; }
			}
			public Widget property_self {
				get { return Self; }
			}
			public void method_reset()
			{
				Text = null;
				Self.method_reset();
			}
		}
		actionhandlerargs _actionhandlerargs = new actionhandlerargs();
		
		/// <summary>
		/// Reused "args" object for the activated, unactivated and cancel scripts; only Self is
		/// set.
		/// </summary>
		public class cancelhandlerargs : ImmutableScriptObject
		{
			public InputWidget Self;
			public cancelhandlerargs()
			{
			}
			public Widget property_self {
				get { return Self; }
			}
			
			public void method_reset()
			{
				Self.method_reset();
			}
		}
		cancelhandlerargs _cancelhandlerargs = new cancelhandlerargs();
		
		/// <summary>
		/// Finds the widget whose next link leads here by walking forward from this widget's next.
		/// For the chain A→B→C→A, starting at A gives B, then C, whose next is A, so C is returned.
		/// The loop stops with null when the chain ends, or when it cycles without passing through
		/// this widget.
		/// </summary>
		internal InputWidget ComputePreviousWidget()
		{
			HashSet<InputWidget> set = new HashSet<InputWidget>();
			
			InputWidget cur = ComputeNextWidget();
			while(cur != null && cur != this)
			{
				// A widget seen twice means the chain loops without returning here.
				if(! set.Add(cur))
				{
					return null;
				}
				InputWidget next = cur.ComputeNextWidget();
				if(cur.Sensitive && cur.ReallyVisible && next == this)
				{
					return cur;
				}
				cur = next;
			}
			return null;
		}
		
		/// <summary>
		/// Follows next links and returns the first sensitive, visible widget. It returns null when
		/// a link is null or leads outside this widget's toplevel parent. The 500-step limit ends a
		/// loop made only of hidden or insensitive widgets.
		/// </summary>
		internal InputWidget ComputeNextWidget()
		{
			int downblock = 500;
			InputWidget cur = _nextprop.Value;
			while(downblock-- > 0)
			{
				if(cur != null && cur.ToplevelParent == ToplevelParent)
				{
					if(cur.Sensitive && cur.ReallyVisible)
					{
						return cur;
					}
					else
					{
						cur = cur._nextprop.Value;
					}
				}
				else
				{
					return null;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Defaults until style or the bgcolor and textcolor properties replace them; both are
		/// parsed when the native input opens.
		/// </summary>
		string _bgcolor = "#ffffff";
		string _textcolor = "#000000";
		
		public override bool NeedsHover (Hit hit)
		{
			if(! Sensitive)
			{
				return false;
			}
			return true;
		}
		
		public override CursorType? GetCursorState (HitList hits)
		{
			if(! Sensitive)
			{
				return CursorType.Default;
			}
			return CursorType.TextInput;
		}
		
		/// <summary>
		/// Hook that transforms the text shown in the label; it is not applied to the empty text.
		/// </summary>
		protected virtual string ProcessText(string text)
		{
			return text;
		}
		
		protected abstract void ChangeInput(Point? p, Size? size);
		protected abstract void HideInput();
		protected abstract void CommitInput();
		
		protected abstract void ShowInput(Color bg, Color fg, Point p, Size s, string str, SubmitWindowInputHandler cb, WindowInputHandler realtimecb);
		
		/// <summary>
		/// Only a press that ends on this widget activates it, and blocking the event keeps the
		/// touch from going further.
		/// </summary>
		public override void TouchDone (TouchDoneEvent ev)
		{
			if(Pressed)
			{
				ev.Block = true;
				ExplicitActivate();
			}
		}
		/// <summary>
		/// The setter clears selected2 on the old owner and then sets it on the new one. Assigning
		/// the current owner again therefore ends with the flag set to true.
		/// </summary>
		private static InputWidget __hasinput
		{
			get { return __currhasinput; }
			set {
				InputWidget old = __currhasinput;
				__currhasinput = value;
				if(old != null)
				{
					old.property_selected2 = false;
				}
				if(__currhasinput != null)
				{
					__currhasinput.property_selected2 = true;
				}
			}
		}
		public static void DeactivateAll()
		{
			if(__hasinput == null)
			{
				return;
			}
			__hasinput.method_deactivate();
		}
		/// <summary>
		/// Asks the current owner's native input to commit, if any widget owns input.
		/// </summary>
		public static void CommitIfActive()
		{
			if(__hasinput == null)
			{
				return;
			}
			__hasinput._CommitIfActive();
		}
		private void _CommitIfActive()
		{
			if(__hasinput != this)
			{
				return;
			}
			CommitInput();
		}
		/// <summary>
		/// Acts only on the current owner. It hides the native input, runs the unactivated script
		/// and clears ownership. The submit callback passed to ShowInput is not called here.
		/// </summary>
		public void method_deactivate()
		{
			if(__hasinput != this)
			{
				return;
			}
			HideInput();
			if(ActionUnactivated != null)
			{
				IRunnableScope scope = ActionUnactivated.CreateScope();
				_cancelhandlerargs.Self = this;
				scope.Set("args", _cancelhandlerargs);
				scope.Run();
			}
			__hasinput = null;
		}
		/// <summary>
		/// Deferred: once _needsactivate is set, _Update requests layout, and OnLayout opens the
		/// native input there.
		/// </summary>
		public void method_activate()
		{
			_needsactivate = true;
			_explicitactivate = false;
			Dirty();
		}
		private void ExplicitActivate()
		{
			_needsactivate = true;
			_explicitactivate = true;
			Dirty();
		}
		
		/// <summary>
		/// Returns 17 for small, 23 for large, 30 for huge, and 19 for normal or unset.
		/// </summary>
		private int _GetShowInputHeight()
		{
			if(_nativefontsize == -1)
			{
				return 17;
			}
			else if(_nativefontsize == 1)
			{
				return 23;
			}
			else if(_nativefontsize == 2)
			{
				return 30;
			}
			return 19;
		}
		
		/// <summary>
		/// Requests at least 40 pixels of width and the native input height, each plus padding; for
		/// example a normal font with a TotalHeight of 8 gives 19 + 8 = 27.
		/// </summary>
		protected override void OnMeasure (Mezz mw, Mezz mh, Rectangle clip)
		{
			Padding padding = GetPadding();
			
			Mezz.MeasureChild(_tw, new Padding(), LayoutSize.New(LayoutSize.Fill, LayoutSize.Fill), mw, 0, mh, 0, clip);
			
			SetMeasureSize(Mezz.Resolve(40 + padding.TotalWidth, mw), Mezz.Resolve(_GetShowInputHeight() + padding.TotalHeight, mh));
		}
		protected override void OnLayout (int x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
		{
			base.OnLayout (x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
			
			Padding padding = GetPadding();
			
			// The label fills the padded area, shifted down by one pixel.
			_tw.Layout(x + padding.Left, 1 + y + padding.Top, w - padding.TotalWidth, h - padding.TotalHeight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
			
			if(_needsactivate)
			{
				_needsactivate = false;
				
				// The previous owner is deactivated first, so its unactivated script runs before
				// this widget's activated script.
				if(__hasinput != null && __hasinput != this)
				{
					__hasinput.method_deactivate();
				}
				__hasinput = this;
				
				if(ActionActivated != null)
				{
					IRunnableScope scope = ActionActivated.CreateScope();
					_cancelhandlerargs.Self = this;
					scope.Set("args", _cancelhandlerargs);
					scope.Run();
				}
				
				// A change callback is created only when actionchange is set; it reports every
				// intermediate text to the script.
				WindowInputHandler realtimecb = null;
				if(ActionChange != null)
				{
					realtimecb = (string str) =>
					{
						IRunnableScope scope = ActionChange.CreateScope();
						_changehandlerargs.Self = this;
						_changehandlerargs.Text = str;
						scope.Set("args", _changehandlerargs);
						scope.Run();
					};
				}
				
				int ax,ay;
				GetRealLocation(out ax, out ay);
				// The initial text is the typed _str, then the text property, then "". The
				// position is this widget's real location offset by padding. The width is the
				// widget width minus padding, and the height comes from the native font size.
				ShowInput(_loadcontext.ParseColor(_bgcolor, true), _loadcontext.ParseColor(_textcolor, true), new Point(ax + padding.Left, ay + padding.Top), new Size(this.Size.Width - padding.TotalWidth, _GetShowInputHeight()), _str ?? (_textprop.IsSet ? _textprop.Value : ""), (string str, InputSubmitType submitted) =>
				{
					// Ownership is dropped before any script runs, so those scripts see no active
					// input.
					__hasinput = null;
					
					// A null string means the user cancelled; any other string, "" included,
					// counts as entered text.
					if(str != null)
					{
						// With a bound text property, the typed text is not kept and is only
						// reported to the action script.
						if(! _textprop.IsSet)
						{
							_str = str;
							_UpdateText();
						}
						
						RunAction(submitted == InputSubmitType.Submit, str, true);
					}
					else
					{
						if(Cancel != null)
						{
							IRunnableScope scope = Cancel.CreateScope();
							_cancelhandlerargs.Self = this;
							scope.Set("args", _cancelhandlerargs);
							scope.Run();
						}
					}
					
					// The unactivated script runs after both submit and cancel.
					if(ActionUnactivated != null)
					{
						IRunnableScope scope = ActionUnactivated.CreateScope();
						_cancelhandlerargs.Self = this;
						scope.Set("args", _cancelhandlerargs);
						scope.Run();
					}
					
					// Tab and reverse Tab activate the neighbour explicitly, through the same
					// deferred path as a touch.
					if(submitted == InputSubmitType.Tab)
					{
						InputWidget nextinput = ComputeNextWidget();
						if(nextinput != null)
						{
							nextinput.ExplicitActivate();
						}
					}
					else if(submitted == InputSubmitType.ReverseTab)
					{
						InputWidget previnput = ComputePreviousWidget();
						if(previnput != null)
						{
							previnput.ExplicitActivate();
						}
					}
				}, realtimecb);
			}
			else if(__hasinput == this)
			{
				// While this widget owns input, each layout moves the native input so it follows
				// scrolling and resizing.
				int ax, ay;
				GetRealLocation(out ax, out ay);
				ChangeInput(new Point(ax + padding.Left, ay + padding.Top), new Size(this.Size.Width - padding.TotalWidth, _GetShowInputHeight()));
			}
		}
		
		/// <summary>
		/// Runs the action script as if the text were not entered by keyboard; this overload
		/// reports the typed text, which may be null.
		/// </summary>
		public void method_run_action(bool submitted)
		{
			RunAction(submitted, _str, false);
		}
		public void method_run_action(bool submitted, string str)
		{
			RunAction(submitted, str, false);
		}
		
		private void RunAction(bool submitted, string str, bool bykeyboard)
		{
			if(Action != null)
			{
				IRunnableScope scope = Action.CreateScope();
				_actionhandlerargs.Text = str;
				_actionhandlerargs.Self = this;
				_actionhandlerargs.Submitted = submitted;
				_actionhandlerargs.ByKeyboard = bykeyboard;
				scope.Set("args", _actionhandlerargs);
				scope.Run();
			}
		}
		
		/// <summary>
		/// Hiding the owner deactivates it. Showing a widget that does not own input activates it
		/// only when activateonshow is set.
		/// </summary>
		protected override void OnVisibilityChanged ()
		{
			base.OnVisibilityChanged ();
			
			if(__hasinput == this)
			{
				if(! ReallyVisible)
				{
					method_deactivate();
				}
			}
			else
			{
				if(ReallyVisible)
				{
					if(_activateonshow)
					{
						method_activate();
					}
				}
			}
		}
		
		StringZendazoProperty _bgcolorprop;
		StringZendazoProperty _textcolorprop;
		
		[ZendazoProperty("bgcolor", Type=typeof(string))]
		public object __bgcolor {
			set { _bgcolorprop.Set(this, value); }
		}
		[ZendazoProperty("textcolor", Type=typeof(string))]
		public object __textcolor {
			set { _textcolorprop.Set(this, value); }
		}
		
		string _emptytextcolor;
		StringZendazoProperty _emptytextcolorprop;
		[ZendazoProperty("emptytextcolor", Type=typeof(string))]
		public object __emptytextcolor {
			set { _emptytextcolorprop.Set(this, value); }
		}
		
		string _fontname;
		StringZendazoProperty _fontprop;
		[ZendazoProperty("font", Type=typeof(string))]
		public object __font {
			set { _fontprop.Set(this, value); }
		}
		
		/// <summary>
		/// Style supplies the font, text color and empty-text color only where no explicit property
		/// is set; each change redraws the label.
		/// </summary>
		protected override void OnStylePropertyChanged ()
		{
			base.OnStylePropertyChanged ();
			
			if(! _fontprop.IsSet)
			{
				string font = Style.GetFont(_styleproperty.Value, State);
				if(font != _fontname)
				{
					_fontname = font;
					_tw.__fontprop = _fontname;
					_UpdateText();
				}
			}
			if(! _textcolorprop.IsSet)
			{
				string color = Style.GetColor(_styleproperty.Value, State);
				if(color != _textcolor)
				{
					_textcolor = color;
					_UpdateText();
				}
			}
			if(! _emptytextcolorprop.IsSet)
			{
				string color = Style.GetInputEmptyColor(_styleproperty.Value, State);
				if(color != _emptytextcolor)
				{
					_emptytextcolor = color;
					_UpdateText();
				}
			}
		}
		
		protected override void _Update ()
		{
			base._Update ();
			
			bool changed = false;
			// Text and empty-text changes only mark the label for a redraw.
			if(_textprop.IfDirtyDoClean())
			{
				changed = true;
			}
			if(_emptytextprop.IfDirtyDoClean())
			{
				changed = true;
			}
			if(_fontprop.IfDirtyDoClean())
			{
				string font = _fontprop.Value;
				if(font != _fontname)
				{
					_fontname = font;
					_tw.__fontprop = _fontname;
				}
			}
			if(_bgcolorprop.IfDirtyDoClean())
			{
				string bg = _bgcolorprop.Value;
				// A blank or whitespace-only bgcolor falls back to white.
				if(string.IsNullOrEmpty(bg.Trim()))
				{
					bg = "#ffffff";
				}
				if(bg != _bgcolor)
				{
					_bgcolor = bg;
					changed = true;
				}
			}
			if(_textcolorprop.IfDirtyDoClean())
			{
				string bg = _textcolorprop.Value;
				if(string.IsNullOrEmpty(bg.Trim()))
				{
					bg = "#000000";
				}
				if(bg != _textcolor)
				{
					_textcolor = bg;
					changed = true;
				}
			}
			// Unlike the two colors above, the empty-text color has no fallback.
			if(_emptytextcolorprop.IfDirtyDoClean())
			{
				string color = _emptytextcolorprop.Value;
				if(color != _emptytextcolor)
				{
					_emptytextcolor = color;
					changed = true;
				}
			}
			
			if(changed)
			{
				_UpdateText();
			}
			
			// A pending activation needs a layout pass, because OnLayout is where the native input
			// opens.
			if(_needsactivate)
			{
				RequestLayout();
			}
		}
		
		/// <summary>
		/// When _str is null, a non-empty text property is shown processed in the normal color.
		/// Otherwise the empty text is shown in the empty color, or else "". _str can be "" only
		/// after a submit, because property_text stores "" as null.
		/// </summary>
		private void _UpdateText()
		{
			if(_str == null)
			{
				if( _textprop.IsSet && ! string.IsNullOrEmpty(_textprop.Value))
				{
					_SetText(ProcessText(_textprop.Value), true);
				}
				else if(_emptytextprop.IsSet)
				{
					_SetText(_emptytextprop.Value, false);
				}
				else
				{
					_SetText("", true);
				}
			}
			else
			{
				if(_str == "")
				{
					if(_emptytextprop.IsSet)
					{
						_SetText(_emptytextprop.Value, false);
					}
					else
					{
						_SetText(ProcessText(_str ?? ""), true);
					}
				}
				else
				{
					_SetText(ProcessText(_str), true);
				}
			}
		}
		
		/// <summary>
		/// The flag picks the normal or the empty-text color. The context is then told that this
		/// widget changed.
		/// </summary>
		private void _SetText(string str, bool normal)
		{
			_tw.__textprop = str;
			_tw.__textcolorprop = normal ? _textcolor : _emptytextcolor;
			
			_loadcontext.ZendazoContext.NotifyChanged(this);
		}
		
		public string property_text {
			get {
				return _str;
			}
			// Null and "" both clear the value to null. A value equal to the current one returns
			// without a redraw.
			set {
				if(value == null || value == "")
				{
					if(_str == null)
					{
						return;
					}
					_str = null;
				}
				else
				{
					if(_str == value)
					{
						return;
					}
					_str = value;
				}
				
				_UpdateText();
			}
		}
		
		/// <summary>
		/// Returns the typed text when there is one; otherwise it returns the text property, with
		/// "" returned as null.
		/// </summary>
		public string property_value {
			get {
				if(_str == null && _textprop.IsSet)
				{
					if(_textprop.Value != "")
					{
						return _textprop.Value;
					}
					else
					{
						return null;
					}
				}
				return _str;
			}
		}
		
		public string property_empty_text {
			set {
				__emptytextprop = value;
			}
		}
		
		/// <summary>
		/// Becomes true after any submit, including an empty one, or when a script sets non-empty
		/// text.
		/// </summary>
		public bool property_changed {
			get {
				return _str != null;
			}
		}
		
		public void method_reset()
		{
			property_text = null;
		}
	}
}
