using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Fontagoo;

namespace QuameRio
{
    /// <summary>
    /// RunList is convenient, cachable semi-renderable version of a formatted string
    /// </summary>
    public class RunList
    {
		internal bool HasRegion = false; // if any of the runs have any regions. speeds up matching
        internal short NewlineCount = 0;
		internal float SingleLineWidth = 0f;
		internal float SingleLineHeight = 0f;
		internal float SingleLineBaseline = 0f;

        const char FirstHebrewChar = '\u0591';
        const char LastHebrewChar = '\u05F4';

        internal List<Run> Runs = new List<Run>();

        // internal - don't let users create these outside; they come from Get
        internal RunList()
        {
        }

        internal void Add(Run run)
        {
            // Index is the run's position in Runs. Line.FirstRunIndex relies on it.
            run.Index = Runs.Count;
            Runs.Add(run);
			// SingleLineWidth is the width with no wrapping. Height and baseline are the tallest
			// of all runs.
			SingleLineWidth += run.Width + run.ExtraWidth;
			SingleLineHeight = Math.Max(run.Height, SingleLineHeight);
			SingleLineBaseline = Math.Max(run.Baseline, SingleLineBaseline);
		}

        internal LineList GetLineList(float wrapWidth, float secondLineIndent, short extraLineSpacing, sbyte maxlines)
        {
            var lines = new LineList(wrapWidth, secondLineIndent, extraLineSpacing, maxlines);

            // create the first line
            var currentline = new Line();
            int currentlinenumber = 0;

            // foreach run, try to add it to the current line
            int x = 0;
            while (x < Runs.Count)
            {
                var run = Runs[x++];

                //if a line already contains something, and the next single entity would wrap the current line, push the current line and start a new one
                float currentwidth = currentline.Width + run.Width;
                // Every line after the first is measured with the second-line indent added.
                if (currentlinenumber > 0)
                {
                    currentwidth += secondLineIndent;
                }
                // recalculate a full line width forward until we hit a breakable item, so we break on following endings (commas and things)
                for (int j = x; j < Runs.Count; ++j)
                {
                    // The lookahead adds the widths of the following runs up to the next breakable
                    // one, so a run and any non-breaking runs glued to it (such as [n] text or
                    // punctuation) wrap together.
                    if (Runs[j].CanBreak)
                    {
                        break;
                    }
                    currentwidth += Runs[j].Width; // this isn't exactly right, but it's a pixel off at most
                }

                // if the width would be greater than the wrap width, the run can break, and there are runs on the current line, then break
                if (!currentline.IsEmpty && wrapWidth >= 0 && currentwidth > wrapWidth && run.CanBreak)
                {
					// subtract trailing space at end if the line wraps. renderer will also do this, so everything matches up again
					currentline.Width -= currentline.Runs[currentline.Runs.Count - 1].ExtraWidth;

                    // fake that there's a newline at end of line because we're wrapping
                    currentline.NewlineCount = 1;
                    // A line is pushed only if it already holds something, wrapping is on (a
                    // negative wrapWidth turns it off), the glued width overflows, and this run
                    // may start a new line.
                    lines.Add(currentline);
                    ++currentlinenumber;
                    currentline = new Line();
                    // A maxlines of 0 means no limit. When the limit is hit here, the run that
                    // caused the wrap is never added, and the output is marked as clipped.
                    if (maxlines != 0 && currentlinenumber >= maxlines)
                    {
                        lines.ClippedBottom = 1;
                        break;
                    }
                }

                // at this point, we're going to add it to the line for sure, so add it now
                currentline.Add(run);

                // if this run has a newline, wrap it and continue adding chars to the next line
                if (run.NewlineCount > 0)
                {
                    currentline.NewlineCount = run.NewlineCount;
					// A hard break also drops the trailing space width, the same as a wrap does.
					currentline.Width -= currentline.Runs[currentline.Runs.Count - 1].ExtraWidth;
                    lines.Add(currentline);
					// One line can end in several newlines, and each one counts toward maxlines.
					// For example, "a\n\n\nb" gives run "a" a NewlineCount of 3, so the next line
					// is number 3.
					currentlinenumber += run.NewlineCount;
					currentline = new Line();
					if (maxlines != 0 && currentlinenumber >= maxlines)
					{
						// if we hit the end of the string, quit this
						if (run == Runs[Runs.Count - 1])
						{
							// The last run of the text has already been placed, so reaching the
							// limit on it does not count as clipping.
							break;
						}

						lines.ClippedBottom = 1;
						break;
					}
                }
            }

            // add any unfinished line to our lines now
            if (!currentline.IsEmpty)
            {
				currentline.Width -= currentline.Runs[currentline.Runs.Count - 1].ExtraWidth;
                lines.Add(currentline);
                ++currentlinenumber;
            }

            lines.DoneAddingLines();
            return lines;
        }

