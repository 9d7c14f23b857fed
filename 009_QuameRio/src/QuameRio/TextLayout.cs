/*
 * Turns a text string, optionally formatted, into textured glyph quads. The quads are grouped into
 * one RenNode per glyph texture. The layout also records where each run landed, so pointer
 * positions can be mapped back to named regions. Measure only sizes the text. Layout aligns the
 * block vertically, splits it into lines (or a single line when there is no wrapping and no
 * newline) and hands each line to LayoutLine. LayoutLine spreads justification space, fades glyphs
 * that overflow the right edge, resolves colors and underline from styles and hover state, and
 * writes the vertices. FindRegion uses the LayoutInfo from the last Layout, and CurrentFontRegion
 * carries the hover state between layouts.
 */
using System;
using System.Collections.Generic;
using Color = System.Drawing.Color;
using PointF = System.Drawing.PointF;
using SizeF = System.Drawing.SizeF;
using RectangleF = System.Drawing.RectangleF;

namespace QuameRio
{
    public class TextLayout
    {
        /// <summary>
        /// Width of the fade zone at the right edge of the box, in layout units. Glyphs of an
        /// overflowing line lose alpha linearly across this zone, reaching zero at the edge. For
        /// example, a point 16 units before the edge keeps half its alpha.
        /// </summary>
        private const float FADESZ = 32f;

        /// <summary>
        /// Result of Layout, read by FindRegion. firsty is the top after vertical alignment, and
        /// boundx/boundy are the right and bottom of the box. linelist stays null on the
        /// single-line path. drawlocations holds one range array per drawn line, indexed by run
        /// within that line.
        /// </summary>
        public class LayoutInfo
        {
            // set in Layout...
            internal int rowcount;
            internal float firsty;
            internal float boundx, boundy;
            internal RunList runlist;
            internal LineList linelist;
            internal List<FontDrawRange[]> drawlocations;
            internal bool ClippedBottom;
            internal bool justify;
        }

        /// <summary>
        /// Horizontal extent of one run as drawn, filled by LayoutLine and hit-tested by GetRegion.
        /// </summary>
        public struct FontDrawRange
        {
            internal float start, end;
        }

        /// <summary>
        /// Static, so every instance shares it; each constructor overwrites it from its engine.
        /// </summary>
        public static bool RenderTrace;

        public string TextString;
        public TextFont DefaultFont;
        public bool IsFormatted;
        /// <summary>
        /// A negative value together with text that has no newlines selects the single-line path in
        /// both Measure and Layout.
        /// </summary>
        public short WrapWidth;
        /// <summary>
        /// Added to the x of every line after the first. Layout also subtracts it from the
        /// available width once, from the second line on.
        /// </summary>
        public byte SecondLineIndent;

        private sbyte _els;
        public sbyte ExtraLineSpacing
        {
            get { return _els; }
            // Uses Engine, so it must not be set before the constructor has assigned the engine.
            // The grid-fitted value is narrowed to sbyte.
            set { _els = (sbyte) this.Engine.GridFitUp(value); }
        }

        /// <summary>
        /// Its absolute value caps the lines GetLineList builds. Layout additionally stops drawing
        /// at lineno MaxLines only when it is positive; zero or negative counts every built line as
        /// a row.
        /// </summary>
        public sbyte MaxLines;
        /// <summary>
        /// Filled by Measure only; Layout fetches its own run list.
        /// </summary>
        private RunList runList;

        public Engine Engine;
        public LoadContext LoadContext;

        public TextLayout(LoadContext loadcontext)
        {
            LoadContext = loadcontext;
            Engine = loadcontext.Engine;
            RenderTrace = Engine.RenderTrace;
        }

