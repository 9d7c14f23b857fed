using System;
using System.Collections.Generic;

using Zendazo.Runtime;

using M5=Eldelin.Broker.Api.Channel;
using M50=Eldelin.Broker.Api.CountryLite;
using M47=Eldelin.Broker.Api.GenreLite;
using M58=Eldelin.Broker.Api.HistoryPlay;
using M182=Eldelin.Broker.Api.Tag;
using C5=Eldelin.Client.Models.ChannelFocus;
using C8=Eldelin.Client.Models.CountryFocus;
using C23=Eldelin.Client.Models.GenreFocus;
using C25=Eldelin.Client.Models.HistoryFocus;
using C44=Eldelin.Client.Models.TagBrowser;
using C45=Eldelin.Client.Models.TagFocus;
using C47=Eldelin.Client.Models.TrackBrowser;
using Q2=System.Collections.Generic;
using Q3=Eldelin.Broker.Api;
using Q34=System;
using Q35=System.Linq;
using Reflection=System.Reflection;

public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_Tag_c_Eldelin_Client_Models_TagFocus_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_Tag_c_Eldelin_Client_Models_TagFocus_l_l
{
    public static Value property_get_focus(Binding bind, object by)
    {
        var that = (Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus>.Element>)by;
        return bind.MakeDynamic(that.property_focus);
    }

    public static Reflection.MethodBase[] method_get_selected_items()
    {
        return new Reflection.MethodBase[] { typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus>.Element>).GetMethod("method_get_selected_items", Reflection.BindingFlags.Public|Reflection.BindingFlags.NonPublic|Reflection.BindingFlags.Instance, null, new Type[]{typeof(Action<System.Collections.Generic.IList<Eldelin.Broker.Api.Tag>>)}, null) };
    }

    public static Reflection.MethodBase[] method_get_selected_elements()
    {
        return new Reflection.MethodBase[] { typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus>.Element>).GetMethod("constmethod_get_selected_elements", Reflection.BindingFlags.Public|Reflection.BindingFlags.NonPublic|Reflection.BindingFlags.Instance, null, new Type[]{}, null) };
    }

    public static Reflection.MethodBase[] constmethod_get_selected_elements()
    {
        return new Reflection.MethodBase[] { typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus>.Element>).GetMethod("constmethod_get_selected_elements", Reflection.BindingFlags.Public|Reflection.BindingFlags.NonPublic|Reflection.BindingFlags.Instance, null, new Type[]{}, null) };
    }

    public static void subscribe(Binding bind, object by)
    {
        var that = (Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus>.Element>)by;
        that.Changed += (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), bind, typeof(Binding).GetMethod("Handler1", Reflection.BindingFlags.Public|Reflection.BindingFlags.NonPublic|Reflection.BindingFlags.Instance, null, new Type[]{typeof(Object)}, null));
    }

    public static void unsubscribe(Binding bind, object by)
    {
        var that = (Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.Tag, Eldelin.Client.Models.TagFocus>.Element>)by;
        that.Changed -= (DataSourceChangedDelegate)Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), bind, typeof(Binding).GetMethod("Handler1", Reflection.BindingFlags.Public|Reflection.BindingFlags.NonPublic|Reflection.BindingFlags.Instance, null, new Type[]{typeof(Object)}, null));
    }
}
