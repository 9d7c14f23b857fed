/*
 * Lists the three cursor kinds that Window.Cursor can be set to.
 */
namespace QuameRio {
    public enum CursorType {
        Default,
        Clickable,
        TextInput,
    }
}
