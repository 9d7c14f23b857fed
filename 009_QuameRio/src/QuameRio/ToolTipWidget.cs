using System;
using Zendazo.Runtime;

namespace QuameRio
{
    /// <summary>
    /// A toplevel that shows a widget's tooltip next to it.
    /// </summary>
    [ZendazoObject("tooltip")]
    public class ToolTipWidget : WindowWidget
    {
        [ZendazoConstructor]
        public ToolTipWidget(Engine engine, LoadContext loadcontext, IScope scope)
            : base(engine, loadcontext, "tooltip")
        {
            Visible = false;
        }

        /// <summary>Run with "args" (the tooltip data) before showing.</summary>
        [ZendazoProperty("data")]
        public IAction DataAction { get; set; }

        [ZendazoProperty("default")]
        public bool property_default
        {
            get { return DefaultToolTipWidget.Default == this; }
            set
            {
                if (value)
                    DefaultToolTipWidget.Default = this;
                else if (DefaultToolTipWidget.Default == this)
                    DefaultToolTipWidget.Default = null;
            }
        }

        public Widget AssociatedWidget { get; set; }

        /// <summary>
        /// Shows the tooltip at the given side ("top", "bottom", "left", "right") of w,
        /// kept inside the window when fit is set.
        /// </summary>
        public void method_show_near_(Widget w, string side, bool fit)
        {
            int x, y;
            w.GetRealLocation(out x, out y);
            var area = _engine.Window.RenderAreaSize;
            _wsize = area;
            Measure(Mezz.AtMost(area.Width), Mezz.AtMost(area.Height), new Rectangle(0, 0, area.Width, area.Height));
            int tw = MeasuredWidth, th = MeasuredHeight;
            switch (side)
            {
            case "bottom": _wx = x + (w.Size.Width - tw) / 2; _wy = y + w.Size.Height; break;
            case "left": _wx = x - tw; _wy = y + (w.Size.Height - th) / 2; break;
            case "right": _wx = x + w.Size.Width; _wy = y + (w.Size.Height - th) / 2; break;
            default: _wx = x + (w.Size.Width - tw) / 2; _wy = y - th; break;
            }
            if (fit)
            {
                _wx = Math.Max(0, Math.Min(_wx, area.Width - tw));
                _wy = Math.Max(0, Math.Min(_wy, area.Height - th));
            }
            Visible = true;
            RequestLayout();
        }
    }

    public static class DefaultToolTipWidget
    {
        /// <summary>The tooltip used by widgets that name none (the one marked default="true").</summary>
        public static ToolTipWidget Default { get; set; }
    }
}
