/*
 * Callback taking a string array of files, the multi-item counterpart of DirectoryChooserDelegate.
 */
namespace QuameRio
{
    public delegate void FileChooserDelegate (string[] files);
}
