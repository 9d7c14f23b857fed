using System;
using System.Collections.Generic;
using Zendazo.Runtime;
using System.Linq;
using System.Runtime.InteropServices;	// for [InAttribute]

namespace QuameRio
{
public partial class Style
{
	protected readonly LoadContext			_loadcontext;

	[ZendazoConstructor]
	public Style(LoadContext loadcontext) { _loadcontext = loadcontext; }

	// valid for root and child styles
	[ZendazoProperty("background")]
	public string Background { get; set; }

	[ZendazoProperty("overlay")]
	public string Overlay { get; set; }

	[ZendazoProperty("padding")]
	public Padding? Padding { get; set; }

	[ZendazoProperty("spacing")]
	public int? Spacing { get; set; }
	
	[ZendazoProperty("separator")]
	public string Separator { get; set; }

	[ZendazoProperty("font")]
	public string Font { get; set; }

	[ZendazoProperty("color")]
	public string Color { get; set; }

	[ZendazoProperty("dropshadow")]
	public Point? DropShadow { get; set; }

	[ZendazoProperty("dropshadowcolor")]
	public string DropShadowColor { get; set; }

	[ZendazoProperty("alignment")]
	public string Alignment { get; set; }

	[ZendazoProperty("wrap")]
	public bool? Wrap { get; set; }

	[ZendazoProperty("underline")]
	public bool? Underline { get; set; }

	[ZendazoProperty("extralinespacing")]
	public int? ExtraLineSpacing { get; set; }

	[ZendazoProperty("allcaps")]
	public bool? AllCaps { get; set; }

	[ZendazoProperty("innerbackground")]
	public string InnerBackground { get; set; }

	[ZendazoProperty("innerpadding")]
	public Padding? InnerPadding { get; set; }

	[ZendazoProperty("failedimage")]
	public string FailedImage { get; set; }

	[ZendazoProperty("loadingimage")]
	public string LoadingImage { get; set; }

	[ZendazoProperty("noneimage")]
	public string NoneImage { get; set; }

	[ZendazoProperty("overlayimage")]
	public string OverlayImage { get; set; }
	
	[ZendazoProperty("inputemptycolor")]
	public string InputEmptyColor { get; set; }
	
	[ZendazoProperty("menutailtop")]
	public string MenuTailTop { get; set; }
	
	[ZendazoProperty("menutailbottom")]
	public string MenuTailBottom { get; set; }
	
	[ZendazoProperty("menutailleft")]
	public string MenuTailLeft { get; set; }
	
	[ZendazoProperty("menutailright")]
	public string MenuTailRight { get; set; }

	[ZendazoProperty("scrollbarbar")]
	public string ScrollBarBar { get; set; }

	[ZendazoProperty("scrollbarhandle")]
	public string ScrollBarHandle { get; set; }
}

[ZendazoObject]
public class StyleWhen : Style
{
	public WidgetState State;

	[ZendazoConstructor]
	public StyleWhen(LoadContext loadcontext) : base(loadcontext) {}

	[ZendazoProperty("state")]
	public string __state { set { State.Set(value, true); } }
}

[ZendazoObject]
public class StyleInclude
{
	[ZendazoProperty("when")]
	public string When { get; set; }

	[ZendazoConstructor]
	public StyleInclude() {}
}

[ZendazoObject("style", Toplevel=true, OnLoaded="OnLoaded")]
public class StyleRoot : Style
{
	// we can optimize if we know that there are no :hover or
	// :mousedown or :clickable style tags, which require regular
	// hit tests every frame
	public bool NeedsHitTest
	{
		get
		{
  		// This is recomputed on every read by scanning all Whens. GetStyles reads it once per
  		// collected root.
  		foreach (StyleWhen when in Whens)
  		{
				if (when.State.ContainsPlus(16)) return true;
				if (when.State.ContainsPlus(32)) return true;
				if (when.State.ContainsPlus(128)) return true;
			}

			return false;
		}
	}
	
