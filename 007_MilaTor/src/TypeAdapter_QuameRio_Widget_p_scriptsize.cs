/*
 * Lets scripts read the width and height of a Widget.scriptsize; neither has a setter, and each
 * getter wraps its value via MakeDynamic.
 */
using QuameRio;
using Zendazo.Runtime;

// Broo bindings

public static class TypeAdapter_QuameRio_Widget_p_scriptsize {

    public static Value property_get_height(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget.scriptsize)_by).property_height);
    }

    public static Value property_get_width(Binding _as, object _by) {
        return _as.MakeDynamic(((QuameRio.Widget.scriptsize)_by).property_width);
    }

}
