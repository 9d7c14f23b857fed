/*
 * Read-only adapter for QuameRio.Dialog that exposes its footer buttons and title links to the
 * binding runtime through MakeDynamic.
 */
using System.Runtime.CompilerServices;
using QuameRio;
using Zendazo.Runtime;
using MilaTor;

public static class TypeAdapter_QuameRio_Dialog {
    public static Value property_get_left_footer_button(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.Dialog)__broo_dtc).property_left_footer_button);
    
    }
    /// <summary>
    /// A null dialog reference passes the cast but fails at the field read with
    /// NullReferenceException.
    /// </summary>
    public static Value property_get_right_footer_buttons(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.Dialog)__broo_dtc).property_right_footer_buttons);
    
    }
    public static Value property_get_title_links(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.Dialog)__broo_dtc).property_title_links);
    
    }
}