	/// <summary>
	/// This fills both caches directly instead of going through the loader. A named style loaded
	/// later into the same context with one of these names throws in StyleRoot.OnLoaded. A
	/// defaultstyle element loaded later only overwrites the mapping.
	/// </summary>
	public static void InitDefaultStyles(LoadContext loadcontext)
	{
		// these DefaultStyle statements create builtin__default style
		// for widgets, which is the style that is used if the widget
		// does not have explicit styles applied
		new DefaultStyle(loadcontext) { __widgettype="textinput",		__stylename="__builtin__default_textinput" }.OnLoaded();
		// Password inputs share the text input root, so a change to that root affects both widget
		// types.
		new DefaultStyle(loadcontext) { __widgettype="passwordinput",	__stylename="__builtin__default_textinput" }.OnLoaded();
		new DefaultStyle(loadcontext) { __widgettype="window",			__stylename="__builtin__default_window" }.OnLoaded();
		new DefaultStyle(loadcontext) { __widgettype="dialog",			__stylename="__builtin__default_dialog" }.OnLoaded();
		new DefaultStyle(loadcontext) { __widgettype="popup",			__stylename="__builtin__default_popup" }.OnLoaded();
		new DefaultStyle(loadcontext) { __widgettype="scrollbar",		__stylename="__builtin__default_scrollbar" }.OnLoaded();
		new DefaultStyle(loadcontext) { __widgettype="wordlist",			__stylename="__builtin__default_wordlist" }.OnLoaded();
		new DefaultStyle(loadcontext) { __widgettype="label",			__stylename="__builtin__default_label" }.OnLoaded();
		new DefaultStyle(loadcontext) { __widgettype="list",				__stylename="__builtin__default_list" }.OnLoaded();
		new DefaultStyle(loadcontext) { __widgettype="grid",				__stylename="__builtin__default_grid" }.OnLoaded();
		new DefaultStyle(loadcontext) { __widgettype="pagegrid",			__stylename="__builtin__default_pagegrid" }.OnLoaded();
	
		// the styles referred to by the above DefaultStyle statements
		// are defined here with StyleRoot.  This is where the initial
		// look and feel of the widgets is defined
		loadcontext.StyleRootCache["__builtin__default_grid"] = new StyleRoot(loadcontext)
		{
			Name				= "__builtin__default_grid",
			ScrollBarHandle		= "#404040",
		};

		loadcontext.StyleRootCache["__builtin__default_list"] = new StyleRoot(loadcontext)
		{
			Name				= "__builtin__default_list",
			ScrollBarHandle		= "#404040",
		};

		loadcontext.StyleRootCache["__builtin__default_pagegrid"] = new StyleRoot(loadcontext)
		{
			Name				= "__builtin__default_pagegrid",
			ScrollBarHandle		= "#404040",
		};

		// Only the name is set. Every getter falls through to the type's fallback value unless
		// another root in the lookup supplies one.
		loadcontext.StyleRootCache["__builtin__default_window"] = new StyleRoot(loadcontext)
		{
			Name				= "__builtin__default_window",
		};

		loadcontext.StyleRootCache["__builtin__default_dialog"] = new StyleRoot(loadcontext)
		{
			Name				= "__builtin__default_dialog",
			Background			= "#dddddd",
		};

		loadcontext.StyleRootCache["__builtin__default_popup"] = new StyleRoot(loadcontext)
		{
			Name				= "__builtin__default_popup",
			Background			= "#bbbbbb",
		};

		loadcontext.StyleRootCache["__builtin__default_textinput"] = new StyleRoot(loadcontext)
		{
			Name				= "__builtin__default_textinput",
			Background			= "#ffffdd",
			Font				= "14-regular",
			Color				= "#000000",
			InputEmptyColor		= "#aaaaaa",
		};
		
		loadcontext.StyleRootCache["__builtin__default_scrollbar"] = new StyleRoot(loadcontext)
		{
			Name				= "__builtin__default_scrollbar",
			ScrollBarBar		= "#808080",
			ScrollBarHandle		= "#ff2222",
		};
		
		loadcontext.StyleRootCache["__builtin__default_wordlist"] = new StyleRoot(loadcontext)
		{
			Name				= "__builtin__default_wordlist",
			Alignment			= "middleleft",
			Color				= "#ffffff",
			Font				= "14-regular",
			Wrap				= true,
		};
		
		loadcontext.StyleRootCache["__builtin__default_label"] = new StyleRoot(loadcontext)
		{
			Name				= "__builtin__default_label",
			Alignment			= "middleleft",
			Color				= "#ffffff",
			Font				= "14-regular",
		};
	}
	
