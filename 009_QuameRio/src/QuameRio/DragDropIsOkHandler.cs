/*
 * The isokhandler for Window.SetDragDropHandlers, returning a bool for paths or URLs.
 */
namespace QuameRio {
    public delegate bool DragDropIsOkHandler(string[] paths_or_urls);
}
