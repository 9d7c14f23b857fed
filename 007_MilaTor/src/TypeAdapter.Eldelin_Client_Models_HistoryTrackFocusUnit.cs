/*
 * Indexes a HistoryTrackFocusUnit by track: the key is coerced to TrackLite, handed to
 * subscript_get, and the returned value is wrapped with target.MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_HistoryTrackFocusUnit {
  public static Value subscript_get(Binding target, object instance, Value interest) {
    HistoryTrackFocusUnit self = (HistoryTrackFocusUnit) instance;
    return target.MakeDynamic(self.subscript_get((TrackLite) target.CoerceValue(interest, typeof(TrackLite))));
  }
}
