/*
 * Implements a text widget whose text, font, colour, wrap, line limits, alignment, caps, underline
 * and drop shadow come from explicit Zendazo properties or, for the style-driven ones left unset,
 * from the widget style for the current state. Property setters only mark the properties; _Update
 * copies dirty values into fields and the TextLayout, OnMeasure sizes text plus padding and shadow
 * offset, and OnLayout builds render nodes, drawing the shadow copy before the text. Named regions
 * inside the text drive hover marking, the cursor and the region name in click arguments. The
 * clipped-bottom flag is refreshed in both measure and layout and exposed to scripts.
 */
using Zendazo;
using Fontagoo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuameRio
{
    public class LabelBase : Widget
    {
        /// <summary>
        /// Starts at MiddleLeft, the same value ParseAlignment gives for null.
        /// </summary>
        protected ContentAlignment _alignment = ContentAlignment.MiddleLeft;

        TextLayout _t;

        /// <summary>
        /// Font name last applied to _t, so a style change reloads the font only when the name
        /// differs.
        /// </summary>
        string _font;
        StringZendazoProperty _fontprop;

        StringZendazoProperty _textprop;

        /// <summary>
        /// The colour name is kept beside the parsed Color so ParseColor runs only when the name
        /// changes.
        /// </summary>
        string _textcolorname;
        Color _textcolor;

        StringZendazoProperty _textcolorprop;

        IntZendazoProperty _maxlinesprop;
        IntZendazoProperty _extralinespacingprop;

        bool _underline;
        BoolZendazoProperty _underlineprop;

        BoolZendazoProperty _formattedprop;

        BoolZendazoProperty _hasregionsprop;

        StringZendazoProperty _alignmentprop;

        protected bool _allcaps;
        BoolZendazoProperty _allcapsprop;

        protected bool _wrap;
        BoolZendazoProperty _wrapprop;

        string _dropshadowcolorname;
        Color _dropshadowcolor;
        StringZendazoProperty _dropshadowcolorprop;

        /// <summary>
        /// Shadow offset in pixels; at 0,0 OnLayout skips the shadow pass, and the offset is added
        /// to the measured width and height.
        /// </summary>
        Point _dropshadow;

        PointZendazoProperty _dropshadowprop;

        /// <summary>
        /// Last known clipped-bottom state; a change triggers _NotifyChanged from OnMeasure or
        /// OnLayout.
        /// </summary>
        bool _clippedbottom = false;

        /// <summary>
        /// Passed to every _t.Layout and _t.FindRegion call, and replaced with a new instance
        /// whenever the text is rebuilt.
        /// </summary>
        CurrentFontRegion _currentfontregion = new CurrentFontRegion();

        /// <summary>
        /// Regions currently marked hovered, kept so RemoveHovers can unset all of them at once.
        /// </summary>
        System.Collections.Generic.HashSet<FontRegion> _hoveredregions
            =
            new System.Collections.Generic.HashSet<FontRegion>();

        /// <summary>
        /// Recomputed by each OnMeasure that has both font and text: true when the measure found
        /// regions or the hasregions property or _forceregions is set.
        /// </summary>
        bool _hasregions;

        /// <summary>
        /// Lets a subclass keep region handling on even when the measured text reports none.
        /// </summary>
        protected bool _forceregions;

        /// <summary>
        /// Render nodes keyed by id and reused across layouts; nodes left with no vertexes after a
        /// layout are detached and dropped.
        /// </summary>
        Dictionary<uint, RenNode> _nodes;
        /// <summary>
        /// Output of the last main layout pass, read for the clipped-bottom flag and for region
        /// lookups.
        /// </summary>
        TextLayout.LayoutInfo _layoutinfo;

        public LabelBase
            (
            Engine r,
            LoadContext loadcontext,
            string widgettype
            )
            :
            base(r, loadcontext, widgettype)
        {
            // The self node must exist before OnLayout adds text nodes to Nodes.Self.
            EnsureSelfNode();

            _t = new TextLayout(loadcontext);

            // Removed again in _Dispose; a scale change only marks the widget dirty.
            r.ScaleFactorChanged += OnScaleFactorChanged;
        }

        private void OnScaleFactorChanged()
        {
            Dirty();
        }

        /// <summary>
        /// The __ setters only store into the backing property and mark it; the values are applied
        /// later in _Update.
        /// </summary>
        [ZendazoProperty("font", Type = typeof(string))]
        public object __fontprop
        {
            set
            {
                _fontprop.Set(this, value);
            }
        }

        [ZendazoProperty("text", Type = typeof(string))]
        public object __textprop
        {
            set
            {
                _textprop.Set(this, value);
            }
        }

        /// <summary>
        /// Reads return the raw property value, not the trimmed or upper-cased string handed to _t.
        /// </summary>
        public string property_text
        {
            get
            {
                return _textprop.Value;
            }
            set
            {
                _textprop.Set(this, value);
            }
        }

        [ZendazoProperty("color", Type = typeof(string))]
        public object __textcolorprop
        {
            set
            {
                _textcolorprop.Set(this, value);
            }
        }

        [ZendazoProperty("maxlines", Type = typeof(int))]
        public object __maxlinesprop
        {
            set
            {
                _maxlinesprop.Set(this, value);
            }
        }

        [ZendazoProperty("extralinespacing", Type = typeof(int))]
        public object __extralinespacingprop
        {
            set
            {
                _extralinespacingprop.Set(this, value);
            }
        }

        [ZendazoProperty("underline", Type = typeof(bool))]
        public object __underlineprop
        {
            set
            {
                _underlineprop.Set(this, value);
            }
        }

        [ZendazoProperty("formatted", Type = typeof(bool))]
        public object __formattedprop
        {
            set
            {
                _formattedprop.Set(this, value);
            }
        }

        [ZendazoProperty("hasregions", Type = typeof(bool))]
        public object __hasregionsprop
        {
            set
            {
                _hasregionsprop.Set(this, value);
            }
        }

        [ZendazoProperty("alignment", Type = typeof(string))]
        public object __alignmentprop
        {
            set
            {
                _alignmentprop.Set(this, value);
            }
        }

        [ZendazoProperty("allcaps", Type = typeof(bool))]
        public object __allcapsprop
        {
            set
            {
                _allcapsprop.Set(this, value);
            }
        }

        [ZendazoProperty("wrap", Type = typeof(bool))]
        public object __wrapprop
        {
            set
            {
                _wrapprop.Set(this, value);
            }
        }

        [ZendazoProperty("dropshadowcolor", Type = typeof(string))]
        public object __dropshadowcolorprop
        {
            set
            {
                _dropshadowcolorprop.Set(this, value);
            }
        }

        [ZendazoProperty("dropshadow", Type = typeof(Point))]
        public object __dropshadowprop
        {
            set
            {
                _dropshadowprop.Set(this, value);
            }
        }

        /// <summary>
        /// Unhooks the engine event so the engine's handler list stops referring to this widget,
        /// then disposes every backing property.
        /// </summary>
        protected override void _Dispose()
        {
            base._Dispose();
            _engine.ScaleFactorChanged -= OnScaleFactorChanged;
            _fontprop.Dispose();
            _textprop.Dispose();
            _textcolorprop.Dispose();
            _maxlinesprop.Dispose();
            _extralinespacingprop.Dispose();
            _underlineprop.Dispose();
            _formattedprop.Dispose();
            _hasregionsprop.Dispose();
            _alignmentprop.Dispose();
            _allcapsprop.Dispose();
            _wrapprop.Dispose();
            _dropshadowcolorprop.Dispose();
            _dropshadowprop.Dispose();
        }

        protected override void OnMeasure(Mezz mw, Mezz mh, Rectangle clip)
        {
            // The zero floors keep a negative shadow offset from producing a negative measured
            // size.
            const int MIN_TEXT_WIDTH = 0;
            const int MIN_TEXT_HEIGHT = 0;

            Padding p = this.GetPadding();

            int shadowx = _dropshadow.X;
            int shadowy = _dropshadow.Y;

            SizeF textSize;

            // With no font or no text the content is 0 by 0, so padding and shadow alone form the
            // measured size.
            if (_t.DefaultFont == null || _t.TextString == null)
            {
                textSize = new SizeF(0, 0);
            }
            else
            {
                if (_wrap)
                {
                    // Wrap width is the available span less padding and the horizontal shadow;
                    // e.g. span 200, padding 10+10 and shadow 2 give 178.
                    _t.WrapWidth = (short)(mw.Span - (p.TotalWidth + shadowx));
                }
                else
                {
                    _t.WrapWidth = -1;
                }

                bool clippedBottom;
                
                textSize = _t.Measure(
                    out clippedBottom, 
                    out _hasregions);

                // The measure's own region report is combined with the hasregions property and the
                // subclass flag.
                _hasregions = _hasregions || _hasregionsprop.Value || _forceregions;

                // Notifies only on a flip, so watchers of property_clipped_bottom see each change
                // once.
                if(clippedBottom != _clippedbottom)
                {
                    _clippedbottom = clippedBottom;
                    _NotifyChanged();
                }
            }
            
            // Width is shadow x plus the ceiling of the text width plus horizontal padding,
            // floored at 0 and resolved against mw; e.g. text 57.3, padding 8, shadow 1 gives 1 +
            // 58 + 8 = 67. Height is built the same way.
            SetMeasureSize(
                Mezz.Resolve(
                    Math.Max(
                        (shadowx + (int)(Math.Ceiling(textSize.Width) 
                            + p.TotalWidth)), MIN_TEXT_WIDTH), 
                    mw),
                Mezz.Resolve(
                    Math.Max(
                       (shadowy + (int)(Math.Ceiling(textSize.Height) 
                            + p.TotalHeight)), MIN_TEXT_HEIGHT), 
                    mh));
        }

        protected override void OnLayout(int x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
        {
            base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
            
            Padding p = this.GetPadding();

            // Fill counts are reset so that, after both passes below, any node still at zero went
            // unused and is removed.
            if(_nodes != null)
            {
                foreach(RenNode n in _nodes.Values)
                {
                    n.VertexesFilled = 0;
                }
            }

            WidgetState state = State;

            // With regions, Hovered is unset in the state given to layout, leaving hover display
            // to the regions marked through OnHover.
            if (_hasregions)
            {
                state.Unset(WidgetState.Types.Hovered, true);
            }

            // The content box is the layout box shrunk by padding; e.g. x 10, w 100 and padding
            // 4+4 give x 14, w 92.
            x += p.Left;
            y += p.Top;

            w -= p.TotalWidth;
            h -= p.TotalHeight;

            bool shadow = (_dropshadow.X != 0 || _dropshadow.Y != 0);

            // The shadow pass goes first, at the offset position in the shadow colour; both passes
            // share and extend the same node map.
            if (shadow)
            {
                _nodes =
                    _t.Layout(
                        this,
                        state,
                        _currentfontregion,
                        _nodes,
                        x + _dropshadow.X, y + _dropshadow.Y,
                        w - _dropshadow.X, h - _dropshadow.Y,
                        _alignment,
                        shadow,
                        true,
                        _dropshadowcolor,
                        _underline,
                        out _layoutinfo);
            }

            // Both passes shrink width and height by the shadow offset, matching the space
            // OnMeasure added; _layoutinfo keeps this main pass's result.
            _nodes =
                    _t.Layout(
                        this,
                        state,
                        _currentfontregion,
                        _nodes,
                        x, y,
                        w - _dropshadow.X, h - _dropshadow.Y,
                        _alignment,
                        shadow,
                        false,
                        _textcolor,
                        _underline,
                        out _layoutinfo);

            if (_layoutinfo.ClippedBottom != _clippedbottom)
            {
                _clippedbottom = _layoutinfo.ClippedBottom;
                _NotifyChanged();
            }

            if(_nodes != null)
            {
                // The entries are copied because unused nodes are removed from _nodes during the
                // loop.
                foreach(KeyValuePair<uint, RenNode> kvp in _nodes.ToList())
                {
                    RenNode n = kvp.Value;
                    
                    if(n.VertexesFilled == 0)
                    {
                        if(n.Parent != null)
                        {
                            n.Parent.Remove(n);
                        }
                        
                        _nodes.Remove(kvp.Key);
                        continue;
                    }
                    
                    n.ExtraZ = BaseThickness; // So we show instead of background
                    
                    Nodes.Self.Add(n);
                }
            }
        }

        public override int ContentThickness
        {
            get { return 1; }
        }

        protected override void _Update()
        {
            base._Update();

            // A layout is requested on every update, whether or not any property was dirty.
            RequestLayout();

            // Set when allcaps changed, forcing the text to be rebuilt below even if the text
            // property itself is clean.
            bool caps = false;

            if(_allcapsprop.IfDirtyDoClean())
            {
                _allcaps = _allcapsprop.Value;
                caps = true;
            }
            
            if (_textprop.IfDirtyDoClean() || caps)
            {
                // Text is trimmed before upper-casing; a rebuild also clears hovered regions and
                // starts a new region tracker, discarding regions of the old text.
                string ss = TextUtils.TrimText(_textprop.Value);

                if (_allcaps)
                {
                    _t.TextString = ss.ToUpper();
                }
                else
                {
                    _t.TextString = ss;
                }

                RemoveHovers();
                _currentfontregion = new CurrentFontRegion();
            }

            if(_fontprop.IfDirtyDoClean())
            {
                _font = _fontprop.Value;
                _t.DefaultFont = _engine.GetFont(_fontprop.Value);
            }
            
            if(_maxlinesprop.IfDirtyDoClean())
            {
                // MaxLines and ExtraLineSpacing are cast to sbyte, so values must lie in -128..127
                // to pass through unchanged.
                _t.MaxLines = (sbyte)_maxlinesprop.Value;
            }

            if(_formattedprop.IfDirtyDoClean())
            {
                _t.IsFormatted = _formattedprop.Value;
            }

            if(_underlineprop.IfDirtyDoClean())
            {
                _underline = _underlineprop.Value;
            }

            // Only cleans the flag; its value is read directly in OnMeasure and OnClickArgs.
            _hasregionsprop.IfDirtyDoClean();

            if(_wrapprop.IfDirtyDoClean())
            {
                _wrap = _wrapprop.Value;
            }

            if(_dropshadowprop.IfDirtyDoClean())
            {
                _dropshadow = _dropshadowprop.Value;
            }

            if(_alignmentprop.IfDirtyDoClean())
            {
                _alignment = ParseAlignment(_alignmentprop.Value);
            }

            if(_extralinespacingprop.IfDirtyDoClean())
            {
                _t.ExtraLineSpacing = (sbyte)_extralinespacingprop.Value;
            }

            if (_textcolorprop.IfDirtyDoClean())
            {
                string tc = _textcolorprop.Value;
                // ParseColor is skipped when the name is unchanged, e.g. when the style already
                // applied the same colour.
                if (tc != _textcolorname)
                {
                    _textcolorname = tc;
                    _textcolor = _loadcontext.ParseColor(_textcolorname, true);
                }
            }

            if (_dropshadowcolorprop.IfDirtyDoClean())
            {
                string dc = _dropshadowcolorprop.Value;
                if (dc != _dropshadowcolorname)
                {
                    _dropshadowcolorname = dc;
                    _dropshadowcolor = _loadcontext.ParseColor(_dropshadowcolorname, true);
                }
            }
        }

        /// <summary>
        /// Matching ignores case; null gives MiddleLeft and any other unknown name throws, from
        /// _Update or OnStylePropertyChanged.
        /// </summary>
        ContentAlignment ParseAlignment(string val)
        {
            if (val == null)
            {
                return ContentAlignment.MiddleLeft;
            }

            switch (val.ToLower())
            {
                case "topleft":
                    return ContentAlignment.TopLeft;

                case "topright":
                    return ContentAlignment.TopRight;

                case "topcenter":
                    return ContentAlignment.TopCenter;

                case "middleleft":
                    return ContentAlignment.MiddleLeft;

                case "middleright":
                    return ContentAlignment.MiddleRight;

                case "middlecenter":
                    return ContentAlignment.MiddleCenter;

                case "bottomleft":
                    return ContentAlignment.BottomLeft;

                case "bottomright":
                    return ContentAlignment.BottomRight;

                case "bottomcenter":
                    return ContentAlignment.BottomCenter;

                case "topjustify":
                    return ContentAlignment.TopJustify;

                case "middlejustify":
                    return ContentAlignment.MiddleJustify;

                case "bottomjustify":
                    return ContentAlignment.BottomJustify;

                default:
                    throw new Exception("invalid content alignment: " + val);
            }
        }

        protected override void OnStateChanged()
        {
            base.OnStateChanged();

            // Region hovers are cleared whenever the widget is not both sensitive and hovered.
            if(!Sensitive || !Hovered)
            {
                RemoveHovers();
            }
        }

        /// <summary>
        /// Style values apply only to properties not set explicitly, so a set property wins over
        /// the style; only a changed value requests a layout.
        /// </summary>
        protected override void OnStylePropertyChanged()
        {
            base.OnStylePropertyChanged();
            WidgetState state = this.State;

            // When the text has regions, the style lookups below use a state with Hovered unset.
            if (_hasregions)
            {
                state.Unset(WidgetState.Types.Hovered, true);
            }

            if(!_fontprop.IsSet)
            {
                String newfont = Style.GetFont(_styleproperty.Value, state);
                if (newfont != _font)
                {
                    _font = newfont;
                    _t.DefaultFont = _engine.GetFont(_font);
                    RequestLayout();
                }
            }
            if(!_textcolorprop.IsSet)
            {
                string newcolor = Style.GetColor(_styleproperty.Value, state);
                if(_textcolorname != newcolor)
                {
                    _textcolorname = newcolor;
                    _textcolor = _loadcontext.ParseColor(_textcolorname, true);
                    RequestLayout();
                }
            }

            if(!_dropshadowcolorprop.IsSet)
            {
                string newcolor = Style.GetDropShadowColor(_styleproperty.Value, state);
                if(_dropshadowcolorname != newcolor)
                {
                    _dropshadowcolorname = newcolor;
                    _dropshadowcolor = _loadcontext.ParseColor(_dropshadowcolorname, true);
                    RequestLayout();
                }
            }

            if(!_dropshadowprop.IsSet)
            {
                Point newselfsizenode = Style.GetDropShadow(_styleproperty.Value, state);

                if(_dropshadow != newselfsizenode)
                {
                    _dropshadow = newselfsizenode;
                    RequestLayout();
                }
            }
            
            if(!_alignmentprop.IsSet)
            {
                ContentAlignment newalignment = ParseAlignment(Style.GetAlignment(_styleproperty.Value, state));
                if(_alignment != newalignment)
                {
                    _alignment = newalignment;
                    RequestLayout();
                }
            }

            if(!_wrapprop.IsSet)
            {
                bool? newwrap = Style.GetWrap(_styleproperty.Value, state);
                
                // A null from the style leaves the current wrap as it is; underline below follows
                // the same rule.
                if(newwrap.HasValue && _wrap != newwrap)
                {
                    _wrap = newwrap.Value;
                    RequestLayout();
                }
            }

            if(!_underlineprop.IsSet)
            {
                bool? newunderline = Style.GetUnderline(_styleproperty.Value, state);
                
                if(newunderline.HasValue && _underline != newunderline)
                {
                    _underline = newunderline.Value;
                    RequestLayout();
                }
            }

            if(!_allcapsprop.IsSet)
            {
                bool newAllCaps = Style.GetAllCaps(_styleproperty.Value, state);
            
                if(_allcaps != newAllCaps)
                {
                    _allcaps = newAllCaps;
                    
                    // Repeats the text rebuild from _Update, since a style change to allcaps must
                    // re-case the current text.
                    string ss = TextUtils.TrimText(_textprop.Value);
                
                    if (_allcaps)
                    {
                        _t.TextString = ss.ToUpper();
                    }
                    else
                    {
                        _t.TextString = ss;
                    }
                    
                    RemoveHovers();
                    _currentfontregion = new CurrentFontRegion();
                    RequestLayout();
                }
            }

            if(!_extralinespacingprop.IsSet)
            {
                int extra = Style.GetExtraLineSpacing(_styleproperty.Value, state);

                if(_t.ExtraLineSpacing != extra)
                {
                    _t.ExtraLineSpacing = (sbyte)extra;
                    RequestLayout();
                }
            }
        }

        protected override void OnVisibilityChanged()
        {
            base.OnVisibilityChanged();
            // Nodes are detached from their parents but kept in _nodes, so the next layout can
            // reuse and re-add them.
            if (!ReallyVisible)
            {
                if (_nodes != null)
                {
                    foreach (RenNode n in _nodes.Values)
                    {
                        if (n.Parent != null)
                        {
                            n.Parent.Remove(n);
                        }
                    }
                }
            }
        }

        public override void OnHover(MouseEnterEvent ev)
        {
            base.OnHover(ev);

            // A hit outside every region clears all hovers; entering a region requests a layout
            // only when SetHovered reports a change.
            FontRegion r = FindRegion(ev.Hits.GetHit(this));

            if (r == null)
            {
                RemoveHovers();
                return;
            }

            if (r.SetHovered())
            {
                _hoveredregions.Add(r);
                RequestLayout();
            }
        }

        void RemoveHovers()
        {
            bool hover = false;
            
            foreach (FontRegion r in _hoveredregions)
            {
                if (r.UnsetHovered())
                {
                    hover = true;
                }
            }

            // The set is emptied even for regions whose UnsetHovered returned false; a layout is
            // requested only if one actually changed.
            _hoveredregions.Clear();
            
            if (hover)
            {
                RequestLayout();
            }
        }

        public bool property_clipped_bottom
        {
            get
            {
                return _clippedbottom;
            }
        }

        public void method_show()
        {
            Visible = true;
        }

        public void method_hide()
        {
            Visible = false;
        }

        /// <summary>
        /// With regions, hover is wanted only over a region; past that, any click, click-down or
        /// double-click action makes the widget want hover.
        /// </summary>
        public override bool NeedsHover(Hit hit)
        {
            if (!Sensitive)
            {
                return false;
            }

            if (_hasregions && FindRegion(hit) == null)
            {
                return false;
            }

            if (ClickAction != null)
            {
                return true;
            }

            if (ClickDownAction != null)
            {
                return true;
            }

            if (DoubleClickAction != null)
            {
                return true;
            }

            return false;
        }

        public override CursorType? GetCursorState(HitList hits)
        {
            if (!Sensitive)
            {
                return CursorType.Default;
            }

            // Null leaves the cursor choice to other hits; unlike NeedsHover, a ClickDownAction
            // alone does not give the clickable cursor.
            if (_hasregions && FindRegion(hits.GetHit(this)) == null)
            {
                return null; // Keep on the hunt
            }

            if (ClickAction != null)
            {
                return CursorType.Clickable;
            }

            if (DoubleClickAction != null)
            {
                return CursorType.Clickable;
            }

            return null;
        }

        /// <summary>
        /// Each hit item is matched against the render nodes; an item that is not display geometry
        /// matches any node. A match feeds a point to _t.FindRegion and ends the inner loop, and
        /// the region from the last matching item is returned.
        /// </summary>
        protected FontRegion FindRegion(Hit hit)
        {
            FontRegion fe = null;

            if (_t != null && hit != null)
            {
                foreach (HitItem item in hit.Items)
                {
                    foreach (RenNode n in _nodes.Values)
                    {
                        if (n.Id == item.Node.Id || !item.IsDisplayGeometry)
                        {
                            float x;
                            float y;

                            // Display geometry uses the first corner of its quad; other items have
                            // the widget Location added to their X and Y.
                            if (item.IsDisplayGeometry)
                            {
                                x = item.Quad[0].x;
                                y = item.Quad[0].y;
                            }
                            else
                            {
                                x = item.X;
                                y = item.Y;

                                x += this.Location.X;
                                y += this.Location.Y;
                            }

                            fe = _t.FindRegion(_layoutinfo, _currentfontregion, x, y);
                            break;
                        }
                    }
                }
            }

            return fe;
        }

        protected override void OnClickArgs(IScope s, TouchDoneEvent ev)
        {
            FontRegion r = null;

            // A failing region lookup is swallowed, leaving r null so the click still gets its
            // arguments.
            try
            {
                r = FindRegion(ev.Hits.GetHit(this));
            }
            catch
            {
            }

            // A click that misses every region unblocks the event only when the regions came from
            // the measured text alone, not from the hasregions property or _forceregions.
            if (r == null && _hasregions && !_forceregions
                && !_hasregionsprop.Value)
            {
                ev.Block = false;
            }
            int x;
            int y;

            GetRealLocation(out x, out y);

            // Coordinates are made relative to the widget's real location; e.g. an event at 120,40
            // with the widget at 100,30 gives 20,10.
            s.Set
            (
                "args",
                new textclickeventargs
                (
                    ev,
                    this,
                    ev.Shifted,
                    ev.X - x,
                    ev.Y - y,
                    r
                )
            );
        }

        /// <summary>
        /// Script-facing click arguments that add the hit region's name, or null when none was hit;
        /// property_data returns null in every case.
        /// </summary>
        public class textclickeventargs : clickeventargs
        {
            FontRegion _region;

            public textclickeventargs(UIEvent ev, Widget self, bool shifted, int x, int y, FontRegion region)
                : base(ev, self, shifted, x, y)
            {
                _region = region;
            }

            public string property_region
            {
                get
                {
                    if (_region == null)
                    {
                        return null;
                    }

                    return _region.Name;
                }
            }

            public object property_data
            {
                get
                {
                    return null;
                }
            }
        }
    }
}
