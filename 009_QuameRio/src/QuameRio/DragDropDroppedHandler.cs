/*
 * Drop handler for Window.SetDragDropHandlers; receives paths or URLs and returns bool.
 */
namespace QuameRio {
    public delegate bool DragDropDroppedHandler(string[] paths_or_urls);
}