        public SizeF Measure(out bool clippedbottom, out bool hasregion)
        {
            // Sets the runList field as well as returning the size; hasregion comes from that run
            // list.
            runList = RunList.Get(LoadContext, TextString, DefaultFont, IsFormatted);
            hasregion = runList.HasRegion;
            if ((WrapWidth < 0) && (runList.NewlineCount == 0))
            {
                clippedbottom = false;
                return new SizeF(runList.SingleLineWidth, runList.SingleLineHeight);
            }
            var l = runList.GetLineList(WrapWidth, SecondLineIndent, ExtraLineSpacing, Math.Abs(MaxLines));
            // The line list reports clipping as a number; any nonzero value counts as clipped.
            clippedbottom = l.ClippedBottom != 0;
            return new SizeF(l.Width, l.Height);
        }

        // *requires* that extra space (if there is any) is already reserved
        //
        private void LayoutLine (Widget widget, WidgetState widgetstate,
                                 Dictionary<uint, RenNode> nodemap, CurrentFontRegion regions,
                                 RunList runList, int firstRunIndex, int runCount,
                                 float x, float y, float w, ContentAlignment alignment, float baseline,
                                 bool doublequads, bool isdropshadow, Color defcolor,
                                 bool forceunderline, bool justify, FontDrawRange[] ranges) {
            
            // make sure buffers are big enough
            //
            float origw = 0f;
            // Vertex buffer estimate: 8 per character of the whole string (a glyph quad plus an
            // underline quad) plus 4 per run (the end-of-run underline quad), doubled for
            // doublequads. For example, a 5-character string in 2 runs gives 5*8+2*4=48, or 96
            // when doubled. The estimate is the same for every line.
            int est = this.TextString.Length*8 + runList.Runs.Count*4;
            if (doublequads) est *= 2;

            RenNode node = null;
            // The sentinel differs from any real texture id, so the first glyph always selects or
            // creates a node.
            uint curtex = UInt32.MaxValue;
            bool fade = false;
            Vertex[] verts=null;

            // handle the linebreak situation where the next line might be too long and
            // cause us to have to clip -- so we pre-calculate
            //
            {
                // First pass: total the run widths to find whether the line overflows w, and total
                // the gaps that justification may stretch.
                int runPos = runCount;
                int runindex = firstRunIndex;
                int startidx = Int32.MaxValue;
                int cnt = 0;
                float extra = 0;

                while (runPos-- > 0) {
                    Run run = runList.Runs[runindex++];
                    // A run that would end past w (with a 0.0001 tolerance) marks where fading
                    // begins. startidx then steps back toward the line start, subtracting widths,
                    // while the total still reaches into the fade zone.
                    if ((origw + run.Width - w) > 0.0001) {
                        startidx = runindex - 1;
                        while ((startidx> firstRunIndex) && (origw >= (w - FADESZ))) {
                            Run trimrun = runList.Runs[startidx--];
                            origw -= trimrun.Width + trimrun.ExtraWidth;
                            if (trimrun.ExtraWidth > 0) {
                                cnt--;
                                extra -= trimrun.ExtraWidth;
                            }
                        }
                        break;
                    }
                    origw += run.Width;
                    origw += run.ExtraWidth;

                    // cnt counts the runs whose gaps justification stretches, plus the last run of
                    // the line. Without justify only the last run counts, so cnt stays at most 1
                    // and magic stays 0.
                    if ((justify && run.ExtraWidth > 0) || runPos==0) {
                        cnt++;
                        extra += run.ExtraWidth;
                    }
                }

                // magic is the extra space added after each gap. Example: w=200, origw=180, cnt=3,
                // extra=12. padding=20 is less than 24, so magic=20/(3-1)=10. A line whose
                // leftover space is at least twice its total extra width is not stretched.
                float padding = (w - origw);
                float magic = 0;
                if ((cnt > 1) && (padding < extra*2f)) {
                    magic = padding / (cnt - 1);
                }
                // The second pass measures from the line start again.
                origw = 0f;
                

                // now try to muddle through rendering chars in the line.
                //
                runindex = firstRunIndex;
                // Second pass: draw runs until they run out or the pen reaches w.
                while ((runCount-- > 0) && (origw < w)) {
                    Run run = runList.Runs[runindex];
                    // Once fading starts it stays on for the rest of the line. When nothing
                    // overflowed, startidx is still Int32.MaxValue and the line never fades.
                    if (runindex >= startidx) fade = true;

                    StyleLookup style = run.Style;
                    StyleLookup endstyle = run.EndStyle;
                    Color? runColor = null;
                    // Drop shadows ignore the run's own color and fall back to the style's
                    // drop-shadow color or defcolor.
                    if (!isdropshadow) runColor = run.Color;
                    bool underline = run.Underline;

                    // When the run's region is the hovered current region, the style is queried
                    // with MouseHover set on widgetstate. Otherwise the plain widgetstate is used.
                    // A null answer keeps the run's own value.
                    if (style != null) {
                        if ((run.Region!=null) && (regions.IsHovered(run.Region))) {
                            WidgetState ws = widgetstate;
                            ws.Set(WidgetState.MouseHover);
                            if (isdropshadow) {
                                string col = Style.GetDropShadowColor(style, ws);
                                if (col != null) runColor = LoadContext.ParseColor(col, true);
                            }
                            else {
                                string col = Style.GetColor(style, ws);
                                if (col != null) runColor = LoadContext.ParseColor(col, true);
                            }
                        }
                        else {
                            if (isdropshadow) {
                                string col = Style.GetDropShadowColor(style, widgetstate);
                                if (col != null) runColor = LoadContext.ParseColor(col, true);
                            }
                            else {
                                string col = Style.GetColor(style, widgetstate);
                                if (col != null) runColor = LoadContext.ParseColor(col, true);
                            }
                        }
                        if ((run.Region != null) && (regions.IsHovered(run.Region))) {
                            WidgetState ws = widgetstate;
                            ws.Set(WidgetState.MouseHover);
                            bool? und = Style.GetUnderline(style, ws);
                            if (und != null) underline = und.Value;
                        }
                        else {
                            bool? und = Style.GetUnderline(style, widgetstate);
                            if (und != null) underline = und.Value;
                        }
                    }

                    // The end style and colors belong to the run boundary and are used only for
                    // the underline that bridges the gap to the next run.
                    Color? runEndColor = null;
                    if (!isdropshadow) runEndColor = run.EndColor;
                    bool endunderline = run.EndUnderline;
                    if (endstyle != null) {
                        // In the hovered case the end style is queried from WidgetState.Empty plus
                        // MouseHover, not from widgetstate.
                        if ((run.Region != null) && (regions.IsHovered(run.Region))) {
                            WidgetState ws = WidgetState.Empty;
                            ws.Set(WidgetState.MouseHover);
                            if (isdropshadow) {
                                string col = Style.GetDropShadowColor(endstyle, ws);
                                if (col != null) runEndColor = LoadContext.ParseColor(col, true);
                            }
                            else {
                                string col = Style.GetColor(endstyle, ws);
                                if (col != null) runEndColor = LoadContext.ParseColor(col, true);
                            }
                        }
                        else {
                            if (isdropshadow) {
                                string col = Style.GetDropShadowColor(endstyle, widgetstate);
                                if (col != null) runEndColor = LoadContext.ParseColor(col, true);
                            }
                            else {
                                string col = Style.GetColor(endstyle, widgetstate);
                                if (col != null) runEndColor = LoadContext.ParseColor(col, true);
                            }
                        }
                        if ((run.Region != null) && (regions.IsHovered(run.Region))) {
                            WidgetState ws = WidgetState.Empty;
                            ws.Set(WidgetState.MouseHover);
                            bool? und = Style.GetUnderline(endstyle, ws);
                            if (und != null) endunderline = und.Value;
                        }
                        else {
                            bool? und = Style.GetUnderline(endstyle, widgetstate);
                            if (und != null) endunderline = und.Value;
                        }
                    }

                    // The start is recorded even if no glyph of this run ends up drawn; the ranges
                    // of runs never reached keep the default 0..0, which GetRegion can never
                    // match.
                    ranges[runindex-firstRunIndex].start = x;

                    // z is the index of the character within the run, used to spot its last
                    // character.
                    int z = 0;
                    foreach (RunChar c in run.Chars) {
                        
                        float oldrunx = x;
                        float oldoriginx = origw;
                        
                        // Returning ends the whole line, not just this run.
                        if (origw > w) {
                            // no more will fit on the line
                            return;
                        }
                        // The texture must be loaded before its id is read.
                        c.LoadTexture();
                        // Nodes are keyed by texture id in nodemap, which is shared across lines
                        // and calls, so glyphs that share a texture accumulate in one node. An
                        // existing node keeps appending at VertexesFilled unless its buffer is
                        // smaller than est, in which case the buffer is replaced and the count
                        // reset.
                        if (c.Texture.Id != curtex) {
                            // have to flush and start a new shape
                            //
                            curtex = c.Texture.Id;
                            if (nodemap.TryGetValue(curtex, out node)) {
                                if (node.Vertexes.Length < est) {
                                    node.Vertexes = new Vertex[est];
                                    node.VertexesFilled = 0;
                                }
                                verts = node.Vertexes;
                                node.MarkDirtyGeometry();
                            }
                            else {
                                node = new RenNode(widget);
                                nodemap[curtex] = node;
                                node.Vertexes = new Vertex[est];
                                verts = node.Vertexes;
                                node.Texture = curtex;
                                node.SmoothTexture = Tri.No;
                                node.Premultiplied = Tri.No;
                                node.WrapTexture = Tri.No;
                                node.MarkDirtyGeometry();
                            }
                        }

                        int idx = node.VertexesFilled;

                        // bitmapleft shifts the glyph bitmap relative to the pen; the width check
                        // is repeated because that shift can cross w.
                        x += c.bitmapleft;
                        origw += c.bitmapleft;
                        if (origw > w) {
                            return;
                        }
                        // Quad corners run top-left, top-right, bottom-right, bottom-left. Top is
                        // y + baseline - bitmaptop. For example, baseline 12, bitmaptop 10 and
                        // bitmapheight 14 put the quad from y+2 to y+16.
                        verts[idx].x = x;
                        verts[idx].y = y + baseline - c.bitmaptop;
                        verts[idx + 1].x = x + c.bitmapwidth;
                        verts[idx + 1].y = y + baseline - c.bitmaptop;
                        verts[idx + 2].x = x + c.bitmapwidth;
                        verts[idx + 2].y = y + baseline - c.bitmaptop + c.bitmapheight;
                        verts[idx + 3].x = x;
                        verts[idx + 3].y = y + baseline - c.bitmaptop + c.bitmapheight;
                        // x already includes bitmapleft here, so the recorded end is the shifted
                        // position plus the advance.
                        ranges[runindex - firstRunIndex].end = x + c.advance;

                        uint c1, c2;

                        // A packed color of zero yields zero colors and zero alpha. Otherwise both
                        // edge colors start equal, with a1 taken from the packed alpha.
                        int a1;
                        if (isdropshadow) {
                            uint cc;
                            if (!runColor.HasValue) cc = OGLColor.ToOGL(defcolor);
                            else cc = OGLColor.ToOGL(runColor.Value);
                            if (cc == 0) {
                                c1 = 0;
                                c2 = 0;
                                a1 = 0;
                            }
                            else {
                                c1 = c2 = cc;
                                a1 = OGLColor.GetA(c1);
                            }
                        }
                        else {
                            uint cc;
                            if (!runColor.HasValue) cc = OGLColor.ToOGL(defcolor);
                            else cc = OGLColor.ToOGL(runColor.Value);
                            if (cc == 0) {
                                c1 = 0;
                                c2 = 0;
                                a1 = 0;
                            }
                            else {
                                c1 = c2 = cc;
                                a1 = OGLColor.GetA(c1);
                            }
                        }

                        int a2 = a1;
                        // a1 fades the left edge at the glyph's start and a2 the right edge after
                        // advancing by c.w, giving a horizontal alpha gradient. Example: w=100, so
                        // the zone starts at 68, with alpha 255 and c.w 16. At origw 60, a1 stays
                        // 255. After the advance origw is 76, so a2=255*24/32=191. At or past w,
                        // a2 is 0.
                        if (fade) {
                            if (origw > (w - FADESZ)) {
                                a2 = a1 = (int) (a1*(w - origw)/FADESZ);
                                c1 = OGLColor.SetA(c1, (byte) a1);
                            }
                            // This shift only feeds the fade math; x and origw are reset from the
                            // saved values after the quad is written.
                            x += c.w;
                            origw += c.w;
                            if (origw >= w)
                                a2 = 0;
                            else if (origw > (w - FADESZ))
                                a2 = (int) (a2*(w - origw)/FADESZ);
                            c2 = OGLColor.SetA(c2, (byte) a2);
                        }

                        // u1/v1 to u2/v2 map the glyph cell; c1 colors the left vertices and c2
                        // the right ones.
                        verts[idx].u = c.u1;
                        verts[idx].v = c.v1;
                        verts[idx].c = c1;
                        verts[idx + 1].u = c.u2;
                        verts[idx + 1].v = c.v1;
                        verts[idx + 1].c = c2;
                        verts[idx + 2].u = c.u2;
                        verts[idx + 2].v = c.v2;
                        verts[idx + 2].c = c2;
                        verts[idx + 3].u = c.u1;
                        verts[idx + 3].v = c.v2;
                        verts[idx + 3].c = c1;

                        // The underline quad is one unit tall, from baseline+1 to baseline+2. It
                        // spans the full advance from the pen position before bitmapleft and uses
                        // the glyph's underline texture coordinates. It occupies the four slots
                        // after the glyph quad and extends the run's recorded end.
                        if (forceunderline || underline) {
                            float xend = oldrunx + c.advance;
                            verts[idx + 4].x = oldrunx;
                            verts[idx + 4].y = y + baseline + 1;
                            verts[idx + 5].x = xend;
                            verts[idx + 5].y = y + baseline + 1;
                            verts[idx + 6].x = xend;
                            verts[idx + 6].y = y + baseline + 1 + 1;
                            verts[idx + 7].x = oldrunx;
                            verts[idx + 7].y = y + baseline + 1 + 1;
                            ranges[runindex - firstRunIndex].end = xend;

                            verts[idx + 4].u = c.underlineu1;
                            verts[idx + 4].v = c.underlinev1;
                            verts[idx + 4].c = c1;
                            verts[idx + 5].u = c.underlineu2;
                            verts[idx + 5].v = c.underlinev1;
                            verts[idx + 5].c = c2;
                            verts[idx + 6].u = c.underlineu2;
                            verts[idx + 6].v = c.underlinev2;
                            verts[idx + 6].c = c2;
                            verts[idx + 7].u = c.underlineu1;
                            verts[idx + 7].v = c.underlinev2;
                            verts[idx + 7].c = c1;

                            node.VertexesFilled += 4;
                        }

                        // The pen moves by the advance only; the bitmapleft and fade shifts are
                        // discarded.
                        node.VertexesFilled += 4;
                        x = oldrunx + c.advance;
                        origw = oldoriginx + c.advance;


                        // runCount was already decremented for this run, so a nonzero value means
                        // at least one run follows. Only then does the gap after the run get an
                        // underline.
                        if ((z==run.Chars.Count-1) && (runCount!=0) && (forceunderline || endunderline)) {
                            // special case for while we're still in this run but the last char, so we get to look ahead to the next run to work out the style/color changes for the underline

                            uint ec1, ec2;
                            int ea1;
                            if (isdropshadow) {
                                uint cc;
                                if (!runEndColor.HasValue) cc = OGLColor.ToOGL(defcolor);
                                else cc = OGLColor.ToOGL(runEndColor.Value);
                                if (cc == 0) {
                                    ec1 = 0;
                                    ec2 = 0;
                                    ea1 = 0;
                                }
                                else {
                                    ec1 = ec2 = cc;
                                    ea1 = OGLColor.GetA(ec1);
                                }
                            }
                            else {
                                uint cc;
                                if (!runEndColor.HasValue) cc = OGLColor.ToOGL(defcolor);
                                else cc = OGLColor.ToOGL(runEndColor.Value);
                                if (cc == 0) {
                                    ec1 = 0;
                                    ec2 = 0;
                                    ea1 = 0;
                                }
                                else {
                                    ec1 = ec2 = cc;
                                    ea1 = OGLColor.GetA(ec1);
                                }
                            }
                            int ea2 = ea1;
                            if (fade) {
                                if (origw > (w - FADESZ)) {
                                    ea2 = ea1 = (int)(ea1 * (w - origw) / FADESZ);
                                    ec1 = OGLColor.SetA(ec1, (byte)ea1);
                                }
                                // The right-edge alpha is computed one glyph width ahead without
                                // moving origw.
                                float eorigw = origw + c.w;
                                if (eorigw >= w) {
                                    ea2 = 0;
                                }
                                else if (eorigw > (w - FADESZ)) {
                                    ea2 = (int) (ea2 * (w - eorigw) / FADESZ);
                                }
                                ec2 = OGLColor.SetA(ec2, (byte)ea2);
                            }

                            // The bridge covers the run's ExtraWidth plus any justification space,
                            // and it becomes the run's recorded end.
                            float uxend = x + run.ExtraWidth + magic;
                            idx = node.VertexesFilled;
                            verts[idx].x = x;
                            verts[idx].y = y + baseline + 1;
                            verts[idx + 1].x = uxend;
                            verts[idx + 1].y = y + baseline + 1;
                            verts[idx + 2].x = uxend;
                            verts[idx + 2].y = y + baseline + 1 + 1;
                            verts[idx + 3].x = x;
                            verts[idx + 3].y = y + baseline + 1 + 1;
                            ranges[runindex - firstRunIndex].end = uxend;
                            verts[idx].u = c.underlineu1;
                            verts[idx].v = c.underlinev1;
                            verts[idx].c = ec1;
                            verts[idx + 1].u = c.underlineu2;
                            verts[idx + 1].v = c.underlinev1;
                            verts[idx + 1].c = ec2;
                            verts[idx + 2].u = c.underlineu2;
                            verts[idx + 2].v = c.underlinev2;
                            verts[idx + 2].c = ec2;
                            verts[idx + 3].u = c.underlineu1;
                            verts[idx + 3].v = c.underlinev2;
                            verts[idx + 3].c = ec1;

                            node.VertexesFilled += 4;
                        }

                        ++z;
                    }

                    // now account for any extra width after the run
                    //
                    x += run.ExtraWidth;
                    origw += run.ExtraWidth;

                    if (run.ExtraWidth > 0) {
                        x += magic;
                        origw += magic;
                    }

                    ++runindex;
                }
            }
        }

