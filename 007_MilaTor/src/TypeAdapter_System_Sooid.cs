/*
 * Exposes the encode operation for System.Sooid to the Zendazo runtime under two names, as
 * reflection handles on the static helper brooexposure_Sooid.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Client;

public static class TypeAdapter_System_Sooid
{
    public static System.Reflection.MethodBase[] method_encode()
    {
        return new System.Reflection.MethodBase[] {
            typeof(Eldelin.Client.brooexposure_Sooid).GetMethod("constmethod_encode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(System.Sooid) }, null)
        };
    }

    /// <summary>
    /// method_encode and constmethod_encode perform the same lookup of constmethod_encode taking
    /// one Sooid, so both return the same handle. If that exact signature is absent, GetMethod
    /// returns null and the entry is null.
    /// </summary>
    public static System.Reflection.MethodBase[] constmethod_encode()
    {
        return new System.Reflection.MethodBase[] {
            typeof(Eldelin.Client.brooexposure_Sooid).GetMethod("constmethod_encode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(System.Sooid) }, null)
        };
    }

}