	/// <summary>
	/// Uses the same parent walk as DefaultStyle.GetDefaultStyle: at each level the cache is
	/// checked before the registry. Returns null when the name is found nowhere.
	/// </summary>
	public static StyleRoot GetStyle(LoadContext loadcontext, string name)
	{
		for (; loadcontext != null; loadcontext = loadcontext.Parent)
		{
			StyleRoot style;
			if (loadcontext.StyleRootCache.TryGetValue(name, out style)) return style;

			object o;
			if (loadcontext.ZendazoContext.TryGetObject("style", name, out o)) return (StyleRoot)o;
		}
		return null;
	}
	
	[ZendazoConstructor]
	public StyleRoot(LoadContext loadcontext) : base(loadcontext) {}

	[ZendazoProperty("name", RegistryName = "style")]
	public string Name { get; set; }

	#region accessors

	/// <summary>
	/// Getters scan this list in insertion order and take the first matching entry that sets the
	/// property. Add order is therefore priority order.
	/// </summary>
	internal List<StyleWhen> Whens = new List<StyleWhen>();
	
	[ZendazoChildObject("when")]
	public void AddWhen(StyleWhen when) { Whens.Add(when); }

	/// <summary>
	/// The named style must already be resolvable from this context, through a cache or the
	/// registry, when the copystyle child is processed. Otherwise this throws.
	/// </summary>
	[ZendazoChildObject("copystyle")]
	public void AddInclude(StyleInclude inc
		, [ZendazoChildProperty("name")] string name)
	{
		StyleRoot root = StyleRoot.GetStyle(_loadcontext, name);
		if (root == null) throw new Exception("Style include is using invalid style name: " + name);

		// style roots can contain "when" statements, make sure that we
		// copy those into this style as well
		if (root.Whens.Count > 0)
		{
			// The included StyleWhen objects are shared by reference, not cloned. They are
			// appended after any whens this style already has, so those earlier whens keep
			// priority.
			foreach (StyleWhen when in root.Whens) Whens.Add(when);
		}
		
		if (inc.When == null)
		{
			// Only properties set on the included root overwrite this style's values. Properties
			// the root leaves unset keep whatever this style already holds.
			root.CopyTo(this);
		}
		else
		{
			// With a when attribute, the included root's plain properties become conditional. They
			// go into a new entry placed after the included whens.
			StyleWhen when = new StyleWhen(_loadcontext);
			root.CopyTo(when);
			when.State.Set(inc.When, true);
			Whens.Add(when);
		}
	}

	#endregion

	#region [ZendazoHooks]

	/// <summary>
	/// Only named roots are cached. A second root with the same name in the same context throws,
	/// including names pre-registered by InitDefaultStyles. The same name in a parent context is
	/// allowed and is shadowed for lookups starting here.
	/// </summary>
	public void OnLoaded()
	{
		if (Name != null)
		{
			if (_loadcontext.StyleRootCache.ContainsKey(Name)) throw new Exception("can't not have more than one style named: " + Name);
			_loadcontext.StyleRootCache[Name] = this;
		}
	}

