/*
 * Indexes a HistoryPerformerFocusUnit from the binding layer: the key Value is coerced to
 * PerformerLite, passed to subscript_get, and the result is wrapped by target.MakeDynamic.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_HistoryPerformerFocusUnit {
  public static Value subscript_get(Binding target, object instance, Value interest) {
    HistoryPerformerFocusUnit self = (HistoryPerformerFocusUnit) instance;
    return target.MakeDynamic(self.subscript_get((PerformerLite) target.CoerceValue(interest, typeof(PerformerLite))));
  }
}
