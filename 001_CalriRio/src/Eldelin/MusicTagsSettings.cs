namespace Eldelin
{
    // How MusicTags splits tag values that hold several names.
    public class MusicTagsSettings
    {
        /// <summary>
        /// Artists split on NUL, ';' or a slash with spaces, so a name like "A/B" stays whole;
        /// genres also split on a bare '/' and ','.
        /// </summary>
        public static readonly MusicTagsSettings Default = new MusicTagsSettings(
            new[] { "\0", ";", " / " },
            new[] { "\0", ";", "/", "," });

        public MusicTagsSettings(string[] artistdelimiters, string[] genredelimiters)
        {
            ArtistDelimiters = artistdelimiters;
            GenreDelimiters = genredelimiters;
        }

        /// <summary>
        /// The arrays are shared as given, and Default's are shared by every caller.
        /// </summary>
        public string[] ArtistDelimiters { get; private set; }
        public string[] GenreDelimiters { get; private set; }
    }
}
