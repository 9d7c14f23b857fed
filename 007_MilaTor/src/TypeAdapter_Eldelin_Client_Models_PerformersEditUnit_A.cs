/*
 * Returns reflected MethodBase handles for two PerformersEditUnit instance methods, create_fake
 * and add_value_edit. Each is matched by name and exact parameter types, with non-public methods
 * included.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_PerformersEditUnit
{
    public static MethodBase[] method_create_fake()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.PerformersEditUnit).GetMethod("method_create_fake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
            {
                typeof(string)
            }, null)
        };
    }

    /// <summary>
    /// Matches the overload taking a single PerformerLite. Any other parameter list leaves the
    /// single array slot null.
    /// </summary>
    public static MethodBase[] method_add_value_edit()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.PerformersEditUnit).GetMethod("method_add_value_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
            {
                typeof(global::Eldelin.Broker.Api.PerformerLite)
            }, null)
        };
    }
}
