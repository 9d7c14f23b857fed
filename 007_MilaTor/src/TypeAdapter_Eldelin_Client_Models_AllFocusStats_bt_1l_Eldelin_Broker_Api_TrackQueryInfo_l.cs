/*
 * Supplies subscribe and unsubscribe hooks for AllFocusStats<TrackQueryInfo> that attach nothing,
 * so a binding gets no change notifications from it.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_AllFocusStats_bt_1l_Eldelin_Broker_Api_TrackQueryInfo_l {

  public static void subscribe(Binding @as, object by) {
  }

  public static void unsubscribe(Binding @as, object by) {
  }

}