	#endregion
}

public partial class Style
{
	/// <summary>
	/// Copies only values that are set (non-null, or HasValue), so copying can never clear a
	/// property on the target. Name and Whens are not copied.
	/// </summary>
	public void CopyTo(Style s)
	{
		if (Background != null) s.Background = Background;
		if (InnerBackground != null) s.InnerBackground = InnerBackground;
		if (Overlay != null) s.Overlay = Overlay;
		if (Padding.HasValue) s.Padding = Padding;
		if (InnerPadding.HasValue) s.InnerPadding = InnerPadding;
		if (Spacing.HasValue) s.Spacing = Spacing;
		if (Separator != null) s.Separator = Separator;
		if (Font != null) s.Font = Font;
		if (Color != null) s.Color = Color;
		if (DropShadow.HasValue) s.DropShadow = DropShadow;
		if (DropShadowColor != null) s.DropShadowColor = DropShadowColor;
		if (Alignment != null) s.Alignment = Alignment;
		if (Wrap.HasValue) s.Wrap = Wrap;
		if (Underline.HasValue) s.Underline = Underline;
		if (ExtraLineSpacing.HasValue) s.ExtraLineSpacing = ExtraLineSpacing;
		if (AllCaps.HasValue) s.AllCaps = AllCaps;
		if (FailedImage != null) s.FailedImage = FailedImage;
		if (LoadingImage != null) s.LoadingImage = LoadingImage;
		if (NoneImage != null) s.NoneImage = NoneImage;
		if (OverlayImage != null) s.OverlayImage = OverlayImage;
		if (InputEmptyColor != null) s.InputEmptyColor = InputEmptyColor;
		if (MenuTailTop != null) s.MenuTailTop = MenuTailTop;
		if (MenuTailBottom != null) s.MenuTailBottom = MenuTailBottom;
		if (MenuTailLeft != null) s.MenuTailLeft = MenuTailLeft;
		if (MenuTailRight != null) s.MenuTailRight = MenuTailRight;
		if (ScrollBarBar != null) s.ScrollBarBar = ScrollBarBar;
		if (ScrollBarHandle != null) s.ScrollBarHandle = ScrollBarHandle;
	}

	/// <summary>
	/// Items are collected in priority order: the inline style first, then the names in styleslist
	/// from left to right, then the widget type's default style last. Because getters return the
	/// first hit, inline beats the list, and the list beats the default. When w is null,
	/// loadcontext must be passed. Otherwise any named style throws as invalid and no default is
	/// found.
	/// </summary>
	public static StyleLookup GetStyles(Widget w, string widgettype, string styleslist
			, LoadContext loadcontext=null, bool usedefault=true)
	{
		StyleLookup lookup = new StyleLookup();

		if (w != null)
		{
			if (loadcontext == null) loadcontext = w.LoadContext;
			
			if (w.InlineStyle != null)
			{
				if (lookup.Items == null) lookup.Items = new List<StyleRoot>();
				lookup.Items.Add(w.InlineStyle);
				if (w.InlineStyle.NeedsHitTest) lookup.NeedsHitTest = true;
			}
		}

		// now deal with styles on the style list
		if (styleslist != null) styleslist = styleslist.Trim();

		// Splitting on spaces with RemoveEmptyEntries drops runs of blanks. For example, " a  b "
		// yields "a" and "b".
		if (styleslist != null)
		{
			foreach (string stylename
				in styleslist.Split(
					new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
		 		StyleRoot style = StyleRoot.GetStyle(loadcontext, stylename);
		 		if (style != null)
		 		{
					if (lookup.Items == null) lookup.Items = new List<StyleRoot>();
					lookup.Items.Add(style);
					if (style.NeedsHitTest) lookup.NeedsHitTest = true;
				}
		 		else
		 		{
		 			// An unknown name in the list throws. A missing default style, by contrast, is
		 			// skipped silently below.
		 			throw new Exception("invalid style: " + stylename);
		 		}
			}
		}
		
		if (usedefault)
		{
	 		string defstylename = DefaultStyle.GetDefaultStyle(loadcontext, widgettype);
			// When the type has no default mapping, or the mapped root cannot be found, nothing is
			// added and no error is raised.
			if (defstylename != null)
			{
				StyleRoot style = StyleRoot.GetStyle(loadcontext, defstylename);
				if (style != null)
				{
					if (lookup.Items == null) lookup.Items = new List<StyleRoot>();
					lookup.Items.Add(style);
					if (style.NeedsHitTest) lookup.NeedsHitTest = true;
				}
			}
		}
		
		return lookup;
	}

	/// <summary>
	/// Shared resolution rule for every getter below. Within each root, its matching whens are
	/// checked first and then the root's own value, before moving to the next root. A conditional
	/// value in a later root therefore never beats a plain value in an earlier root. Example: with
	/// Items [A(Background=white), B(when matching Background=red)], the result is white.
	/// </summary>
	public static string GetBackground(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					// A matching when that leaves this property unset does not end the search. The
					// scan continues to the next when, then to the root's own value.
					if (WidgetState.Match(when.State, state))
					{
						if (when.Background != null) return when.Background;
					}
				}
				
				if (root.Background != null) return root.Background;
			}
		}
		
