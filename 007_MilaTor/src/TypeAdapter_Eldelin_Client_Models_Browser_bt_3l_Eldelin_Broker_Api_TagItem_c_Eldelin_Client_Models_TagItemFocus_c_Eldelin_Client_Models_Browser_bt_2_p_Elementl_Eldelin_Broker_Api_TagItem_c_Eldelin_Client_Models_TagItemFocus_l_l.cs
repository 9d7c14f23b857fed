/*
 * Adapts a Browser closed over TagItem, TagItemFocus and its nested Element type for a Binding
 * that holds it only as an Object. property_get_focus wraps the browser's property_focus with the
 * binding's MakeDynamic, and three static lookups return MethodBase arrays resolved on the closed
 * type. subscribe and unsubscribe add and remove the binding's Handler1 on the browser's Changed
 * event.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;

using Broo.Lib;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;


public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_TagItem_c_Eldelin_Client_Models_TagItemFocus_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_TagItem_c_Eldelin_Client_Models_TagItemFocus_l_l
{
/// <summary>
/// The cast must name the exact closed type, so a browser with other type arguments throws
/// InvalidCastException.
/// </summary>
public static Value property_get_focus(Binding @as, Object by)
{
    return @as.MakeDynamic(((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus>.Element>)by).property_focus);
}

public static MethodBase[] method_get_selected_items()
{
    // NonPublic is in the flags, so a private method with exactly an Action<IList<TagItem>>
    // parameter is found too; otherwise GetMethod yields null as the array's only element.
    return new MethodBase[]{typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus>.Element>).GetMethod("method_get_selected_items" , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(Action<System.Collections.Generic.IList<Eldelin.Broker.Api.TagItem> >)}, null)};
}

/// <summary>
/// The empty Type array restricts the match to a parameterless constmethod_get_selected_elements.
/// </summary>
public static MethodBase[] method_get_selected_elements()
{
    return new MethodBase[]{typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus>.Element>).GetMethod("constmethod_get_selected_elements" , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null)};
}

public static MethodBase[] constmethod_get_selected_elements()
{
    return new MethodBase[]{typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus>.Element>).GetMethod("constmethod_get_selected_elements" , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null)};
}

public static void subscribe(Binding @as, Object by)
{
    ((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus>.Element>)by).Changed += (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1" , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(Object)}, null));
}

public static void unsubscribe(Binding @as, Object by)
{
    ((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TagItem, Eldelin.Client.Models.TagItemFocus>.Element>)by).Changed -= (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1" , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(Object)}, null));
}
}
