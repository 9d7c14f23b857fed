/*
 * Publishes the Checks instance method constmethod_can_xls, which takes a single object argument,
 * to the binding runtime.
 */
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Checks {

  /// <summary>
  /// Both method_can_xls and constmethod_can_xls resolve that same method by name, so the runtime
  /// gets an identical one-element array from either.
  /// </summary>
  public static System.Reflection.MethodBase[] method_can_xls() {
    var result = new System.Reflection.MethodBase[1];
    result[0] = typeof(global::Eldelin.Client.Models.Checks).GetMethod("constmethod_can_xls", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null);
    return result;
  }

  public static System.Reflection.MethodBase[] constmethod_can_xls() {
    var result = new System.Reflection.MethodBase[1];
    result[0] = typeof(global::Eldelin.Client.Models.Checks).GetMethod("constmethod_can_xls", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null);
    return result;
  }

}
