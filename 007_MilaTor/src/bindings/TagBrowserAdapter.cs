using Zendazo.Runtime;
using Zalsabex.Messages;

using M5=Eldelin.Broker.Api.Channel;
using M50=Eldelin.Broker.Api.CountryLite;
using M26=Eldelin.Broker.Api.EqPreset;
using M29=Eldelin.Broker.Api.EqSetting;
using M33=Eldelin.Broker.Api.EqSettings;
using M39=Eldelin.Broker.Api.FilterTerms;
using M47=Eldelin.Broker.Api.GenreLite;
using M58=Eldelin.Broker.Api.HistoryPlay;
using M78=Eldelin.Broker.Api.LocalMedia;
using M94=Eldelin.Broker.Api.MediaFilter;
using M143=Eldelin.Broker.Api.Searched;
using M146=Eldelin.Broker.Api.SignalMonitor;
using M157=Eldelin.Broker.Api.Stats;
using M159=Eldelin.Broker.Api.StreamInfo;
using M182=Eldelin.Broker.Api.Tag;
using C1=Eldelin.Client.Models.AlbumArtistsFocus;
using C2=Eldelin.Client.Models.ApplicationContextFocus;
using C3=Eldelin.Client.Models.ArtistFocus;
using C4=Eldelin.Client.Models.ArtistsFocus;
using C5=Eldelin.Client.Models.ChannelFocus;
using C6=Eldelin.Client.Models.ClientDevice;
using C7=Eldelin.Client.Models.ClientZone;
using C8=Eldelin.Client.Models.CountryFocus;
using C9=Eldelin.Client.Models.CurrentList;
using C10=Eldelin.Client.Models.CurrentPlaying;
using C11=Eldelin.Client.Models.DevicePlaying;
using C12=Eldelin.Client.Models.DevicesFocus;
using C13=Eldelin.Client.Models.DeviceZones;
using C14=Eldelin.Client.Models.DozenFocus;
using C15=Eldelin.Client.Models.Dvd;
using C16=Eldelin.Client.Models.FilterState;
using C17=Eldelin.Client.Models.FocalObjectModel;
using C18=Eldelin.Client.Models.FocalObjectModel.Accessor;
using C19=Eldelin.Client.Models.FocalObjectModel.Handle;
using C20=Eldelin.Client.Models.FocalObjectModel.Subscriber;
using C21=Eldelin.Client.Models.FocalObjectModel.Totals;
using C22=Eldelin.Client.Models.FormatFocus;
using C23=Eldelin.Client.Models.GenreFocus;
using C24=Eldelin.Client.Models.GroupFocus;
using C25=Eldelin.Client.Models.HistoryFocus;
using C26=Eldelin.Client.Models.IdentifierInfo;
using C27=Eldelin.Client.Models.Initaliser;
using C28=Eldelin.Client.Models.IPlayable;
using C29=Eldelin.Client.Models.LabelsFocus;
using C30=Eldelin.Client.Models.LabelsLoader;
using C31=Eldelin.Client.Models.LocalMediaFocus;
using C32=Eldelin.Client.Models.MoodsFocus;
using C33=Eldelin.Client.Models.NowPlaying;
using C34=Eldelin.Client.Models.ObjectFocus;
using C35=Eldelin.Client.Models.ObjectFocusAmalgamtor;
using C36=Eldelin.Client.Models.PlayableList;
using C37=Eldelin.Client.Models.Playlist;
using C38=Eldelin.Client.Models.PlaylistFocus;
using C39=Eldelin.Client.Models.PublicRadioFocus;
using C40=Eldelin.Client.Models.QueueFocus;
using C41=Eldelin.Client.Models.RenderDevice;
using C42=Eldelin.Client.Models.StreamingService;
using C43=Eldelin.Client.Models.StreamingServicesFocus;
using C44=Eldelin.Client.Models.TagBrowser;
using C45=Eldelin.Client.Models.TagFocus;
using C46=Eldelin.Client.Models.ThreadedNotification;
using C47=Eldelin.Client.Models.TrackBrowser;
using C48=Eldelin.Client.Models.TransformFocus;
using C49=Eldelin.Client.Models.VolumeControl;
using C50=Eldelin.Client.Models.Zone;
using C51=Eldelin.Client.Models.ZoneFocus;
using C52=Eldelin.Client.Models.ZonePlaying;
using Q2=System.Collections.Generic;
using Q3=Eldelin.Broker.Api;
using Q34=System;
using Q35=System.Linq;
using Q6=Zalsabex.Base.Rx;

public static class TypeAdapter_Eldelin_Client_Models_TagBrowser
{
    public static Value property_get_selection_tags(Binding bind, object by)
    {
        var that = (C44)by;
        return bind.MakeDynamic(that.property_selection_tags);
    }
}
