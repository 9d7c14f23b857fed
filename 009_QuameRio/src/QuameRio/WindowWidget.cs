using System;
using Zendazo.Runtime;

namespace QuameRio
{
    /// <summary>
    /// A toplevel widget: it has no parent, its node hangs off the engine's root node,
    /// and it lays its children out over the window.
    /// </summary>
    [ZendazoObject("window")]
    public class WindowWidget : Widget
    {
        bool _transparent;

        [ZendazoConstructor]
        public WindowWidget(Engine engine, LoadContext loadcontext, IScope scope)
            : this(engine, loadcontext, "window")
        {
        }

        public WindowWidget(Engine engine, LoadContext loadcontext, string widgettype)
            : base(engine, loadcontext, widgettype)
        {
            EnsureSelfNode();
            // A toplevel has no parent to wait for: it is shown as soon as it is built (widgets start visible).
            ReallyVisible = true;
            WindowOrder();
            // It fills the render area: lay it out again when that changes.
            engine.Window.SizeChanged += RequestLayout;
        }

        protected override void _Dispose()
        {
            _engine.Window.SizeChanged -= RequestLayout;
            base._Dispose();
        }

        [ZendazoChildObject]
        public void AddChildWidget(Widget w)
        {
            AddChild(w);
        }

        /// <summary>Windows that pass input through to the ones below.</summary>
        public bool IsTransparent
        {
            get { return _transparent; }
        }

        /// <summary>Windows that take text input keep the input widget open when touched.</summary>
        public virtual bool IsForInput
        {
            get { return false; }
        }

        [ZendazoProperty("transparent")]
        public bool property_transparent
        {
            get { return _transparent; }
            set { _transparent = value; }
        }

        /// <summary>
        /// Puts the window into the engine's stack of toplevels (on top) when it is shown,
        /// takes it out when it is hidden.
        /// </summary>
        internal void WindowOrder()
        {
            if (ReallyVisible)
            {
                _engine.RootRenNode.Add(Nodes.Self);
                _engine.AddTopLevel(this);
                RequestLayout();
            }
            else
            {
                if (Nodes.Self.Parent == _engine.RootRenNode)
                    _engine.RootRenNode.Remove(Nodes.Self);
                _engine.RemoveTopLevel(this);
                _engine.ForceUpdate = true;
            }
        }

        /// <summary>Where the window sits; (0, 0) and the whole render area unless placed.</summary>
        protected int _wx, _wy;
        protected Size? _wsize;

        public void DoLayout()
        {
            var area = _engine.Window.RenderAreaSize;
            var w = _wsize.HasValue ? _wsize.Value.Width : area.Width;
            var h = _wsize.HasValue ? _wsize.Value.Height : area.Height;
            var mw = _wsize.HasValue ? Mezz.AtMost(w) : Mezz.Exactly(w);
            var mh = _wsize.HasValue ? Mezz.AtMost(h) : Mezz.Exactly(h);
            Measure(mw, mh, new Rectangle(0, 0, area.Width, area.Height));
            if (_wsize.HasValue)
            {
                w = MeasuredWidth;
                h = MeasuredHeight;
            }
            Layout(_wx, _wy, w, h, 0, 0, 0, 0, area.Width, area.Height);
            _engine.ForceUpdate = true;
        }

        protected override void OnMeasure(Mezz w, Mezz h, Rectangle clip)
        {
            var p = GetPadding();
            int mw = 0, mh = 0;
            for (int i = 0; i < _children.Count; i++)
            {
                var c = _children.Items[i];
                if (!c.Visible)
                    continue;
                c.Measure(Shrink(w, p.TotalWidth), Shrink(h, p.TotalHeight), clip);
                mw = Math.Max(mw, c.MeasuredWidth);
                mh = Math.Max(mh, c.MeasuredHeight);
            }
            SetMeasureSize(Mezz.Resolve(mw + p.TotalWidth, w), Mezz.Resolve(mh + p.TotalHeight, h));
        }

        static Mezz Shrink(Mezz m, int by)
        {
            return m.Spec == MeasureSpec.Unspecified ? m : new Mezz { Spec = m.Spec, Span = Math.Max(0, m.Span - by) };
        }

        protected override void OnLayout(int x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
        {
            base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
            var p = GetPadding();
            for (int i = 0; i < _children.Count; i++)
            {
                var c = _children.Items[i];
                if (!c.Visible)
                    continue;
                var cw = w - p.TotalWidth;
                var ch = h - p.TotalHeight;
                if (c.MeasuredWidth != cw || c.MeasuredHeight != ch)
                    c.Measure(Mezz.Exactly(cw), Mezz.Exactly(ch), new Rectangle(clipx, clipy, clipw, cliph));
                c.Layout(x + p.Left, y + p.Top, cw, ch, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
            }
        }
    }
}