        internal void Print()
        {
            Base.Log.WriteDebug("FONT2: runs:");
            foreach (var run in Runs)
            {
                run.Print();
            }
            Base.Log.WriteDebug("");
        }
        #region cache stuff

        public static void ClearCache()
        {
            _runlistcache.Clear();
        }
        #endregion

        #region parse stuff
        public struct RunParseUnit
        {
            public string Value;
            public bool IsFormatting;
        }

        // given a string, return all the individual units it contains. eg, would return m, [u], n, [/] if we're parsing out m[u]n[/]
        private static IEnumerable<RunParseUnit> ParseTextUnits(bool isformatted, string text)
        {
            // spaces at the beginning of a line and carriage returns aren't displayed, and ignored
            int x = 0;
            bool isescaped = false;
            bool foundnonspace = false;
            while (x < text.Length)
            {
                char ch = text[x];

                if (!foundnonspace && ch == ' ')
                {
                    ++x;
                    continue;
                }

                foundnonspace = true;

                // no carriage returns
                if (ch == '\r')
                {
                    ++x;
                    continue;
                }

                // if it's an escape, force the next character to not be a tag
                if (!isescaped && isformatted && ch == '\\')
                {
                    // After a backslash, the next char is never read as a tag or as another
                    // escape. So "\\[" gives a literal '[' and "\\\\" gives one backslash.
                    isescaped = true;
                    ++x;
                    continue;
                }

                // if it's the first of a formatting sequence
                if (!isescaped && isformatted && ch == '[')
                {
                    // read up until we find a closing brace
                    int start = x;
                    ++x; // skip the opening
                    while (x < text.Length && text[x] != ']')
                    {
                        ++x;
                    }

                    // if we hit the end, either syntax error or we have an unneeded '[' at end of the string
                    if (x == text.Length)
                    {
                        // A '[' with no later ']' rejects the whole text.
                        throw new Exception(string.Format("unterminated format string in text {0}", text));
                    }

                    ++x; // consume the ']' we found

                    // The unit keeps its brackets. For example, "[c:red]" is returned whole and is
                    // split up in Get.
                    yield return new RunParseUnit {Value = text.Substring(start, x - start), IsFormatting = true};
                    continue;
                }

                // make sure we turn off any escape sequences if we were on them
                isescaped = false;

                // visible newlines handled by Charmaps/renderer
                if (ch == '\n')
                {
                    foundnonspace = false;
                    // push out the newline
                    // reference by string instead of char constant as a performance optimization
                    yield return new RunParseUnit {Value = "\n"};
                    ++x;
                    continue;
                }

				// we need to reverse runs of Hebrew text right here, since Fontagoo isn't yet capable
				if (IsHebrew(ch))
				{
					// spaces and hyphens can continue Hebrew text, but a trailing run of them is left out,
					// so we go back to the first one that isn't followed by more Hebrew text
					int? backtopoint = null;

                    // The Hebrew section is emitted one char at a time in reverse order. Any
                    // digits, commas, periods, slashes, inner spaces or hyphens inside it are
                    // reversed too.
                    int hebrewstart = x;
					++x;
					while (x < text.Length)
					{
						if (IsHebrew(text[x]) || text[x] >= '0' && text[x] <= '9' || text[x] == ',' || text[x] == '.' || text[x] == '/')
						{
							// if we see Hebrew text or numbers following an ending mark, remove the backtracking possibility
							backtopoint = null;
						}
						else
						{
							// anything else ends the Hebrew text
							if (text[x] != ' ' && text[x] != '-')
							{
								break;
							}

							// we hit something that could terminate Hebrew text without being Hebrew
							if (!backtopoint.HasValue)
							{
								// This remembers only the first of a run of spaces or hyphens. A
								// later Hebrew char or digit clears it, so inner spaces stay in
								// the section.
								backtopoint = x;
							}
						}

						++x;
					}

					if (backtopoint.HasValue)
					{
						// Trailing spaces and hyphens are left out of the reversed section and are
						// read again by the outer loop as normal units.
						x = backtopoint.Value;
					}

					var sect = text.Substring(hebrewstart, x - hebrewstart);
					foreach (var d in sect.Reverse())
					{
						yield return new RunParseUnit {Value = d.ToString()};
					}
				}
				else
				{
                    // everything else handled by Engine single string renderer
					yield return new RunParseUnit { Value = ch.ToString() };
                    ++x;
                }
            }
        }