        public Dictionary<uint, RenNode> Layout(Widget widget, WidgetState widgetstate,
                                                CurrentFontRegion regions,
                                                Dictionary<uint, RenNode> nodemap,
                                                float x,
                                                float y,
                                                float w,
                                                float h,
                                                ContentAlignment alignment,
                                                bool doublequads,
                                                bool isdropshadow,
                                                Color defcolor,
                                                bool forceunderline,
                                                out LayoutInfo layoutinfo) {
            // The run list is fetched here, independent of the field Measure fills.
            RunList list = RunList.Get(LoadContext, TextString, DefaultFont, IsFormatted);
            LineList l = null;

            layoutinfo = new LayoutInfo();

            // The origin is grid-fitted down before any alignment offsets are added.
            x = Engine.GridFitDown(x);
            y = Engine.GridFitDown(y);

            float totalH;
            // Single-line path: one row, no line list, and ClippedBottom stays false.
            if ((WrapWidth < 0) && (list.NewlineCount == 0)) {
                totalH = list.SingleLineHeight;
                layoutinfo.rowcount = 1;
            }
            else {
                l = list.GetLineList(WrapWidth, SecondLineIndent, ExtraLineSpacing, Math.Abs(MaxLines));
                totalH = l.Height;
                if (MaxLines <= 0) {
                    layoutinfo.rowcount = l.Lines.Count;
                }
                else {
                    layoutinfo.rowcount = Math.Min(l.Lines.Count, MaxLines);
                }
                layoutinfo.ClippedBottom = l.ClippedBottom!=0;
            }

            layoutinfo.boundx = x + w;
            layoutinfo.boundy = y + h;

            float ypos=0;
            // Middle alignment centres the block, grid-fitted; bottom alignment pushes it to the
            // bottom edge. Both clamp at 0, so a block taller than h starts at the top. Example:
            // h=50 and totalH=20 gives 15 before grid fitting for middle and 30 for bottom. Top
            // alignments leave ypos at 0.
            switch (alignment) {
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleJustify:
                    ypos = Math.Max(0, Engine.GridFitDown((h - totalH) / 2));
                    y += ypos;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomRight:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomJustify:
                    ypos = Math.Max(0, h - totalH);
                    y += ypos;
                    break;
            }

            layoutinfo.firsty = y;
            layoutinfo.runlist = list;
            layoutinfo.linelist = l;
            layoutinfo.drawlocations = new List<FontDrawRange[]>();
            layoutinfo.justify = (alignment == ContentAlignment.MiddleJustify) || (alignment == ContentAlignment.TopJustify) || (alignment == ContentAlignment.BottomJustify);

            // The map is returned so a caller can pass it back and have LayoutLine reuse its
            // nodes.
            if (nodemap == null) nodemap = new Dictionary<uint, RenNode>();

            // Left and justify alignments leave x unchanged; center and right offset it by the
            // free width, never negatively.
            if ((WrapWidth < 0) && (list.NewlineCount == 0)) {
                switch (alignment) {
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.BottomCenter:
                        x += Math.Max(0, Engine.GridFitDown((w - list.SingleLineWidth) / 2));
                        break;
                    case ContentAlignment.TopRight:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomRight:
                        x += Math.Max(0, w - list.SingleLineWidth);
                        break;
                }
                FontDrawRange[] ranges = new FontDrawRange[list.Runs.Count];
                layoutinfo.drawlocations.Add(ranges);
                LayoutLine(widget, widgetstate, nodemap, regions, list, 0, list.Runs.Count, x, y, w, alignment, list.SingleLineBaseline, doublequads, isdropshadow, defcolor, forceunderline, layoutinfo.justify, ranges);
            }
            else {
                // The first line is always drawn. Later lines are indented, and w shrinks by the
                // indent once at the second line. That smaller w is used for alignment and
                // clipping of every following line.
                bool first = true;
                int lineno = 0;
                foreach (Line line in l.Lines) {
                    float H = line.Height + ExtraLineSpacing;
                    float ax = x;
                    if (first) {
                        first = false;
                    }
                    else {
                        ax += SecondLineIndent;
                        if (lineno == 1) w -= SecondLineIndent;
                        if ((MaxLines > 0) && (lineno >= MaxLines)) {
                            layoutinfo.ClippedBottom = true;
                            break;
                        }
                        else if ((ypos + H) > (h + ExtraLineSpacing)) {
                            layoutinfo.ClippedBottom = true;
                            break;
                        }
                    }
                    switch (alignment) {
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.BottomCenter:
                            ax += Math.Max(0, Engine.GridFitDown((w - line.Width) / 2));
                            break;
                        case ContentAlignment.TopRight:
                        case ContentAlignment.MiddleRight:
                        case ContentAlignment.BottomRight:
                            ax += Math.Max(0, w - line.Width);
                            break;
                    }

                    // The range array is added before drawing, so drawlocations index l matches
                    // line l for FindRegion.
                    FontDrawRange[] ranges = new FontDrawRange[line.RunCount];
                    layoutinfo.drawlocations.Add(ranges);
                    LayoutLine(widget, widgetstate, nodemap, regions, list, line.FirstRunIndex, line.RunCount, ax, y, w, alignment, line.Baseline, doublequads, isdropshadow, defcolor, forceunderline, layoutinfo.justify, ranges);
                    y += H;
                    ypos += H;
                    ++lineno;

                }
            }
            return nodemap;
        }

