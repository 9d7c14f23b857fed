// x:fullname Eldelin.Client.Models.Browser`3l<Eldelin.Broker.Api.PlaylistItem,Eldelin.Client.Models.PlaylistItemFocus,Eldelin.Client.Models.Browser`2/Element<Eldelin.Broker.Api.PlaylistItem,Eldelin.Client.Models.PlaylistItemFocus>>

using System;
using System.Collections.Generic;
using System.Reflection;
using Zendazo.Runtime;

// return type is an adaptable type
// input type is adaptable
// property_get_focus returns bindable type
public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_PlaylistItem_c_Eldelin_Client_Models_PlaylistItemFocus_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_PlaylistItem_c_Eldelin_Client_Models_PlaylistItemFocus_l_l
{
    /// <summary>
    /// The target is cast to this exact closed generic Browser type. A Browser built with any other
    /// type arguments fails the cast, because each generic instantiation is a distinct type. The
    /// getter reads the property_focus member and wraps it with MakeDynamic.
    /// </summary>
    public static Value property_get_focus(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus>.Element>)(by)).property_focus);
    }
    /// <summary>
    /// Looks up an instance method on the same closed Browser type, so the Browser is the receiver.
    /// The only parameter is Action&lt;IList&lt;PlaylistItem&gt;&gt;, and the Type array must name
    /// that exact closed delegate type.
    /// </summary>
    public static MethodBase[] method_get_selected_items()
    {
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus>.Element>).GetMethod("method_get_selected_items", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(global::System.Action<global::System.Collections.Generic.IList<global::Eldelin.Broker.Api.PlaylistItem>>) }, null) };
    }
    /// <summary>
    /// This lookup asks for "constmethod_get_selected_elements", not
    /// "method_get_selected_elements". It therefore returns the same parameterless method that
    /// constmethod_get_selected_elements below returns.
    /// </summary>
    public static MethodBase[] method_get_selected_elements()
    {
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus>.Element>).GetMethod("constmethod_get_selected_elements", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] {  }, null) };
    }
    /// <summary>
    /// The empty Type array limits the match to the parameterless overload.
    /// </summary>
    public static MethodBase[] constmethod_get_selected_elements()
    {
        return new MethodBase[] { typeof(global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus>.Element>).GetMethod("constmethod_get_selected_elements", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] {  }, null) };
    }
    public static void subscribe(Binding @as, object by)
    {
        global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus>.Element> value = (global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus>.Element>)by;
        {
            value.Changed += (global::System.DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(global::System.DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(object) }, null));
        }
    }
    /// <summary>
    /// Uses the same delegate type, target and method as subscribe, so delegate equality lets -=
    /// remove one previously added handler. A difference in any of the three would leave the
    /// handler attached.
    /// </summary>
    public static void unsubscribe(Binding @as, object by)
    {
        global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus>.Element> value = (global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus, global::Eldelin.Client.Models.Browser<global::Eldelin.Broker.Api.PlaylistItem, global::Eldelin.Client.Models.PlaylistItemFocus>.Element>)by;
        {
            value.Changed -= (global::System.DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(global::System.DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[] { typeof(object) }, null));
        }
    }
}