		// whether a character is from the Hebrew set of characters
		private static bool IsHebrew(char c)
		{
			return (c >= FirstHebrewChar && c <= LastHebrewChar);
		}

		#endregion

		#region get stuff
		// _runlistcache stores all of our RunLists, indexed by text, default font and whether the text is formatted
		private struct RunListKey
		{
			public string Text;
			public TextFont DefaultFont;
			public bool IsFormatted;

			public static bool operator ==(RunListKey left, RunListKey right)
			{
				return left.Text == right.Text && left.DefaultFont == right.DefaultFont && left.IsFormatted == right.IsFormatted;
			}

			public static bool operator !=(RunListKey left, RunListKey right)
			{
				return !(left == right);
			}

			public override bool Equals(object obj)
			{
				if (!(obj is RunListKey))
				{
					return false;
				}

				var other = (RunListKey) obj;
				return Text == other.Text && DefaultFont == other.DefaultFont && IsFormatted == other.IsFormatted;
			}

			public override int GetHashCode()
			{
				var textcode = Text == null ? 0 : Text.GetHashCode();
				// The XOR of parts matches Equals, which compares text, font and flag.
				if (DefaultFont != null)
				{
					textcode ^= DefaultFont.GetHashCode();
				}

				return textcode ^ IsFormatted.GetHashCode();
			}
		}

		private static Dictionary<RunListKey, RunList> _runlistcache = new Dictionary<RunListKey, RunList>();

