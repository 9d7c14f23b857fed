/*
 * Hands out reflected MethodBase handles for two CreditsEditUnit instance methods, create_fake and
 * add_value_edit. Each lookup picks an overload by name and exact parameter list, and public and
 * non-public methods both qualify.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_CreditsEditUnit
{
    public static MethodBase[] method_create_fake()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.CreditsEditUnit).GetMethod("method_create_fake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
            {
                typeof(string)
            }, null)
        };
    }

    /// <summary>
    /// Matches only the overload taking PerformerLite, string and CreditType, in that order. If no
    /// such method exists, the single array slot is null.
    /// </summary>
    public static MethodBase[] method_add_value_edit()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.CreditsEditUnit).GetMethod("method_add_value_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
            {
                typeof(global::Eldelin.Broker.Api.PerformerLite),
                typeof(string),
                typeof(global::Eldelin.Broker.Api.CreditType)
            }, null)
        };
    }
}
