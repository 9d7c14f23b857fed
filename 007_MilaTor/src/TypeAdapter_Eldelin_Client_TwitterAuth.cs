/*
 * Exposes two instance methods of Eldelin.Client.TwitterAuth to the Zendazo runtime by returning
 * one reflection handle per method.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Client;

public static class TypeAdapter_Eldelin_Client_TwitterAuth
{
    public static System.Reflection.MethodBase[] method_enter_code()
    {
        return new System.Reflection.MethodBase[] {
            typeof(Eldelin.Client.TwitterAuth).GetMethod("method_enter_code", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(string), typeof(System.Action<string>) }, null)
        };
    }

    /// <summary>
    /// Both lookups use BindingFlags.Instance, so the handles belong to TwitterAuth itself and need
    /// a TwitterAuth target when invoked. Here the only parameter is an Action&lt;string,
    /// string&gt;.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_launch_url()
    {
        return new System.Reflection.MethodBase[] {
            typeof(Eldelin.Client.TwitterAuth).GetMethod("method_get_launch_url", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Action<string, string>) }, null)
        };
    }
}
