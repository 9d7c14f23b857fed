/*
 * Base for drawables that load-time code configures through attribute-tagged setters and that
 * produce per-widget DrawNodes through CreateNode. Each drawable belongs to a LoadContext. Giving
 * it a name registers it in that context's DrawableCache, which is where TryGet and Parse look it
 * up again. Parse turns a property string into a drawable. A '#' spec becomes a
 * SolidColorDrawable, a known name returns the registered instance, and anything else is loaded as
 * an icon ImageDrawable. Optional bracketed modifiers set gravity, tint and size. IntrinsicSize
 * merges the subclass's own size with the padding.
 */
using System;
using Color = System.Drawing.Color;

namespace QuameRio
{
    /*
     * drawables are kind of like interface renderers -- they can take a size and render themselves
     * to a color, mostly used for backgrounds and borders, and certain other decorativeness.
     */

    public abstract class Drawable
    {
        private QuameRio.Engine _engine;
        private LoadContext _loadcontext;
        private Padding _padding;
        /// <summary>
        /// Protected so subclasses can read it; it is only set through the write-only "margin"
        /// setter.
        /// </summary>
        protected Padding _margin;
        private string _name;
        /// <summary>
        /// Filled on the first read of IntrinsicSize and reused afterwards.
        /// </summary>
        private Size? _cached_intrinsicsize;

        public Engine Engine {
            get { return _engine; }
            internal set { _engine = value; }
        }

        public LoadContext LoadContext {
            get { return _loadcontext; }
            internal set { _loadcontext = value; }
        }

        /// <summary>
        /// The engine is taken from the load context, so loadcontext must not be null.
        /// </summary>
        public Drawable (LoadContext loadcontext) {
            _engine = loadcontext.Engine;
            _loadcontext = loadcontext;
        }

        [ZendazoPropertyAttribute("padding")]
        public Padding _setPadding { set { _padding = value; } }
        public Padding Padding { get { return _padding; } }

        [ZendazoPropertyAttribute("margin")]
        public Padding _setmargin { set { _margin = value; } }

        [ZendazoPropertyAttribute("name", RegistryName = "drawable")]
        public string Name {
            get { return _name; }
            set {
                // The old name is removed before the duplicate check, so assigning the same name
                // again succeeds instead of colliding with itself.
                if (_name != null) {
                    LoadContext.DrawableCache.Remove(_name);
                }
                _name = value;
                if (_name != null) {
                    if (LoadContext.DrawableCache.ContainsKey(_name)) throw new Exception ("can't not have more than one drawable named: " + _name);
                    LoadContext.DrawableCache[_name] = this;
                }
            }
        }

        [ZendazoPropertyAttribute("transparent")]
        public bool Transparent { get; set; }

        public abstract DrawNode CreateNode(Widget w);

        public Size IntrinsicSize {
            get {
                if (!_cached_intrinsicsize.HasValue) {
                    // Each axis is the larger of the subclass size and the total padding. For
                    // example, a 10x10 image with padding totalling 16 wide and 4 high yields
                    // 16x10.
                    _cached_intrinsicsize = new Size(Math.Max(_IntrinsicSize.Width, _padding.TotalWidth), Math.Max(_IntrinsicSize.Height, _padding.TotalHeight));
                }
                return _cached_intrinsicsize.Value;
            }
        }

        protected abstract Size _IntrinsicSize { get; }

        /// <summary>
        /// Walks from this context up through its parents. At each level it checks the
        /// DrawableCache first, then objects registered under "drawable" in the Zendazo context.
        /// The first hit wins, and the method returns null if no level has the name.
        /// </summary>
        private static Drawable TryGet(LoadContext loadcontext, string name) {
            if (name == null) {
                throw new ArgumentException("can't be null", "name");
            }
            name = name.Trim();

            while (loadcontext != null) {
                Drawable found;
                if (loadcontext.DrawableCache.TryGetValue(name, out found)) {
                    return found;
                }
                object o;
                if (loadcontext.ZendazoContext.TryGetObject("drawable", name, out o)) {
                    return (Drawable) o;
                }
                loadcontext = loadcontext.Parent;
            }
            return null;
        }

        public static Drawable Parse(LoadContext loadcontext, string val) {
            if (string.IsNullOrEmpty(val)) {
                return null;
            }

            Drawable drawable;
            Color? c = null;

            val = val.Trim();

            // For a '#' spec, only the text before any '[' is parsed as the color; the bracketed
            // modifiers are read further down.
            if (val[0] == '#') {
                var p = val.IndexOf('[');
                if (p != -1) {
                    c = loadcontext.ParseColor(val.Substring(0, p), true);
                } else {
                    c = loadcontext.ParseColor(val, true);
                }
            }
            else { // potentially a name
                // The whole trimmed string, including any brackets, is tried as a registered name
                // before it is treated as an inline image.
                drawable = TryGet (loadcontext, val);
                if (drawable != null) {
                    return drawable;
                }
            }

            string g = null;
            string hc = null;
            Size? size = null;

            // check for grav or color
            int p2 = val.IndexOf('[');
            String vo = null;
            // Each pass steps past '[' or ',' to the modifier letter and reads up to the next ','
            // or ']'. Trace for "icon[Gtop,Cred]": p2=4 becomes 5, 'G', p3=9, g="top". Then p2=9
            // becomes 10, 'C', p3=14, hc="red". Then p2=15, where no delimiter remains, so the
            // loop ends. val is cut to "icon" before the loop.
            if (p2 != -1) {
                vo = val;
                val = val.Substring(0, p2);
                while (p2 != -1) {
                    ++p2;
                    int p3 = vo.IndexOfAny(new[] {',', ']'}, p2);
                    if (p3 != -1) {
                        if (vo[p2] == 'G') {
                            ++p2;
                            g = vo.Substring(p2, p3 - p2);
                        }
                        else if (vo[p2] == 'C') {
                            ++p2;
                            hc = vo.Substring(p2, p3 - p2);
                        }
                        else if (vo[p2] == 'S') {
                            ++p2;
                            // "S16x16" splits on the first 'x' into width 16 and height 16.
                            var xy = vo.Substring(p2, p3 - p2).Split(new char[] {'x'}, 2);
                            size = new Size(Convert.ToInt32 (xy[0]), Convert.ToInt32(xy[1]));
                        }
                        else {
                            throw new Exception("invalid modifier " + vo[p2] + " on inline image drawable: " + val);
                        }
                    }
                    p2 = p3;
                }
            }

            if (!c.HasValue) {
                // Only the image path uses the C modifier; without one the tint is white. The icon
                // is looked up by the text before '['.
                drawable = new ImageDrawable(loadcontext) { Image = loadcontext.GetIcon(val), MyColor = hc != null ? loadcontext.ParseColor(hc, true) : ColorCache.White };
                if (g != null) ((ImageDrawable)drawable).Gravity = g;
                if (size.HasValue) ((ImageDrawable) drawable)._setsize = size.Value;
            }
            else {
                // On the color path the C modifier is parsed but not used; only gravity and size
                // apply.
                drawable = new SolidColorDrawable(loadcontext) { MyColor = c.Value };
                if (g!=null) ((SolidColorDrawable)drawable).Gravity = g;
                if (size.HasValue) ((SolidColorDrawable)drawable)._setsize = size.Value;
            }

            return drawable;
        }
    }
}
