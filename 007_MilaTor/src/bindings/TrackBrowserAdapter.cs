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

public static class TypeAdapter_Eldelin_Client_Models_TrackBrowser
{
    public static Value property_get_stats(Binding bind, object by)
    {
        var that = (C47)by;
        return bind.MakeDynamic(that.property_stats);
    }
}
