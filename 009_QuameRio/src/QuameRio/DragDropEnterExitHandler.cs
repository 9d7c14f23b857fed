/*
 * Enter/exit handler for Window.SetDragDropHandlers; the flag separates entering from leaving.
 */
namespace QuameRio {
    public delegate void DragDropEnterExitHandler(bool entered);
}
