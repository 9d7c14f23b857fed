/*
 * Gives the binding runtime access to QuameRio.ListDataSource<DialogTitleLink>: the element count,
 * indexed reads, index lookup by reflection, and attachment of the Binding's Handler1 to the
 * list's Changed event. Apart from the element type, it has the same shape as the
 * DialogRightFooterButton list adapter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using QuameRio;
using Zendazo.Runtime;
using MilaTor;

public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_QuameRio_DialogTitleLink_l {
    public static Value property_get_count(Binding __broo_binding, object __broo_dtc) {
        return __broo_binding.MakeDynamic(((QuameRio.ListDataSource<QuameRio.DialogTitleLink>)__broo_dtc).property_count);
    
    }
    /// <summary>
    /// Both index_of adapters return the constmethod_index_of overload whose single parameter is
    /// DialogTitleLink. The search covers private and public instance methods.
    /// </summary>
    public static MethodBase[] method_index_of() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.ListDataSource<QuameRio.DialogTitleLink>).GetMethod("constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(QuameRio.DialogTitleLink)
                }, null);
        return __broo_patch;
    
    }
    public static MethodBase[] constmethod_index_of() {
        MethodBase[] __broo_patch = new MethodBase[1];
        __broo_patch[0] = typeof(QuameRio.ListDataSource<QuameRio.DialogTitleLink>).GetMethod("constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                    typeof(QuameRio.DialogTitleLink)
                }, null);
        return __broo_patch;
    
    }
    /// <summary>
    /// Example: a script index of 2 is coerced to the int 2 and passed straight to the list's
    /// subscript_get, which handles any bounds checks.
    /// </summary>
    public static Value subscript_get(Binding __broo_binding, object __broo_dtc, Value idx) {
        return __broo_binding.MakeDynamic(((QuameRio.ListDataSource<QuameRio.DialogTitleLink>)__broo_dtc).subscript_get(((int)(__broo_binding.CoerceValue(idx, typeof(int))))));
    
    }
    /// <summary>
    /// Handler1 is looked up as an instance method taking one object parameter, and it is bound to
    /// this Binding as the delegate target.
    /// </summary>
    public static void subscribe(Binding __broo_binding, object __broo_dtc) {
        ((QuameRio.ListDataSource<QuameRio.DialogTitleLink>)__broo_dtc).Changed += ((System.DataSourceChangedDelegate)(Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), __broo_binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(object) }, null))));
    }
    /// <summary>
    /// Unsubscribing needs the same Binding that subscribed. A delegate built for a different
    /// Binding has another target, so -= finds no match and the handler stays attached.
    /// </summary>
    public static void unsubscribe(Binding __broo_binding, object __broo_dtc) {
        ((QuameRio.ListDataSource<QuameRio.DialogTitleLink>)__broo_dtc).Changed -= ((System.DataSourceChangedDelegate)(Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), __broo_binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(object) }, null))));
    }
}
