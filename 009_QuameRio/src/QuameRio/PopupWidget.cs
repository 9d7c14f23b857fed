using Zendazo.Runtime;

namespace QuameRio
{
    /// <summary>
    /// A toplevel that pops up over the others (menus); while one is shown, a touch outside it
    /// only dismisses popups.
    /// </summary>
    public abstract class PopupWidget : WindowWidget
    {
        protected PopupWidget(Engine engine, LoadContext loadcontext, string widgettype)
            : base(engine, loadcontext, widgettype)
        {
        }
    }
}
