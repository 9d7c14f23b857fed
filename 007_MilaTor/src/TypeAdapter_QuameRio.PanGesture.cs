/*
 * Supplies empty subscribe and unsubscribe hooks for QuameRio.PanGesture, so attaching a Binding
 * leaves the gesture untouched.
 */
using System.Runtime.CompilerServices;
using QuameRio;
using Zendazo.Runtime;
using MilaTor;

public static class TypeAdapter_QuameRio_PanGesture {
    public static void subscribe(Binding __broo_binding, object __broo_dtc) {
    }
    public static void unsubscribe(Binding __broo_binding, object __broo_dtc) {
    }
}