		internal static RunList Get(LoadContext loadcontext, string text, TextFont defaultfont, bool isformatted)
		{
			var e = loadcontext.Engine;

			var key = new RunListKey { Text = text, DefaultFont = defaultfont, IsFormatted = isformatted };
			RunList runlist;
			// The key is text, default font and formatted flag together, so the same text in
			// another font is parsed separately.
			if (_runlistcache.TryGetValue(key, out runlist))
			{
				return runlist;
			}

			runlist = new RunList();

			// Null or empty text returns a fresh empty list that is not cached.
			if (string.IsNullOrEmpty(text))
			{
				return runlist;
			}

			try
			{
				// The bottom of the stack is always the default attr. Each tag except 'i' pushes,
				// and each [/] pops back to what was in effect before.
				var tagstack = new Stack<Run.Attr>(); // push and pop our current run properties onto a stack during formatting string parses

				// start out, our tag is this default attr
				var curattr = new Run.Attr { Color = null, Font = defaultfont };
				tagstack.Push(curattr);

				var prevchar = ' ';
				// the run we're currently building
				var currun = new Run(); // build the first one special since we don't see a tag till we hit one

				foreach (var chunk in ParseTextUnits(isformatted, text))
				{
					bool doprevrunandreset = false;

					if (chunk.IsFormatting)
					{
						// Index 1 is the tag letter. n, u and / take no argument. Every other tag
						// needs ':' at index 2.
						char ch = chunk.Value[1];
						// lop off the ends
						int lopaff = 2;
						switch (ch)
						{
							case 'n':
							case 'u':
							case '/':
								break;
							default:
								if (chunk.Value[2] != ':')
								{
									throw new Exception(string.Format("invalid format string at unit {0}: {1}", chunk.Value, text));
								}
								// For example, "[c:red]" with lopaff 3 gives val "red". "[u]" with
								// lopaff 2 gives "".
								lopaff = 3;
								break;
						}

						// actual format string, without punctuation
						string val = chunk.Value.Substring(lopaff, chunk.Value.Length - lopaff - 1);

						// deal with the tag formatting
						if (ch == 'n')
						{
							// if the curspan has things in it, save it, and make a new one that starts with this tags stuff
							if (!currun.IsEmpty)
							{
								runlist.Add(currun);
								currun = new Run(currun, curattr, false);
							}
                            else
                            {
                                currun.Region = curattr.Region;
                                currun.Color = curattr.Color;
                                currun.Style = curattr.Style;
                                currun.Underline = curattr.Underline;
                            }
							// set our tag, so it's in place below for new chars
							curattr.NonBreaking = true;
							// Attr is a struct, so this pushes a copy. A later Pop and Peek gives
							// back the earlier attributes unchanged.
							tagstack.Push(curattr);
							doprevrunandreset = true;
						}
						else if (ch == 'u')
						{
							// if the curspan has things in it, save it, and make a new one that starts with this tags stuff
							if (!currun.IsEmpty)
							{
								runlist.Add(currun);
								currun = new Run(currun, curattr, false);
							}
                            else
                            {
                                currun.Region = curattr.Region;
                                currun.Color = curattr.Color;
                                currun.Style = curattr.Style;
                                currun.Underline = curattr.Underline;
                            }
							// set our tag, so it's in place below for new chars
							curattr.Underline = true;
							tagstack.Push(curattr);
							doprevrunandreset = true;
						}
						else if (ch == 'c')
						{
							// if the curspan has things in it, save it, and make a new one that starts with this tags stuff
							if (!currun.IsEmpty)
							{
								runlist.Add(currun);
								currun = new Run(currun, curattr, false);
							}
                            else
                            {
                                currun.Region = curattr.Region;
                                currun.Color = curattr.Color;
                                currun.Style = curattr.Style;
                                currun.Underline = curattr.Underline;
                            }
							curattr.Color = loadcontext.ParseColor(val, true);
							tagstack.Push(curattr);
							doprevrunandreset = true;
						}
						else if (ch == 's')
						{
							// if the curspan has things in it, save it, and make a new one that starts with this tags stuff
							if (!currun.IsEmpty)
							{
								runlist.Add(currun);
								currun = new Run(currun, curattr, false);
							}
                            else
                            {
                                currun.Region = curattr.Region;
                                currun.Color = curattr.Color;
                                currun.Style = curattr.Style;
                                currun.Underline = curattr.Underline;
                            }
							// set style
							var st = StyleRoot.GetStyle(loadcontext, val);
							if (st == null)
							{
								throw new Exception("invalid style name in format string: [s:" + val + "]");
							}
							curattr.Style = new StyleLookup { Items = new List<StyleRoot> { st } };
							var fontname = Style.GetFont(curattr.Style, WidgetState.Empty);
							if (fontname != null)
							{
								var tf = e.GetFont(fontname);
								if (tf != null)
								{
									curattr.Font = tf;
								}
							}
							tagstack.Push(curattr);
							doprevrunandreset = true;
						}
						else if (ch == 'i')
						{
							// if the curspan has things in it, save it, and make a new one that starts with this tags stuff
							if (!currun.IsEmpty)
							{
								runlist.Add(currun);
								currun = new Run(currun, curattr, false);
							}
                            else
                            {
                                currun.Region = curattr.Region;
                                currun.Color = curattr.Color;
                                currun.Style = curattr.Style;
                                currun.Underline = curattr.Underline;
                            }
							// add icon from the key
							currun.Add(e, loadcontext.GetIcon(val));
							// An icon pushes nothing, so no [/] belongs to it. A [/] after an icon
							// closes the enclosing tag.
							prevchar = ' '; // so we don't add an unnecessary space after us
							doprevrunandreset = true;
						}
						else if (ch == 'f')
						{
							// set a new default font
							curattr.Font = e.GetFont(val);
							// A font change does not set doprevrunandreset, so it does not split
							// the current run. Only chars added after it use the new font.
							tagstack.Push(curattr);
						}
						else if (ch == 'r')
						{
							// HasRegion lets matching skip texts that have no [r:] tag.
							runlist.HasRegion = true;
							curattr.Region = val;
							tagstack.Push(curattr);
							doprevrunandreset = true;
						}
						else if (ch == '/')
						{
							// Popping the default attr would leave nothing to Peek, so an
							// unmatched [/] is rejected.
							if (tagstack.Count == 1)
							{
								throw new Exception("extra [/] found in format string: text");
							}
							tagstack.Pop();
							curattr = tagstack.Peek();
							doprevrunandreset = true;
						}
						else
						{
							throw new Exception("invalid format unit: " + chunk.Value);
						}

						// start a new run that carries the current tag's properties
						if (doprevrunandreset)
						{
							// Each tag branch has already flushed or restyled currun, so this
							// second pass normally just restyles an empty run. After 'i', currun
							// holds the icon, so the icon is flushed here as a run of its own.
							if (!currun.IsEmpty)
							{
								runlist.Add(currun);
								currun = new Run(currun, curattr, false);
							}
							else
							{
								currun.Region = curattr.Region;
								currun.Color = curattr.Color;
								currun.Style = curattr.Style;
								currun.Underline = curattr.Underline;
							}
						}
					}
					else if (chunk.Value == " " || chunk.Value == "\n")
					{
						// spaces and newlines end the current run, so if we're on one, add our current run and reset
						if ((chunk.Value == " " || chunk.Value == "\n") && prevchar != ' ')
						{
							// Only the first space or newline of a sequence flushes the run. The
							// ones after it just add width or newline counts to the same previous
							// run.
							if (!currun.IsEmpty)
							{
								runlist.Add(currun);
								// The new run may break before it unless it is inside [n].
								currun = new Run(currun, curattr, !curattr.NonBreaking);
							}
						}

						// for the current run (whether we started this or not), set it to not break (if appropriate) before we add whatever the char is
						currun.CanBreak = !curattr.NonBreaking;

						// add the character
						if (chunk.Value == " ")
						{
							var ci = curattr.Font.GetCharInfo(' ');
							// our width goes on the previous run so they sort of encompass the spaces
							if (currun.Previous != null)
							{
                                currun.Previous.EndUnderline = curattr.Underline;
                                currun.Previous.EndColor = curattr.Color;
                                currun.Previous.EndStyle = curattr.Style;
                                // The space width goes on the run before it as ExtraWidth, so the
                                // layout can trim it at line ends. A space with no previous run
                                // adds no width.
                                currun.Previous.ExtraWidth += ci.glyph.Advance / e.FontEngine.Scale; // includes spacing
								// RunList.Add already counted this run when its ExtraWidth was 0,
								// so the space is added to SingleLineWidth here to keep the total
								// right.
								runlist.SingleLineWidth += ci.glyph.Advance / e.FontEngine.Scale; // includes spacing
							}
						}
                        if (chunk.Value == "\n")
                        {
                            if (currun.Previous != null)
                            {
                                // A newline is stored on the run before it. A newline before any
                                // run exists is dropped.
                                currun.Previous.NewlineCount += 1;
                                runlist.NewlineCount += 1;
                            }
                        }
						prevchar = ' ';
					}
					else
					{
						currun.Add(e, curattr.Font.GetCharInfo(chunk.Value[0]));
						prevchar = chunk.Value[0];
					}
				}

                if (!currun.IsEmpty)
                {
                    // The final run always gets one newline, so LineList counts the last line in
                    // LineCount.
                    currun.NewlineCount++;
                    runlist.NewlineCount++;
                    runlist.Add(currun);
                }
                else if (currun.Previous != null)
                {
                    // If the text ends in spaces, newlines or tags, currun is empty, and the
                    // closing newline goes on the last real run.
                    if (ReferenceEquals(currun.Previous.Line, currun.Line))
                    {
                        currun.Previous.NewlineCount += 1;
                        runlist.NewlineCount += 1;
                    }
                }

				// Only texts that parse without error are cached. The same RunList instance is
				// handed to every later caller with this key.
				_runlistcache[key] = runlist;
                return runlist;
			}
			catch (Exception ex)
			{
				Base.Log.WriteError("FONT2: exception parsing {0}", text);
				throw ex;
			}
		}
		#endregion
    }

