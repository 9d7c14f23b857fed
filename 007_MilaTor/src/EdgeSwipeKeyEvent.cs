/*
 * Publishes the Position, FromEdge and Distance members of EdgeSwipeKeyEvent to the Zendazo
 * runtime as the read-only properties position, from_edge and distance. The getters read the
 * PascalCase members of the top-level type directly.
 */
using Zendazo.Runtime;
using QuameRio;

[Exported("EdgeSwipeKeyEvent")]
[ExportedTypeKind(TypeKind.Class)]
[ExportedTypeAccessFlags(TypeAccessFlags.None)]
[ExportedTypeLocalProperty("position", typeof(Value), TypeAccessFlags.ReadOnly, true)]
[ExportedTypeLocalProperty("from_edge", typeof(Value), TypeAccessFlags.ReadOnly, true)]
[ExportedTypeLocalProperty("distance", typeof(Value), TypeAccessFlags.ReadOnly, true)]

public static class TypeAdapter_QuameRio_EdgeSwipeKeyEvent {

    /// <summary>
    /// Every getter here expects by to be an EdgeSwipeKeyEvent, and a null by throws
    /// NullReferenceException when the member is read.
    /// </summary>
    public static Value property_get_position(Binding @as, object by) {
        return @as.MakeDynamic(((EdgeSwipeKeyEvent)by).Position);
    }

    public static Value property_get_from_edge(Binding @as, object by) {
        return @as.MakeDynamic(((EdgeSwipeKeyEvent)by).FromEdge);
    }

    public static Value property_get_distance(Binding @as, object by) {
        return @as.MakeDynamic(((EdgeSwipeKeyEvent)by).Distance);
    }
}
