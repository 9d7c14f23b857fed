/*
 * Resolves by reflection the instance method_commit on ClumpingBrowser that takes an IList of
 * TrackWrapForMerge and an Action of string and AlbumLite. It returns that method as a one-element
 * array whose entry is null if no method matches the signature.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;
using System.Collections.Generic;

public static class TypeAdapter_Eldelin_Client_Models_ClumpingBrowser
  {
    public static MethodBase[] method_commit() { var m = new MethodBase[1]; m[0] = typeof(Eldelin.Client.Models.ClumpingBrowser).GetMethod("method_commit", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(System.Collections.Generic.IList<Eldelin.Client.Models.TrackWrapForMerge>), typeof(Action<string,Eldelin.Broker.Api.AlbumLite>) }, null); return m; }
  }
