using System.IO;

namespace Eldelin
{
    /// <summary>
    /// Where downloaded images are kept on disk, and how large that folder may grow.
    /// </summary>
    public static class ImageCache
    {
        public static string Directory { get; private set; }
        public static int MaxMegabytes { get; private set; }

        public static void Initialize(string directory, int maxmegabytes)
        {
            // The folder and any missing parents are created before the path is stored. A folder
            // that already exists is left as is.
            System.IO.Directory.CreateDirectory(directory);
            Directory = directory;
            MaxMegabytes = maxmegabytes;
        }
    }
}
