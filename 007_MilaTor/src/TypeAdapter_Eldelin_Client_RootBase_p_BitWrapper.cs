/*
 * Both lookups resolve the same instance method, constmethod_get on RootBase.BitWrapper taking a
 * single string. Each returns it in a new one-element array, with null inside if no method
 * matches.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Client_RootBase_p_BitWrapper
  {
    public static MethodBase[] method_get() { var m = new MethodBase[1]; m[0] = typeof(Eldelin.Client.RootBase.BitWrapper).GetMethod("constmethod_get", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(string) }, null); return m; }
    public static MethodBase[] constmethod_get() { var m = new MethodBase[1]; m[0] = typeof(Eldelin.Client.RootBase.BitWrapper).GetMethod("constmethod_get", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(string) }, null); return m; }
  }
