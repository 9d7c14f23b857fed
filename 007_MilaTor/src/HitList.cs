/*
 * Exports Engine::HitList to the Zendazo runtime by resolving one instance method through
 * reflection. Both method_has_widget and constmethod_has_widget look up constmethod_has_widget
 * with a single Widget parameter, so they return equivalent arrays.
 */
using System;
using System.Reflection;

using Zendazo.Runtime;
using QuameRio;

[Exported("Engine::HitList")]
[ExportedTypeKind(TypeKind.Class)]
[ExportedTypeAccessFlags(TypeAccessFlags.None)]

public static class TypeAdapter_QuameRio_HitList {

    /// <summary>
    /// Returns a one-element array whose element is null when no instance method with that exact
    /// signature exists.
    /// </summary>
    public static MethodBase[] method_has_widget() {
        return new MethodBase[] { typeof(QuameRio.HitList).GetMethod("constmethod_has_widget",
        (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        null,
        new System.Type[] { typeof(QuameRio.Widget)
        }
        , null)
        };
    }

    public static MethodBase[] constmethod_has_widget() {
        return new MethodBase[] { typeof(QuameRio.HitList).GetMethod("constmethod_has_widget",
        (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        null,
        new System.Type[] { typeof(QuameRio.Widget)
        }
        , null)
        };
    }
}
