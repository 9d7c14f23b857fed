/*
 * Builds reflection handles for two DrooGradient instance methods, Discard and AddStop. Each
 * handle comes back as a one-element MethodBase array, and the DrooGradient export declares no
 * properties.
 */
using System;
using System.Reflection;

using Zendazo.Runtime;
using QuameRio;

[Exported("DrooGradient")]
[ExportedTypeKind(TypeKind.Class)]
[ExportedTypeAccessFlags(TypeAccessFlags.None)]

public static class TypeAdapter_QuameRio_DrooGradient {

    public static MethodBase[] method_discard() {
        return new MethodBase[] { 
            typeof(QuameRio.DrooGradient).GetMethod("Discard",
            (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
            null,
            new System.Type[] { 
            }
            , null)
        };
    }

    /// <summary>
    /// Matches only an AddStop overload that takes a double and then a string. If there is no such
    /// overload, GetMethod returns null and the array holds that null.
    /// </summary>
    public static MethodBase[] method_add_stop() {
        return new MethodBase[] { typeof(QuameRio.DrooGradient).GetMethod("AddStop",
        (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        null,
        new System.Type[] { typeof(double),
        typeof(String)
        }
        , null)
        };
    }
}