        private float GetLineHeight(Line line) {
            return ExtraLineSpacing + line.Height;
        }

        public FontRegion FindRegion (LayoutInfo layoutinfo, CurrentFontRegion regions, float x, float y) {
            // No layout yet, or nothing laid out, means no region.
            if (layoutinfo==null) return null;
            if (layoutinfo.rowcount==0) return null;

            // On the single-line path y is not checked; only x is matched against the one range
            // array.
            if (layoutinfo.linelist==null) {
                return GetRegion(layoutinfo, regions, layoutinfo.runlist, 0, layoutinfo.runlist.Runs.Count, layoutinfo.drawlocations[0], layoutinfo.boundx, x);
            }

            float pos = 0;

            int l = 0;
            // Rows are found by adding line heights from firsty. A row matches only if y falls in
            // it and it was actually drawn. The scan stops after the first line whose bottom
            // passes boundy plus one line spacing.
            foreach (Line line in layoutinfo.linelist.Lines) {
                float H = line.Height + ExtraLineSpacing;
                if ((y >= layoutinfo.firsty + pos) && (y < layoutinfo.firsty + pos + H) && (l < layoutinfo.drawlocations.Count)) {
                    return GetRegion(layoutinfo, regions, layoutinfo.runlist, line.FirstRunIndex, line.RunCount, layoutinfo.drawlocations[l], layoutinfo.boundx, x);
                }
                if ((layoutinfo.firsty + pos + H) > (layoutinfo.boundy + ExtraLineSpacing)) {
                    break;
                }
                pos += H;
                ++l;
            }
            return null;
        }