    internal class LineList
    {
		public float Width;
		public float Height;
		public int LineCount;
		public float WrapWidth;
		public float SecondLineIndent; // added for ease of use, so I don't have to pass it around to Renderer
		public float ExtraLineSpacing;
		public sbyte MaxLines;
        public byte ClippedBottom; // whether we hit the line limit specified, and removed any lines that would have put us over as a result

        public void Add(Line line)
        {
            Lines.Add(line);

            Width = Math.Max(Width, line.Width);
			// LineCount adds up newlines, not Line objects. A line that ends in three newlines
			// counts as three.
			LineCount += line.NewlineCount;

			// heights for lines where newlinecount > 1 is off since the runs return the height of only one
			if (line.NewlineCount > 1)
			{
				// For example, a last run of height 10 with NewlineCount 3 adds 20, which covers
				// the two blank lines.
				line.Height += line.Runs[line.Runs.Count - 1].Height * (line.NewlineCount - 1);
			}
			Height += line.Height;
        }

		public void DoneAddingLines()
		{
			// Spacing goes only between lines. For example, 3 lines with a spacing of 2 add 4.
			Height += ExtraLineSpacing * (LineCount - 1);
		}

		public List<Line> Lines = new List<Line>();

        public LineList(float wrapWidth, float secondLineIndent, float extraLineSpacing, sbyte maxlines)
        {
            WrapWidth = wrapWidth;
			SecondLineIndent = secondLineIndent;
			ExtraLineSpacing = extraLineSpacing;
			MaxLines = maxlines;
        }
        public void Print()
        {
            Base.Log.WriteDebug("FONT2: lines:");
            foreach (var line in Lines)
            {
                line.Print();
            }
            Base.Log.WriteDebug("");
        }
    }

