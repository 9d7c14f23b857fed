/*
 * Defines value types for widget state matching and layout measurement, plus scriptable objects
 * that react to property changes. WidgetState keeps two bit masks over the same flags: Match
 * treats one state's PlusState as flags that must be on and its MinusState as flags that must be
 * off in another state's PlusState. Mezz pairs a MeasureSpec mode with a span. MeasureChild
 * derives a child's spec from the parent's, caps it by the widget's maximum, measures, and
 * measures again when the result is below the widget's minimum. Trigger and Str mark themselves
 * dirty with the engine and do their work in Update, which consumes the dirty flag, while the
 * event-args classes only carry values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Base;

using QuameRio;

namespace QuameRio
{
	/// <summary>
	/// Two masks over the same flag bits; parsing text with Set(string, ...) puts bare or '+' names
	/// in PlusState and '-' names in MinusState.
	/// </summary>
	public struct WidgetState
	{
		/// <summary>
		/// In Match, the drawable's PlusState lists flags that must be on, and the tested state's
		/// PlusState lists the flags that are on.
		/// </summary>
		public int PlusState;
		/// <summary>
		/// Flags that must be off for Match to succeed; Match never reads the tested state's
		/// MinusState.
		/// </summary>
		public int MinusState;
		/// <summary>
		/// Each flag has its own bit so flags combine with |, e.g. Selected|Hover is 0x11.
		/// </summary>
		public const int Selected = 0x01;
		public const int Selected2 = 0x02;
		public const int Marked = 0x04;
		public const int Checked = 0x08;
		public const int Hover = 0x10;
		public const int Pressed = 0x20;
		public const int Insensitive = 0x40;
		public const int LongPressed = 0x80;
		/// <summary>
		/// Alias of Hover; it sets and tests the same bit.
		/// </summary>
		public const int MouseHover = Hover;
		public static class Types
		{
			public const int Hovered = Hover;
		}
		/// <summary>
		/// Default value with both masks zero; HoveredState compares its cache against it.
		/// </summary>
		public static WidgetState Empty;
		/// <summary>
		/// Cache behind HoveredState, filled on first use.
		/// </summary>
		private static WidgetState _hov;

		/// <summary>
		/// Equal when both masks match bit for bit; Equals follows the same rule, and XORing the
		/// masks in GetHashCode gives equal states equal hashes.
		/// </summary>
		public static bool operator ==(WidgetState left, WidgetState right)
		{
			return (left.PlusState == right.PlusState) && (left.MinusState == right.MinusState);
		}
		public static bool operator !=(WidgetState left, WidgetState right)
		{
			return !(left == right);
		}
		public override bool Equals(object obj)
		{
			if (!(obj is WidgetState))
			{
				return false;
			}
			WidgetState state = (WidgetState)obj;
			return ((state.PlusState == this.PlusState) && (state.MinusState == this.MinusState));
		}
		public override int GetHashCode()
		{
			return (this.PlusState ^ this.MinusState);
		}
		/// <summary>
		/// Lists each set flag as '+name' or '-name' in a fixed flag order, joined by commas, in
		/// the form Set(val, true) reads; e.g. PlusState 0x21 and MinusState 0x40 give
		/// '+selected,+pressed,-insensitive', and both zero give an empty string.
		/// </summary>
		public override string ToString()
		{
			List<string> v = new List<string>();
			if ((this.PlusState & Selected) != 0)
				v.Add("+selected");
			if ((this.MinusState & Selected) != 0)
				v.Add("-selected");
			if ((this.PlusState & Selected2) != 0)
				v.Add("+selected2");
			if ((this.MinusState & Selected2) != 0)
				v.Add("-selected2");
			if ((this.PlusState & Marked) != 0)
				v.Add("+marked");
			if ((this.MinusState & Marked) != 0)
				v.Add("-marked");
			if ((this.PlusState & Checked) != 0)
				v.Add("+checked");
			if ((this.MinusState & Checked) != 0)
				v.Add("-checked");
			if ((this.PlusState & Hover) != 0)
				v.Add("+hover");
			if ((this.MinusState & Hover) != 0)
				v.Add("-hover");
			if ((this.PlusState & Pressed) != 0)
				v.Add("+pressed");
			if ((this.MinusState & Pressed) != 0)
				v.Add("-pressed");
			if ((this.PlusState & Insensitive) != 0)
				v.Add("+insensitive");
			if ((this.MinusState & Insensitive) != 0)
				v.Add("-insensitive");
			if ((this.PlusState & LongPressed) != 0)
				v.Add("+longpressed");
			if ((this.MinusState & LongPressed) != 0)
				v.Add("-longpressed");
			return string.Join(",", v.ToArray());
		}

		/// <summary>
		/// Checks flag by flag: a bit in drawablestate.PlusState must be on in setstate.PlusState,
		/// and a bit in drawablestate.MinusState must be off there; bits in neither mask are
		/// ignored. Example: '+pressed,-insensitive' matches a PlusState of 0x20 but not 0x60. A
		/// drawable with both masks zero matches anything.
		/// </summary>
		public static bool Match(WidgetState drawablestate, WidgetState setstate)
		{
			if ((drawablestate.PlusState & Selected) != 0)
			{
				if ((setstate.PlusState & Selected) == 0)
					return false;
			}
			if ((drawablestate.MinusState & Selected) != 0)
			{
				if ((setstate.PlusState & Selected) != 0)
					return false;
			}
			if ((drawablestate.PlusState & Selected2) != 0)
			{
				if ((setstate.PlusState & Selected2) == 0)
					return false;
			}
			if ((drawablestate.MinusState & Selected2) != 0)
			{
				if ((setstate.PlusState & Selected2) != 0)
					return false;
			}
			if ((drawablestate.PlusState & Marked) != 0)
			{
				if ((setstate.PlusState & Marked) == 0)
					return false;
			}
			if ((drawablestate.MinusState & Marked) != 0)
			{
				if ((setstate.PlusState & Marked) != 0)
					return false;
			}
			if ((drawablestate.PlusState & Checked) != 0)
			{
				if ((setstate.PlusState & Checked) == 0)
					return false;
			}
			if ((drawablestate.MinusState & Checked) != 0)
			{
				if ((setstate.PlusState & Checked) != 0)
					return false;
			}
			if ((drawablestate.PlusState & Hover) != 0)
			{
				if ((setstate.PlusState & Hover) == 0)
					return false;
			}
			if ((drawablestate.MinusState & Hover) != 0)
			{
				if ((setstate.PlusState & Hover) != 0)
					return false;
			}
			if ((drawablestate.PlusState & Pressed) != 0)
			{
				if ((setstate.PlusState & Pressed) == 0)
					return false;
			}
			if ((drawablestate.MinusState & Pressed) != 0)
			{
				if ((setstate.PlusState & Pressed) != 0)
					return false;
			}
			if ((drawablestate.PlusState & Insensitive) != 0)
			{
				if ((setstate.PlusState & Insensitive) == 0)
					return false;
			}
			if ((drawablestate.MinusState & Insensitive) != 0)
			{
				if ((setstate.PlusState & Insensitive) != 0)
					return false;
			}
			if ((drawablestate.PlusState & LongPressed) != 0)
			{
				if ((setstate.PlusState & LongPressed) == 0)
					return false;
			}
			if ((drawablestate.MinusState & LongPressed) != 0)
			{
				if ((setstate.PlusState & LongPressed) != 0)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Replaces both masks by parsing a comma-separated list, and null leaves them cleared.
		/// Tokens are lower-cased but not trimmed, so ' hover' or an empty token (as from an empty
		/// string) throws. With support_negative, '-name' goes to MinusState and '+name' or a bare
		/// name to PlusState; without it only bare names are accepted.
		/// </summary>
		public void Set(string val, bool support_negative)
		{
			// Cleared first, so when a bad token throws, only the flags parsed before it remain.
			this.PlusState = 0;
			this.MinusState = 0;
			if (val != null)
			{
				string[] e = val.Split(new char[]{','});
				for (int i = 0; i < e.Length; i++)
				{
					string j = e[i];
					if (support_negative)
					{
						switch (j.ToLower())
						{
							case "-selected":
								this.MinusState = this.MinusState | Selected;
								break;
							case "-selected2":
								this.MinusState = this.MinusState | Selected2;
								break;
							case "-marked":
								this.MinusState = this.MinusState | Marked;
								break;
							case "-checked":
								this.MinusState = this.MinusState | Checked;
								break;
							case "-hover":
								this.MinusState = this.MinusState | Hover;
								break;
							case "-pressed":
								this.MinusState = this.MinusState | Pressed;
								break;
							case "-longpressed":
								this.MinusState = this.MinusState | LongPressed;
								break;
							case "-insensitive":
								this.MinusState = this.MinusState | Insensitive;
								break;
							case "+selected":
								this.PlusState = this.PlusState | Selected;
								break;
							case "+selected2":
								this.PlusState = this.PlusState | Selected2;
								break;
							case "+marked":
								this.PlusState = this.PlusState | Marked;
								break;
							case "+checked":
								this.PlusState = this.PlusState | Checked;
								break;
							case "+hover":
								this.PlusState = this.PlusState | Hover;
								break;
							case "+pressed":
								this.PlusState = this.PlusState | Pressed;
								break;
							case "+longpressed":
								this.PlusState = this.PlusState | LongPressed;
								break;
							case "+insensitive":
								this.PlusState = this.PlusState | Insensitive;
								break;
							// Unprefixed tokens fall through to the same PlusState bits as
							// '+name'.
							default:
								switch (j.ToLower())
								{
									case "selected":
										this.PlusState = this.PlusState | Selected;
										break;
									case "selected2":
										this.PlusState = this.PlusState | Selected2;
										break;
									case "marked":
										this.PlusState = this.PlusState | Marked;
										break;
									case "checked":
										this.PlusState = this.PlusState | Checked;
										break;
									case "hover":
										this.PlusState = this.PlusState | Hover;
										break;
									case "pressed":
										this.PlusState = this.PlusState | Pressed;
										break;
									case "longpressed":
										this.PlusState = this.PlusState | LongPressed;
										break;
									case "insensitive":
										this.PlusState = this.PlusState | Insensitive;
										break;
									default:
										throw new Exception("invalid widget state specified: " + j);
								}
								break;
						}
						// Skips the bare-name switch below, which would reject the prefixed tokens
						// already handled.
						continue;
					}
					// Without support_negative, any '+' or '-' prefix reaches default and throws.
					switch (j.ToLower())
					{
						case "selected":
							this.PlusState = this.PlusState | Selected;
							break;
						case "selected2":
							this.PlusState = this.PlusState | Selected2;
							break;
						case "marked":
							this.PlusState = this.PlusState | Marked;
							break;
						case "checked":
							this.PlusState = this.PlusState | Checked;
							break;
						case "hover":
							this.PlusState = this.PlusState | Hover;
							break;
						case "pressed":
							this.PlusState = this.PlusState | Pressed;
							break;
						case "longpressed":
							this.PlusState = this.PlusState | LongPressed;
							break;
						case "insensitive":
							this.PlusState = this.PlusState | Insensitive;
							break;
						default:
							throw new Exception("invalid widget state specified: " + j);
					}
				}
			}
		}

		/// <summary>
		/// True if any bit of s is on in PlusState; for a mask of several flags, one being on is
		/// enough.
		/// </summary>
		public bool ContainsPlus(int s)
		{
			return ((this.PlusState & s) != 0);
		}

		/// <summary>
		/// Only ORs bits in: true adds to PlusState and false adds to MinusState, never clearing
		/// the other mask, so Set(Hover, true) then Set(Hover, false) leaves Hover in both.
		/// </summary>
		public void Set(int state, bool value)
		{
			if (value)
			{
				this.PlusState = this.PlusState | state;
				return;
			}
			else
			{
				this.MinusState = this.MinusState | state;
				return;
			}
		}

		public void Set(int state)
		{
			Set(state, true);
		}

		/// <summary>
		/// Clears bits from PlusState when value is true, else from MinusState, leaving the other
		/// mask untouched.
		/// </summary>
		public void Unset(int state, bool value)
		{
			if (value)
			{
				this.PlusState = this.PlusState & ~state;
				return;
			}
			else
			{
				this.MinusState = this.MinusState & ~state;
				return;
			}
		}

		public void Clear()
		{
			this.PlusState = 0;
			this.MinusState = 0;
		}

		/// <summary>
		/// Returns a state with only Hover in PlusState; as WidgetState is a struct, callers get a
		/// copy, and changing it leaves the cached one unchanged.
		/// </summary>
		public static WidgetState HoveredState
		{
			get
			{
				// _hov starts equal to Empty, so the Hover bit is added only on the first call.
				if (_hov == Empty)
					_hov.Set(WidgetState.Hover, true);
				return _hov;
			}
		}
	}

	/// <summary>
	/// Measure constraint for one axis: a MeasureSpec mode plus a span.
	/// </summary>
	public struct Mezz
	{
		public MeasureSpec Spec;
		private int _span;
		public int Span
		{
			get { return _span; }
			set { _span = value; }
		}
		public static Mezz AtMost(int span)
		{
			return new Mezz { Spec = MeasureSpec.AtMost, Span = span };
		}
		public static Mezz Exactly(int span)
		{
			return new Mezz { Spec = MeasureSpec.Exactly, Span = span };
		}
		/// <summary>
		/// Unbounded mode; under it Resolve returns the child's own size and ignores the span of
		/// 32767.
		/// </summary>
		public static Mezz Unspecified = new Mezz { Spec = MeasureSpec.Unspecified, Span = 32767 };

		/// <summary>
		/// Derives each axis's spec from the parent's spec minus margins and extra, narrows it by
		/// MaxSize, then measures; if either measured size is below MinSize, that axis's spec is
		/// rebuilt and Measure runs again. Example: parent Exactly(200), 20 of margin and Auto
		/// width give AtMost(180); a MaxSize width of 150 makes it AtMost(150); a widget that then
		/// measures 40 wide with a MinSize of 60 is measured again with Exactly(60).
		/// </summary>
		public static void MeasureChild(Widget widget, Padding childmargin, LayoutSize childsize, Mezz w, int wextra, Mezz h, int hextra, Rectangle clip)
		{
			var cwspec = getChildMeasureSpec(w, childmargin.TotalWidth + wextra, childsize.Width.Value);
			var chspec = getChildMeasureSpec(h, childmargin.TotalHeight + hextra, childsize.Height.Value);

			var maxsize = widget.MaxSize;
			// A MaxSize of 0 on an axis means no maximum there; otherwise bounded specs are capped
			// and an unbounded one becomes AtMost the maximum.
			if (maxsize.Width != 0)
			{
				switch (cwspec.Spec)
				{
				case MeasureSpec.Exactly:
					if (cwspec.Span > maxsize.Width)
						cwspec.Span = maxsize.Width;
					break;
				case MeasureSpec.AtMost:
					if (cwspec.Span > maxsize.Width)
						cwspec.Span = maxsize.Width;
					break;
				case MeasureSpec.Unspecified:
					cwspec = AtMost(maxsize.Width);
					break;
				default: 
					throw new Exception("what is this spec? "+cwspec.Spec);
				}
			}

			if (maxsize.Height != 0)
			{
				switch (chspec.Spec)
				{
				case MeasureSpec.Exactly:
					if (chspec.Span > maxsize.Height)
						chspec.Span = maxsize.Height;
					break;
				case MeasureSpec.AtMost:
					if (chspec.Span > maxsize.Height)
						chspec.Span = maxsize.Height;
					break;
				case MeasureSpec.Unspecified:
					chspec = AtMost(maxsize.Height);
					break;
				default: 
					throw new Exception("what is this spec? "+chspec.Spec);
				}
			}

			widget.Measure(cwspec, chspec, clip);
			// The minimum is checked against the measured size, not the spec, and the second pass
			// can exceed MaxSize.
			var minsize = widget.MinSize;
			var grewlarger = false;
			if (widget.MeasuredWidth < minsize.Width)
			{
				grewlarger = true;
				switch (cwspec.Spec)
				{
				case MeasureSpec.Exactly:
					cwspec.Span = minsize.Width;
					break;
				case MeasureSpec.AtMost:
					cwspec = Exactly(minsize.Width);
					break;
				default:
					cwspec = Exactly(minsize.Width);
					break;
				}
			}
			if (widget.MeasuredHeight < minsize.Height)
			{
				grewlarger = true;
				switch (chspec.Spec)
				{
				case MeasureSpec.Exactly:
					chspec.Span = minsize.Height;
					break;
				case MeasureSpec.AtMost:
					chspec = Exactly(minsize.Height);
					break;
				default:
					chspec = Exactly(minsize.Height);
					break;
				}
			}
			// At most one extra pass; an axis that was not short keeps its earlier spec.
			if (grewlarger) 
				widget.Measure(cwspec, chspec, clip);
		}

		/// <summary>
		/// Space left after padding is clamped at 0. A fixed child size always gives Exactly that
		/// size, even beyond the parent's space. Fill and Auto follow the parent: Exactly gives
		/// Exactly (Fill) or AtMost (Auto) the remaining space, AtMost gives AtMost it, and
		/// Unspecified stays Unspecified. Example: parent AtMost(100), padding 30 and Fill give
		/// AtMost(70).
		/// </summary>
		private static Mezz getChildMeasureSpec(Mezz parent, int padding, int childsize)
		{
			var contentsize = parent.Span - padding;
			if (contentsize < 0)
				contentsize = 0;

			switch (parent.Spec)
			{
			case MeasureSpec.Exactly:
				if (childsize == LayoutSize.Fill)
					return Mezz.Exactly(contentsize);
				else if (childsize == LayoutSize.Auto)
					return Mezz.AtMost(contentsize);
				else 
					return Mezz.Exactly(childsize);
			case MeasureSpec.AtMost:
				if (childsize == LayoutSize.Fill)
					return Mezz.AtMost(contentsize);
				else if (childsize == LayoutSize.Auto)
					return Mezz.AtMost(contentsize);
				else
					return Mezz.Exactly(childsize);
			case MeasureSpec.Unspecified:
				if (childsize == LayoutSize.Fill)
					return Mezz.Unspecified;
				else if (childsize == LayoutSize.Auto)
					return Mezz.Unspecified;
				else
					return Mezz.Exactly(childsize);
			default:
				throw new Exception("what is this spec? "+parent.Spec);
			}
		}

		/// <summary>
		/// AtMost caps the child's size (child 120 under AtMost(100) gives 100), Exactly returns
		/// the span whatever the child wants, and Unspecified returns the child's size unchanged.
		/// </summary>
		public static int Resolve(int child, Mezz parent)
		{
			if (parent.Spec == MeasureSpec.AtMost)
				return Math.Min(child, parent.Span);
			if (parent.Spec == MeasureSpec.Exactly)
				return parent.Span;
			return child;
		}

		/// <summary>
		/// Equal when mode and span both match; GetHashCode XORs the span with the mode's integer
		/// value, consistent with this.
		/// </summary>
		public static bool operator ==(Mezz left, Mezz right)
		{
			return (left.Span == right.Span) && (left.Spec == right.Spec);
		}
		public static bool operator !=(Mezz left, Mezz right)
		{
			return !(left == right);
		}
		public override bool Equals(object obj)
		{
			if (!(obj is Mezz))
			{
				return false;
			}
			Mezz mezz = (Mezz)obj;
			return ((mezz.Span == this.Span) && (mezz.Spec == this.Spec));
		}
		public override int GetHashCode()
		{
			return (this.Span ^ ((int)this.Spec));
		}
		public override string ToString()
		{
			return string.Format("[{0},{1}]", this.Spec, this.Span);
		}
	}

	/// <summary>
	/// Runs its action when any of up to eight watched values changes. In Update, the first value a
	/// slot sees, and any later value unequal by _eq, replaces the slot's cache, and a single
	/// action scope receives the previous values as 'oldvalue' and 'oldvalue2' through 'oldvalue8'.
	/// </summary>
	[ZendazoObject("trigger", Toplevel=true, InstantiationBehavior=InstantiationBehavior.Persistent)]
	public class Trigger : IZendazoPropertyHost, IUpdatable
	{
		private LoadContext _loadcontext;

		/// <summary>
		/// Set by Dirty and consumed by IfDirtyDoClean; while it is set, further Dirty calls do not
		/// register again with the engine.
		/// </summary>
		private bool _dirty;

		// Comparison Value 1
		private object _cache1;
		/// <summary>
		/// False until slot 1 takes a value, so its first value counts as a change even when it
		/// equals the initial null cache.
		/// </summary>
		private bool _valueset1;

		// Comparison Value 2
		private object _cache2;
		private bool _valueset2;

		// Comparison Value 3
		private object _cache3;
		private bool _valueset3;

		// Comparison Value 4
		private object _cache4;
		private bool _valueset4;

		// Comparison Value 5
		private object _cache5;
		private bool _valueset5;

		// Comparison Value 6
		private object _cache6;
		private bool _valueset6;

		// Comparison Value 7
		private object _cache7;
		private bool _valueset7;

		// Comparison Value 8
		private object _cache8;
		private bool _valueset8;

		/// <summary>
		/// Holders behind the write-only value setters; Update reads each one's own dirty flag and
		/// Value.
		/// </summary>
		private ReferenceObjectZendazoProperty<object> _valueprop1;
		private ReferenceObjectZendazoProperty<object> _valueprop2;
		private ReferenceObjectZendazoProperty<object> _valueprop3;
		private ReferenceObjectZendazoProperty<object> _valueprop4;
		private ReferenceObjectZendazoProperty<object> _valueprop5;
		private ReferenceObjectZendazoProperty<object> _valueprop6;
		private ReferenceObjectZendazoProperty<object> _valueprop7;
		private ReferenceObjectZendazoProperty<object> _valueprop8;

		[ZendazoConstructor]
		public Trigger(LoadContext loadcontext)
		{
			_loadcontext = loadcontext;
		}

		public Engine Engine
		{
			get{ return _loadcontext.Engine; }
		}
		public LoadContext LoadContext
		{
			get { return _loadcontext; }
		}

		/// <summary>
		/// Queues this object with the engine once, until IfDirtyDoClean clears the flag.
		/// </summary>
		public void Dirty()
		{
			if (_dirty)
				return;
			_dirty = true;
			_loadcontext.Engine.AddDirtyObject(this);
		}
		public bool IfDirtyDoClean()
		{
			if (_dirty)
			{
				_dirty = false;
				return true;
			}
			return false;
		}

		[ZendazoProperty("name", IsNameProperty=true)]
		public string Name
		{
			get;
			set;
		}
		/// <summary>
		/// Write-only entry that forwards to the holder, passing this object as host.
		/// </summary>
		[ZendazoProperty("value", Type = typeof(object))]
		public object __valueprop1
		{
			set { _valueprop1.Set(this, value); }
		}
		[ZendazoProperty("value2", Type = typeof(object))]
		public object __valueprop2
		{
			set { _valueprop2.Set(this, value); }
		}
		[ZendazoProperty("value3", Type = typeof(object))]
		public object __valueprop3
		{
			set { _valueprop3.Set(this, value); }
		}
		[ZendazoProperty("value4", Type = typeof(object))]
		public object __valueprop4
		{
			set { _valueprop4.Set(this, value); }
		}
		[ZendazoProperty("value5", Type = typeof(object))]
		public object __valueprop5
		{
			set { _valueprop5.Set(this, value); }
		}
		[ZendazoProperty("value6", Type = typeof(object))]
		public object __valueprop6
		{
			set { _valueprop6.Set(this, value); }
		}
		[ZendazoProperty("value7", Type = typeof(object))]
		public object __valueprop7
		{
			set { _valueprop7.Set(this, value); }
		}
		[ZendazoProperty("value8", Type = typeof(object))]
		public object __valueprop8
		{
			set { _valueprop8.Set(this, value); }
		}

		/// <summary>
		/// Returns false and does nothing unless dirty. Otherwise it checks each slot whose own
		/// dirty flag is set and runs the action once for all changed slots; it returns true even
		/// when nothing changed and no action ran.
		/// </summary>
		public bool Update()
		{
			if (IfDirtyDoClean())
			{
				// Run actions!
				IRunnableScope scope = null;

				if (_valueprop1.IfDirtyDoClean())
				{
					var v = _valueprop1.Value;
					if (!_valueset1 || !_eq(v, _cache1))
					{
						_valueset1 = true;
						if (scope == null)
							scope = Action.CreateScope();
						// The old cached value is stored before the cache is overwritten; on a
						// slot's first change it is null.
						scope.Set("oldvalue", _cache1);
						_cache1 = v;
					}
				}
				if (_valueprop2.IfDirtyDoClean())
				{
					var v = _valueprop2.Value;
					if (!_valueset2 || !_eq(v, _cache2))
					{
						_valueset2 = true;
						if (scope == null)
							scope = Action.CreateScope();
						scope.Set("oldvalue2", _cache2);
						_cache2 = v;
					}
				}
				if (_valueprop3.IfDirtyDoClean())
				{
					var v = _valueprop3.Value;
					if (!_valueset3 || !_eq(v, _cache3))
					{
						_valueset3 = true;
						if (scope == null)
							scope = Action.CreateScope();
						scope.Set("oldvalue3", _cache3);
						_cache3 = v;
					}
				}
				if (_valueprop4.IfDirtyDoClean())
				{
					var v = _valueprop4.Value;
					if (!_valueset4 || !_eq(v, _cache4))
					{
						_valueset4 = true;
						if (scope == null)
							scope = Action.CreateScope();
						scope.Set("oldvalue4", _cache4);
						_cache4 = v;
					}
				}
				if (_valueprop5.IfDirtyDoClean())
				{
					var v = _valueprop5.Value;
					if (!_valueset5 || !_eq(v, _cache5))
					{
						_valueset5 = true;
						if (scope == null)
							scope = Action.CreateScope();
						scope.Set("oldvalue5", _cache5);
						_cache5 = v;
					}
				}
				if (_valueprop6.IfDirtyDoClean())
				{
					var v = _valueprop6.Value;
					if (!_valueset6 || !_eq(v, _cache6))
					{
						_valueset6 = true;
						if (scope == null)
							scope = Action.CreateScope();
						scope.Set("oldvalue6", _cache6);
						_cache6 = v;
					}
				}
				if (_valueprop7.IfDirtyDoClean())
				{
					var v = _valueprop7.Value;
					if (!_valueset7 || !_eq(v, _cache7))
					{
						_valueset7 = true;
						if (scope == null)
							scope = Action.CreateScope();
						scope.Set("oldvalue7", _cache7);
						_cache7 = v;
					}
				}
				if (_valueprop8.IfDirtyDoClean())
				{
					var v = _valueprop8.Value;
					if (!_valueset8 || !_eq(v, _cache8))
					{
						_valueset8 = true;
						if (scope == null)
							scope = Action.CreateScope();
						scope.Set("oldvalue8", _cache8);
						_cache8 = v;
					}
				}

				if (scope != null)
				{
					scope.Run();
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// Two byte arrays are compared by content (length, then each byte), so separate {1,2}
		/// arrays are equal; anything else uses object.Equals, which treats two nulls as equal.
		/// </summary>
		private bool _eq(object a, object b)
		{
			if (a!=null && b!=null && a is byte[] && b is byte[])
			{
				var ar = (byte[])a;
				var br = (byte[])b;
				if (ar.Length != br.Length)
					return false;
				for(var i=0; i<ar.Length; ++i)
				{
					if (ar[i] != br[i])
						return false;
				}
				return true;
			}
			else
				return object.Equals(a, b);
		}

		/// <summary>
		/// Action whose scope Update fills and runs.
		/// </summary>
		[ZendazoProperty("action", Required = true)]
		public IAction Action
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Named string registered with the load context under its name. Its value is read through a
	/// data scope whose 'ctx' variable GetValue can set.
	/// </summary>
	[ZendazoObject("string", Toplevel=true, ScopeNoDepsVariables = new string[]{"ctx"})]
	public class Str : IZendazoPropertyHost, IUpdatable
	{
		private LoadContext _loadcontext;

		private string _name;
		private IScope _datascope;

		private bool _dirty;

		private StringZendazoProperty _valueprop;
		
		[ZendazoConstructor]
		public Str(LoadContext loadcontext, IScope scope)
		{
			_loadcontext = loadcontext;
			_datascope = scope;
		}

		public LoadContext LoadContext
		{
			get { return _loadcontext; }
		}

		public void Dirty()
		{
			if (_dirty)
				return;
			_dirty = true;
			_loadcontext.Engine.AddDirtyObject(this);
		}
		public bool IfDirtyDoClean()
		{
			if (_dirty)
			{
				_dirty = false;
				return true;
			}
			return false;
		}

		[ZendazoProperty("value", Type = typeof(string), Required = true)]
		public object __valueprop
		{
			set { _valueprop.Set(this, value); }
		}

		[ZendazoProperty("name", IsNameProperty=true, RegistryName="string", Required = true)]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// The old name is unregistered before the new one is registered, so a renamed
				// object is not left under both names.
				_loadcontext.SetStr(_name, null);
				_name = value;
				_loadcontext.SetStr(_name, this);
			}
		}
		
		// Replaces the scope later used by GetValue; the value cache is not cleared here.
		public void SetDataScope(IScope scope)
		{
			_datascope = scope;
		}

		// When dirty, drops the cached value and notifies the script context only if the value
		// property itself was dirty; returns whether this object was dirty.
		public bool Update()
		{
			if (IfDirtyDoClean())
			{
				_valueprop.ClearCache();
				if (_valueprop.IfDirtyDoClean())
				{
					_loadcontext.ZendazoContext.NotifyChanged(this);
				}
				return true;
			}
			return false;
		}

		public string property_value{
			get { return Value; }
		}
		public string constmethod_get_value(object o){
			return GetValue(o);
		}

		public string Value
		{
			get { return _valueprop.Value; }
		}

		// The cache is cleared so Value is evaluated with the new 'ctx'; 'ctx' stays set to o
		// after the call.
		public string GetValue(object o)
		{
			_datascope.Set("ctx", o);
			_valueprop.ClearCache();
			return Value;
		}
	}

	/// <summary>
	/// Holds a UI event and the object it concerns, exposed through read-only properties.
	/// </summary>
	public class uieventargs : ImmutableScriptObject
	{
		private object _self;
		private UIEvent _ev;

		public uieventargs(UIEvent ev, object self)
		{
			_ev = ev;
			_self = self;
		}

		public object property_self
		{
			get{ return _self; }
		}
		public object property_event
		{
			get{ return _ev; }
		}
	}

	/// <summary>
	/// Holds a widget and hover coordinates; unlike clickeventargs it carries no UIEvent and does
	/// not derive from uieventargs.
	/// </summary>
	public class hovereventargs
	{
		private int _x;
		private int _y;
		private object _self;

		public hovereventargs(Widget self, int x, int y)
		{
			_self = self;
			_x = x;
			_y = y;
		}

		public object property_self
		{
			get{ return _self; }
		}
		public int property_x
		{
			get{ return _x; }
		}
		public int property_y
		{
			get{ return _y; }
		}
	}

	/// <summary>
	/// Adds the click coordinates and whether shift was held to the event and widget kept by the
	/// base.
	/// </summary>
	public class clickeventargs : uieventargs
	{
		private int _x;
		private int _y;
		private bool _shifted;

		public clickeventargs(UIEvent ev, Widget self, bool shifted, int x, int y) : 
			base(ev, self)
		{
			_x = x;
			_y = y;
			_shifted = shifted;
		}

		public int property_x
		{
			get{ return _x; }
		}
		public int property_y
		{
			get{ return _y; }
		}
		public bool property_shifted
		{
			get { return _shifted; }
		}
	}
}
