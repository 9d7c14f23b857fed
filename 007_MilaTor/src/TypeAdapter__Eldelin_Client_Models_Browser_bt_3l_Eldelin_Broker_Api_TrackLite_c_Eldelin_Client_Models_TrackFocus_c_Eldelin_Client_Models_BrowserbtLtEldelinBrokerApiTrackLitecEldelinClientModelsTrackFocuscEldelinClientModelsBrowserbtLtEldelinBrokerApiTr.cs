/*
 * Connects the Zendazo binding layer to a Browser<TrackLite, TrackFocus, Browser<TrackLite,
 * TrackFocus>.Element> instance. One getter casts the object and wraps property_focus with
 * MakeDynamic. The method_ and constmethod_ functions return reflected instance methods in
 * one-element arrays. subscribe and unsubscribe attach and detach a Binding handler on the
 * browser's Changed event. unsubscribe removes a handler only if subscribe was earlier called with
 * the same Binding and browser; otherwise the removal does nothing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Zendazo;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_TrackLite_c_Eldelin_Client_Models_TrackFocus_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_TrackLite_c_Eldelin_Client_Models_TrackFocus_l_l {
    public static Value property_get_focus(Binding as_, object by) {
        return as_.MakeDynamic(((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus>.Element>)by).property_focus);
    }
    /// <summary>
    /// The parameter type is an Action over an IList of TrackLite, so only that overload of
    /// method_get_selected_items is matched.
    /// </summary>
    public static MethodBase[] method_get_selected_items() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus>.Element>).GetMethod("method_get_selected_items", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Action<IList<Eldelin.Broker.Api.TrackLite>>)}, null);
        return result;
    }
    /// <summary>
    /// Both this function and constmethod_get_selected_elements look up the parameterless member
    /// named constmethod_get_selected_elements, so they return the same MethodBase.
    /// </summary>
    public static MethodBase[] method_get_selected_elements() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus>.Element>).GetMethod("constmethod_get_selected_elements", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null);
        return result;
    }
    public static MethodBase[] constmethod_get_selected_elements() {
        MethodBase[] result = new MethodBase[1];
        result[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus>.Element>).GetMethod("constmethod_get_selected_elements", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null);
        return result;
    }
    /// <summary>
    /// Builds a DataSourceChangedDelegate with as_ as its target, calling the Binding's instance
    /// method Handler1 that takes one object. If Handler1 with that signature is not found,
    /// GetMethod returns null and CreateDelegate throws before anything is attached.
    /// </summary>
    public static void subscribe(Binding as_, object by) {
        ((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus>.Element>)by).Changed += ((System.DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), as_, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(object)}, null)));
    }
    /// <summary>
    /// A new delegate is created here rather than a stored one being reused. Removal still works
    /// because delegate equality compares target and method, so a delegate for the same as_ and
    /// Handler1 matches the one subscribe added.
    /// </summary>
    public static void unsubscribe(Binding as_, object by) {
        ((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.TrackLite, Eldelin.Client.Models.TrackFocus>.Element>)by).Changed -= ((System.DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), as_, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(object)}, null)));
    }
}