    internal class Line
    {
        public float Width;
        public float Height;
        public float Baseline;
        public short NewlineCount = 0;
        public int FirstRunIndex;
        public int RunCount = 0;

        public bool IsEmpty
        {
            get { return Runs.Count == 0; }
        }

        public void Add(Run r)
        {
			// we're the first run, mark starting points
			if (RunCount == 0)
			{
				// FirstRunIndex is taken from the first run only. Later runs are expected to
				// follow it in order.
				FirstRunIndex = r.Index;
			}

			Runs.Add(r);
			++RunCount;
			// This back-reference lets a run find the line it was laid out on.
			r.Line = this;
			// extrawidth is for trailing spaces, so they can get highlighted but not take up width (word wrap breaks otherwise)
			Width += r.Width + r.ExtraWidth;
			Height = Math.Max(Height, r.Height);
			Baseline = Math.Max(Baseline, r.Baseline);
        }

        public void Print()
        {
            Base.Log.WriteDebug("^[LINE:width:{0},height:{1},baseline:{2},newlinecount:{3}]", Width, Height, Baseline, NewlineCount);
            foreach (var run in Runs)
            {
                run.Print();
            }
            Base.Log.WriteDebug("$");
        }

        public List<Run> Runs = new List<Run>();
    }

	#region fontagoo garbage

	/// <summary>
	/// Wraps a glyph so its position and advance can be overridden for a combining mark. All other
	/// members pass through to the wrapped glyph.
	/// </summary>
	public class CombinedGlyph : Glyph
	{
		private Glyph _g;

		public char Char { get { return _g.Char; } }

		public float Width { get { return _g.Width; } }
		public float Height { get { return _g.Height; } }

		public float Left { get; set; }
		public float Top { get; set; }
		public float Advance { get; set; }

		public int BitmapWidth { get { return _g.BitmapWidth; } }
		public int BitmapHeight { get { return _g.BitmapHeight; } }

		public int BitmapTop { get; set; }
		public int BitmapLeft { get; set; }

		public int BitmapStride { get { return _g.BitmapStride; } }

		public CombinedGlyph(Glyph g)
		{
			_g = g;
		}
		public void PrepareRenderToBuffer()
		{
			_g.PrepareRenderToBuffer();
		}

		public unsafe void RenderToBufferA8(byte* buffer, int stride)
		{
			_g.RenderToBufferA8(buffer, stride);
		}

		public unsafe void RenderToBufferRGB(byte* buffer, int stride, uint color)
		{
			_g.RenderToBufferRGB(buffer, stride, color);
		}

		public unsafe void RenderToBufferRGBA(byte* buffer, int stride, uint color)
		{
			_g.RenderToBufferRGBA(buffer, stride, color);
		}
	}

	internal struct RunChar
	{
        private CharInfo _ci; // font
        private Icon _i; // icon

		public RunChar(Icon icon)
		{
            _ci = null;
			_i = icon;
		}

