/*
 * Dismissal callback for Window.ShowDirectoryChooser, passed a single directory string.
 */
namespace QuameRio
{
    public delegate void DirectoryChooserDelegate (string dir);
}
