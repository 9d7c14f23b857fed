/*
 * Returns the reflected add_value_edit overload of StringsEditUnit that takes a single string. The
 * array's only slot is null when no such instance method exists.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_StringsEditUnit
{
    public static MethodBase[] method_add_value_edit()
    {
        return new MethodBase[]
        {
            typeof(global::Eldelin.Client.Models.StringsEditUnit).GetMethod("method_add_value_edit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
            {
                typeof(string)
            }, null)
        };
    }
}
