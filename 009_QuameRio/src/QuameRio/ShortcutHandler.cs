/*
 * Signature of Window.Shortcut, receiving an object, the same type AddShortcut returns.
 */
namespace QuameRio
{
    public delegate void ShortcutHandler(object item);
}
