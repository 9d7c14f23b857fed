using System;
using System.Collections.Generic;

namespace QuameRio
{
    /// <summary>
    /// Hands the engine's touch and mouse events to the widgets hit. A hit list runs from the
    /// innermost widget (0) out to its window (last). Each event first goes through the Preview
    /// handlers from the window inwards, then to the handlers from the innermost widget outwards,
    /// until one sets Block. The widgets that took a touch start get its moves and its end;
    /// a widget may cancel the touch for those inside it.
    /// </summary>
    public static class TouchNode
    {
        // widgets holding the current touch, innermost first
        static readonly List<Widget> __touched = new List<Widget>();
        // widgets under the mouse, innermost first
        static readonly List<Widget> __hovered = new List<Widget>();

        public static void DoTouchStart(HitList hits, TouchStartEvent ev)
        {
            _CancelTouch();
            for (int i = hits.Count - 1; i >= 0 && !ev.Block; i--)
                hits[i].Widget.PreviewTouchStart(ev);
            for (int i = 0; i < hits.Count && !ev.Block; i++)
            {
                var w = hits[i].Widget;
                __touched.Add(w);
                w.TouchStart(ev, _Canceller(w));
            }
        }

        public static void DoTouchMove(HitList roothits, TouchMoveEvent ev)
        {
            var touched = __touched.ToArray();
            for (int i = touched.Length - 1; i >= 0 && !ev.Block; i--)
                if (__touched.Contains(touched[i]))
                    touched[i].PreviewTouchMove(ev);
            for (int i = 0; i < touched.Length && !ev.Block; i++)
                if (__touched.Contains(touched[i]))
                    touched[i].TouchMove(ev, _Canceller(touched[i]));
        }

        public static void DoTouchDone(HitList roothits, TouchDoneEvent ev)
        {
            var touched = __touched.ToArray();
            __touched.Clear();
            for (int i = touched.Length - 1; i >= 0 && !ev.Block; i--)
                touched[i].PreviewTouchDone(ev);
            int n = 0;
            for (; n < touched.Length && !ev.Block; n++)
                touched[n].TouchDone(ev);
            // those the event did not reach any more let go of the touch
            for (; n < touched.Length; n++)
                touched[n].TouchCancel();
        }

        public static void DoTouchDoubleClick(HitList hits, TouchDoubleClickEvent ev)
        {
            for (int i = hits.Count - 1; i >= 0 && !ev.Block; i--)
                hits[i].Widget.PreviewTouchDoubleClick(ev);
            for (int i = 0; i < hits.Count && !ev.Block; i++)
                hits[i].Widget.TouchDoubleClick(ev);
        }

        public static void DoTouchRightClick(HitList hits, TouchRightClickEvent ev)
        {
            _CancelTouch();
            for (int i = hits.Count - 1; i >= 0 && !ev.Block; i--)
                hits[i].Widget.PreviewTouchRightClick(ev);
            for (int i = 0; i < hits.Count && !ev.Block; i++)
                hits[i].Widget.TouchRightClick(ev);
        }

        public static void DoMouseWheel(HitList hits, MouseWheelEvent ev)
        {
            for (int i = hits.Count - 1; i >= 0 && !ev.Block; i--)
                hits[i].Widget.PreviewMouseWheel(ev);
            for (int i = 0; i < hits.Count && !ev.Block; i++)
            {
                if (ev.HandledVertical && ev.HandledHorizontal)
                    break;
                hits[i].Widget.MouseWheel(ev);
            }
        }

        /// <summary>The mouse is over hits now (null: over nothing that takes it).</summary>
        public static void DoMouseHover(HitList hits, MouseEnterEvent ev)
        {
            var now = new List<Widget>();
            if (hits != null)
                foreach (var h in hits)
                    now.Add(h.Widget);

            foreach (var w in __hovered.ToArray())
            {
                if (!now.Contains(w))
                {
                    __hovered.Remove(w);
                    w.Hovered = false;
                    w.PreviewMouseLeave(new MouseLeaveEvent());
                    w.MouseLeave();
                }
            }
            for (int i = now.Count - 1; i >= 0; i--)
            {
                var w = now[i];
                if (!__hovered.Contains(w))
                {
                    __hovered.Add(w);
                    w.Hovered = true;
                    w.PreviewMouseEnter(ev);
                    w.MouseEnter();
                }
            }
            // the innermost widget that wants hovering gets the position
            if (hits != null)
            {
                foreach (var h in hits)
                {
                    if (h.Widget.NeedsHover(h))
                    {
                        h.Widget.OnHover(ev);
                        break;
                    }
                }
                if (hits.Count > 0)
                    hits[0].Widget.SoonShowTooltip();
            }
        }

        public static void DoMouseLeaveWindow()
        {
            DoMouseHover(null, new MouseEnterEvent());
        }

        // cancels the touch for the widgets inside w
        static Action _Canceller(Widget w)
        {
            return () => {
                var i = __touched.IndexOf(w);
                if (i <= 0)
                    return;
                var inner = __touched.GetRange(0, i);
                __touched.RemoveRange(0, i);
                foreach (var c in inner)
                {
                    c.PreviewTouchCancel();
                    c.TouchCancel();
                }
            };
        }

        static void _CancelTouch()
        {
            var touched = __touched.ToArray();
            __touched.Clear();
            foreach (var w in touched)
                w.TouchCancel();
        }
    }
}