		public RunChar(CharInfo ci, RunChar? prev = null)
		{
			_ci = ci;
			_i = null;

			if (prev != null)
			{
				// construct our similar composed character
				var prevci = prev.Value._ci;

				// combined glyph allows us to set glyph attributes
				var c = new CombinedGlyph(ci.glyph);

				// prepare glyphs for rendering on both - that'll give us the bitmapleft/top properties
				prevci.glyph.PrepareRenderToBuffer();
				_ci.glyph.PrepareRenderToBuffer();

				if (_ci.glyph.Char == '\u3099' || _ci.glyph.Char == '\u309A')
				{
					// Voiced marks go at the right edge of the previous bitmap, raised two scale
					// steps above its top.
					c.BitmapLeft = (int) Math.Floor(-prevci.glyph.Advance) + prevci.glyph.BitmapWidth;
					c.BitmapTop = prevci.glyph.BitmapTop + (int) Math.Ceiling(_ci.Engine.FontEngine.Scale) + (int) Math.Ceiling(_ci.Engine.FontEngine.Scale);
				}
				else
				{
					// This steps back by the previous advance, then centers. For example, advance
					// 10.4, previous BitmapLeft 1, and widths 8 and 4 give -11 + 1 + 2 = -8.
					c.BitmapLeft = (int) Math.Floor(-prevci.glyph.Advance) + prevci.glyph.BitmapLeft + (prevci.glyph.BitmapWidth - _ci.glyph.BitmapWidth) / 2;
					// The mark sits above the previous glyph by its own height plus one scale
					// step.
					c.BitmapTop = prevci.glyph.BitmapTop + _ci.glyph.BitmapHeight + (int) Math.Ceiling(_ci.Engine.FontEngine.Scale);
				}

				// A zero advance keeps the mark from pushing later chars to the right.
				c.Advance = 0;

				// construct the ci using the combined character. note that everything else on it is still the same since we're on the same glyph collection
				_ci = new CharInfo(prevci._e, prevci.glyphcollection, c);
			}
		}

		// we need a non-null way to access this in case we're rendering an icon instead of a char - the glyph isn't allocated then
		public float u1 { get { return _ci != null ? _ci.u1 : _i.U1; } }
		public float v1 { get { return _ci != null ? _ci.v1 : _i.V1; } }
		public float u2 { get { return _ci != null ? _ci.u2 : _i.U2; } }
		public float v2 { get { return _ci != null ? _ci.v2 : _i.V2; } }

		/// <summary>
		/// Glyph metrics are in scaled font pixels. Dividing by Scale gives layout units.
		/// </summary>
		public float advance { get { return _ci != null ? _ci.glyph.Advance / _ci.Engine.FontEngine.Scale : _i.Size.Width + 2f; } }

		public float left { get { return _ci != null ? _ci.glyph.Left / _ci.Engine.FontEngine.Scale : 1; } }
		public float w { get { return _ci != null ? _ci.glyph.Width / _ci.Engine.FontEngine.Scale : _i.Size.Width; } }
		public float h { get { return _ci != null ? _ci.glyph.Height / _ci.Engine.FontEngine.Scale : _i.Size.Height; } }
		public float top { get { return _ci != null ? _ci.glyph.Top / _ci.Engine.FontEngine.Scale : _i.Size.Height; } }

		public float bitmapwidth { get { return _ci != null ? _ci.glyph.BitmapWidth / _ci.Engine.FontEngine.Scale : _i.Size.Width; } }
		public float bitmapheight { get { return _ci != null ? _ci.glyph.BitmapHeight / _ci.Engine.FontEngine.Scale : _i.Size.Height; } }
		public float bitmapleft { get { return _ci != null ? _ci.glyph.BitmapLeft / _ci.Engine.FontEngine.Scale : 1; } }
		public float bitmaptop { get { return _ci != null ? _ci.glyph.BitmapTop / _ci.Engine.FontEngine.Scale : _i.Size.Height; } }

		public float underlineu1 { get { return _ci != null ? _ci.texture.SingleSolidPixelU1 : _i.Texture.SingleSolidPixelU1; } }
		public float underlinev1 { get { return _ci != null ? _ci.texture.SingleSolidPixelV1 : _i.Texture.SingleSolidPixelV1; } }
		public float underlineu2 { get { return _ci != null ? _ci.texture.SingleSolidPixelU2 : _i.Texture.SingleSolidPixelU2; } }
		public float underlinev2 { get { return _ci != null ? _ci.texture.SingleSolidPixelV2 : _i.Texture.SingleSolidPixelV2; } }

        public void LoadTexture()
        {
            if (_ci != null)
            {
                _ci.LoadTexture();
            }
        }

	    public DeviceTexture Texture
	    {
            get { return _ci != null ? (DeviceTexture) _ci.texture.Texture : _i.Texture; }
	    }
        #region printing stuff

