/*
 * Lets the Zendazo.Runtime binding layer reach a Browser<Channel, ChannelFocus, Browser<Channel,
 * ChannelFocus>.Element> instance through static entry points that take it as an untyped object
 * and cast it. The focus getter passes the value it reads to Binding.MakeDynamic. The method
 * entries return reflection handles looked up by name and parameter types. subscribe and
 * unsubscribe attach and detach a Binding handler on Changed, so unsubscribe needs the same bind
 * and target that were used to subscribe.
 */
using System;
using System.Collections.Generic;

using Zendazo.Runtime;

using Reflection=System.Reflection;

public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_Channel_c_Eldelin_Client_Models_ChannelFocus_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_Channel_c_Eldelin_Client_Models_ChannelFocus_l_l
{
    /// <summary>
    /// Casting by to any other type throws InvalidCastException; a null by passes the cast and then
    /// fails when property_focus is read.
    /// </summary>
    public static Value property_get_focus(Binding bind, object by)
    {
        var that = (Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus>.Element>)by;
        return bind.MakeDynamic(that.property_focus);
    }

    /// <summary>
    /// Picks the instance overload whose only parameter is an Action over IList of Channel; if no
    /// overload matches, GetMethod returns null and the array holds that null.
    /// </summary>
    public static Reflection.MethodBase[] method_get_selected_items()
    {
        return new Reflection.MethodBase[] { typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus>.Element>).GetMethod("method_get_selected_items", Reflection.BindingFlags.Public|Reflection.BindingFlags.NonPublic|Reflection.BindingFlags.Instance, null, new Type[]{typeof(Action<System.Collections.Generic.IList<Eldelin.Broker.Api.Channel>>)}, null) };
    }

    /// <summary>
    /// Looks up the name constmethod_get_selected_elements, so this entry and the next one yield
    /// the same parameterless instance method.
    /// </summary>
    public static Reflection.MethodBase[] method_get_selected_elements()
    {
        return new Reflection.MethodBase[] { typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus>.Element>).GetMethod("constmethod_get_selected_elements", Reflection.BindingFlags.Public|Reflection.BindingFlags.NonPublic|Reflection.BindingFlags.Instance, null, new Type[]{}, null) };
    }

    public static Reflection.MethodBase[] constmethod_get_selected_elements()
    {
        return new Reflection.MethodBase[] { typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus>.Element>).GetMethod("constmethod_get_selected_elements", Reflection.BindingFlags.Public|Reflection.BindingFlags.NonPublic|Reflection.BindingFlags.Instance, null, new Type[]{}, null) };
    }

    /// <summary>
    /// Binds Handler1(Object) of bind, found among public and non-public instance methods, as a
    /// DataSourceChangedDelegate; subscribing twice adds two handlers.
    /// </summary>
    public static void subscribe(Binding bind, object by)
    {
        var that = (Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus>.Element>)by;
        that.Changed += (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), bind, typeof(Binding).GetMethod("Handler1", Reflection.BindingFlags.Public|Reflection.BindingFlags.NonPublic|Reflection.BindingFlags.Instance, null, new Type[]{typeof(Object)}, null));
    }

    /// <summary>
    /// A newly built delegate still removes the earlier one, because delegates with equal target
    /// and method compare equal; each call removes one handler.
    /// </summary>
    public static void unsubscribe(Binding bind, object by)
    {
        var that = (Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Channel, Eldelin.Client.Models.ChannelFocus>.Element>)by;
        that.Changed -= (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), bind, typeof(Binding).GetMethod("Handler1", Reflection.BindingFlags.Public|Reflection.BindingFlags.NonPublic|Reflection.BindingFlags.Instance, null, new Type[]{typeof(Object)}, null));
    }
}
