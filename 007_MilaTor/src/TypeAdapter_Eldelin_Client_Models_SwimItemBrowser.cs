/*
 * Hands a Binding the reflected MethodBase for SwimItemBrowser's parameterless
 * method_remove_selected_items, wrapped in a one-element array.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Reflection;

using Broo.Lib;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;


public static class TypeAdapter_Eldelin_Client_Models_SwimItemBrowser
{
/// <summary>
/// NonPublic is in the flags, so a private method also matches.
/// </summary>
public static MethodBase[] method_remove_selected_items()
{
    return new MethodBase[]{typeof(Eldelin.Client.Models.SwimItemBrowser).GetMethod("method_remove_selected_items" , BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null)};
}
}