	    public override string ToString()
	    {
	        if (_ci == null)
	        {
	            return "<icon>";
	        }
            return _ci.glyph.Char.ToString();
	    }
        #endregion
	}

    // example:
    // *CURRENT _ fresh _ beef*
    // runs: ['CURRENT ', 'fresh ', 'beef'], trailing spaces kept as extra width
    // calc'd width x height of each one

    // then run height has the max of its chars
    // once we have our runs, we can do layout and input.

    internal class Run
    {
		public struct Attr
		{
			public Color? Color;
			public string Region;
			public TextFont Font;
			public StyleLookup Style;
			public bool Underline;
			public bool NonBreaking;
		}

	    public List<RunChar> Chars;
	    public float Width;
		public float ExtraWidth; // for adding a bit of extra room. used for trailing space
		public short NewlineCount;
        public bool CanBreak { get; set; }

		public float Height { get; private set; }
		public float Baseline;

        public Line Line;
        public Run Previous; // for word wrap, and grabbing combining diacriticals
		public int Index; // order in the run list

	    public string Region;
		public Color? Color;
		public StyleLookup Style;
		public bool Underline;

		public Color? EndColor;
		public StyleLookup EndStyle;
		public bool EndUnderline;

        public bool IsEmpty
        {
            get { return Chars.Count == 0; }
        }

        public Run()
	    {
		    Chars = new List<RunChar>();
	    }

		// prev is used for cross-run sequences - composed accents (including those crossing run attr boundaries), ligatures, etc
		public Run(Run prevrun, Attr attr, bool canbreak)
		{
			// Font and NonBreaking are not copied. Chars use the font on curattr, and breaking is
			// passed in as canbreak.
			Previous = prevrun;
		    Chars = new List<RunChar>();
		    Region = attr.Region;
			Color = attr.Color;
			Style = attr.Style;
			Underline = attr.Underline;
			CanBreak = canbreak;
		}

        public void Add(Engine e, CharInfo charInfo)
        {
			// we don't add descenders to our height or baseline

            // composed characters (combining diacriticals U+0300 to U+036F)
			if (charInfo.glyph.Char >= '\u0300' && charInfo.glyph.Char <= '\u036F')
			{
			    Chars.Add(new RunChar(charInfo, Chars.Count == 0 ? (RunChar?)null : Chars[Chars.Count - 1]));
			}
            else if (charInfo.glyph.Char == '\u3099' || charInfo.glyph.Char == '\u309A') // voiced and semi-voiced marks
			{
				Chars.Add(new RunChar(charInfo, Chars.Count == 0 ? (RunChar?)null : Chars[Chars.Count - 1]));
			}
			// normal chars
			else
            {
                var newchar = new RunChar(charInfo);
                Chars.Add(newchar);

	            Width += newchar.advance;
				// Height comes from the whole glyph collection, not the glyph, so every char of
				// one font gives the same height. This keeps descenders out.
				Height = Math.Max(Height, e.GridFitUp(charInfo.glyphcollection.Height / charInfo.Engine.FontEngine.Scale));
				Baseline = Math.Max(Baseline, charInfo.glyphcollection.Baseline / charInfo.Engine.FontEngine.Scale); // baseline is the same for all runs, but we have to accumulate it through the runs
            }
        }

        public void Add(Engine e, Icon icon)
        {
			// we don't add descenders to our height or baseline

            Chars.Add(new RunChar(icon));

            // An icon takes 2 extra units of width. RunChar's advance (icon width + 2) and left
            // (1) pad it 1 on each side.
            Width += icon.Size.Width + 2;
			Height = Math.Max(Height, e.GridFitUp(icon.Size.Height));
			Baseline = Math.Max(Baseline, 0); // baseline is the same for all runs, but we have to accumulate it through the runs
		}

        public void Print()
        {
            Base.Log.WriteDebug("[RUN:{0}chars,width:{1},extrawidth:{2},height:{3},canbreak:{4},underline:{5},{6},newlines:{7}|", Chars.Count, Width, ExtraWidth, Height, CanBreak, Underline, Style == null ? "nostyle" : "hasstyle", NewlineCount);
            foreach (RunChar c in Chars)
            {
                Base.Log.WriteDebug("{0}[l:{1},advance:{2}]", c, c.left, c.advance);
            }
            Base.Log.WriteDebug("]");
        }

	}

	#endregion
}