        /// <summary>
        /// Runs are scanned in order with each end clamped to boundx. A hit returns the shared
        /// region object for the run's region name, or null when the run has none. Scanning stops
        /// at the first run that reaches the right edge, since later runs lie beyond it.
        /// </summary>
        private FontRegion GetRegion (LayoutInfo layoutinfo, CurrentFontRegion regions, RunList runList, int firstRunIndex, int runCount, FontDrawRange[] ranges, float boundx, float x) {
            int runindex = 0;

            while (runCount-- > 0) {
                Run run = runList.Runs[firstRunIndex++];
                FontDrawRange range = ranges[runindex++];
                var endx = Math.Min (range.end, boundx);

                if ((x >= range.start) && (x < endx)) {
                    return regions.Set(run.Region);
                }
                else if (endx == boundx) {
                    break;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Tracks one current region at a time. Its Hovered flag is what LayoutLine consults on the
    /// next layout.
    /// </summary>
    public class CurrentFontRegion
    {
        private string _currname;
        private FontRegion _currregion;

        /// <summary>
        /// While the name is unchanged the same FontRegion instance is returned, so its Hovered
        /// flag persists. A different name replaces it with a fresh, unhovered instance. A null
        /// name returns null and leaves the current region in place.
        /// </summary>
        public FontRegion Set(string name) {
            if (name==null) {
                return null;
            }
            if (_currname!=name) {
                _currregion = new FontRegion { Name=name };
                _currname = name;
            }
            return _currregion;
        }

        /// <summary>
        /// Only the current region can be hovered; any other name answers false.
        /// </summary>
        public bool IsHovered(string region) {
            if (region != _currname) {
                return false;
            }
            return _currregion.Hovered;
        }
    }

    public class FontRegion
    {
        public string Name { get; set; }
        public bool Hovered { get; private set; }
        /// <summary>
        /// SetHovered and UnsetHovered return whether the flag actually changed.
        /// </summary>
        public bool SetHovered() {
            if (this.Hovered) {
                return false;
            }
            Hovered = true;
            return true;
        }
        public bool UnsetHovered() {
            if (!Hovered) {
                return false;
            }
            Hovered = false;
            return true;
        }
    }
}