		return null;
	}
	
	public static string GetInnerBackground(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.InnerBackground != null) return when.InnerBackground;
					}
				}
				
				if (root.InnerBackground != null) return root.InnerBackground;
			}
		}
		
		return null;
	}

	public static string GetOverlay(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.Overlay != null) return when.Overlay;
					}
				}
				
				if (root.Overlay != null) return root.Overlay;
			}
		}
		
		return null;
	}
	
	/// <summary>
	/// Returns ZeroPadding rather than null when no root sets padding.
	/// </summary>
	public static Padding GetPadding(StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			foreach (StyleRoot root in lookup.Items)
			{
  			foreach (StyleWhen when in root.Whens)
  			{
					if (WidgetState.Match(when.State, state))
					{
						if (when.Padding.HasValue) return when.Padding.Value;
					}
				}

				if (root.Padding.HasValue) return root.Padding.Value;
			}
		}
		
		return QuameRio.Padding.ZeroPadding;
	}
	
	public static Padding GetInnerPadding(StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.InnerPadding.HasValue) return when.InnerPadding.Value;
					}
				}
				
				if (root.InnerPadding.HasValue) return root.InnerPadding.Value;
			}
		}
		
		return QuameRio.Padding.ZeroPadding;
	}
	
	/// <summary>
	/// Returns 0 when no style sets spacing, which callers cannot tell apart from an explicit 0.
	/// </summary>
	public static int GetSpacing(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.Spacing.HasValue) return when.Spacing.Value;
					}
				}
				
				if (root.Spacing.HasValue) return root.Spacing.Value;
			}
		}
		
		return 0;
	}
	
	public static string GetSeparator(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.Separator != null) return when.Separator;
					}
				}
				
				if (root.Separator != null) return root.Separator;
			}
		}
		
		return null;
	}
	
	public static string GetFont(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.Font != null) return when.Font;
					}
				}
				
				if (root.Font != null) return root.Font;
			}
		}
		
		return null;
	}

	public static string GetColor(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.Color != null) return when.Color;
					}
				}
				
				if (root.Color != null) return root.Color;
			}
		}
		
		return null;
	}

	public static string GetDropShadowColor(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.DropShadowColor != null) return when.DropShadowColor;
					}
				}
				
				if (root.DropShadowColor != null) return root.DropShadowColor;
			}
		}
		
		return null;
	}
	
	/// <summary>
	/// Returns (0, 0) when no style sets a drop shadow.
	/// </summary>
	public static Point GetDropShadow(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.DropShadow != null) return when.DropShadow.Value;
					}
				}
				
				if (root.DropShadow != null) return root.DropShadow.Value;
			}
		}
		
		return new Point(0, 0);
	}
	
	public static string GetAlignment(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.Alignment != null) return when.Alignment;
					}
				}
				
				if (root.Alignment != null) return root.Alignment;
			}
		}
		
		return null;
	}

	/// <summary>
	/// Stays nullable so callers can tell "not set anywhere" apart from an explicit false.
	/// </summary>
	public static bool? GetUnderline(StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			foreach (StyleRoot root in lookup.Items)
			{
  			foreach (StyleWhen when in root.Whens)
  			{
					if (WidgetState.Match(when.State, state))
					{
						if (when.Underline.HasValue) return when.Underline;
					}
				}

				if (root.Underline.HasValue) return root.Underline;
			}
		}
		
		return null;
	}

	public static bool? GetWrap(StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			foreach (StyleRoot root in lookup.Items)
			{
  			foreach (StyleWhen when in root.Whens)
  			{
					if (WidgetState.Match(when.State, state))
					{
						if (when.Wrap.HasValue) return when.Wrap;
					}
				}

				if (root.Wrap.HasValue) return root.Wrap;
			}
		}
		
		return null;
	}

	/// <summary>
	/// Unset resolves to 0, so it adds no extra spacing.
	/// </summary>
	public static int GetExtraLineSpacing(StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			foreach (StyleRoot root in lookup.Items)
			{
  			foreach (StyleWhen when in root.Whens)
  			{
					if (WidgetState.Match(when.State, state))
					{
						if (when.ExtraLineSpacing.HasValue) return when.ExtraLineSpacing.Value;
					}
				}

				if (root.ExtraLineSpacing.HasValue) return root.ExtraLineSpacing.Value;
			}
		}
		
		return 0;
	}

	/// <summary>
	/// Unset resolves to false.
	/// </summary>
	public static bool GetAllCaps(StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			foreach (StyleRoot root in lookup.Items)
			{
  			foreach (StyleWhen when in root.Whens)
  			{
					if (WidgetState.Match(when.State, state))
					{
						if (when.AllCaps.HasValue) return when.AllCaps.Value;
					}
				}

				if (root.AllCaps.HasValue) return root.AllCaps.Value;
			}
		}
		
		return false;
	}

	public static string GetFailedImage(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.FailedImage != null) return when.FailedImage;
					}
				}
				
				if (root.FailedImage != null) return root.FailedImage;
			}
		}
		
		return null;
	}
	
	public static string GetLoadingImage(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.LoadingImage != null) return when.LoadingImage;
					}
				}
				
				if (root.LoadingImage != null) return root.LoadingImage;
			}
		}
		
		return null;
	}
	
	public static string GetNoneImage(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.NoneImage != null) return when.NoneImage;
					}
				}
				
				if (root.NoneImage != null) return root.NoneImage;
			}
		}
		
		return null;
	}
	
	public static string GetOverlayImage(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.OverlayImage != null) return when.OverlayImage;
					}
				}
				
				if (root.OverlayImage != null) return root.OverlayImage;
			}
		}
		
		return null;
	}

	public static string GetInputEmptyColor(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.InputEmptyColor != null) return when.InputEmptyColor;
					}
				}
				
				if (root.InputEmptyColor != null) return root.InputEmptyColor;
			}
		}
		
		return null;
	}
	
	public static string GetMenuTailTop(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.MenuTailTop != null) return when.MenuTailTop;
					}
				}
				
				if (root.MenuTailTop != null) return root.MenuTailTop;
			}
		}
		
		return null;
	}
	
	public static string GetMenuTailBottom(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.MenuTailBottom != null) return when.MenuTailBottom;
					}
				}
				
				if (root.MenuTailBottom != null) return root.MenuTailBottom;
			}
		}
		
		return null;
	}
	
	public static string GetMenuTailLeft(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.MenuTailLeft != null) return when.MenuTailLeft;
					}
				}
				
				if (root.MenuTailLeft != null) return root.MenuTailLeft;
			}
		}
		
		return null;
	}
	
	public static string GetMenuTailRight(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.MenuTailRight != null) return when.MenuTailRight;
					}
				}
				
				if (root.MenuTailRight != null) return root.MenuTailRight;
			}
		}
		
		return null;
	}

	public static string GetScrollBarBar(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.ScrollBarBar != null) return when.ScrollBarBar;
					}
				}
				
				if (root.ScrollBarBar != null) return root.ScrollBarBar;
			}
		}
		
		return null;
	}
	
	public static string GetScrollBarHandle(
		StyleLookup lookup, WidgetState state)
	{
		if (lookup != null && lookup.Items != null)
		{
			// the style roots themselves have sorted from single WidgetState
			// to multi-tag WidgetState
			foreach (StyleRoot root in lookup.Items)
			{
				// within each root containing multiple StyleWhens,
				// also sorted from single to multi
				foreach (StyleWhen when in root.Whens)
				{
					if (WidgetState.Match(when.State, state))
					{
						if (when.ScrollBarHandle != null) return when.ScrollBarHandle;
					}
				}
				
				if (root.ScrollBarHandle != null) return root.ScrollBarHandle;
			}
		}
		
		return null;
	}
}

}	// QuameRio
