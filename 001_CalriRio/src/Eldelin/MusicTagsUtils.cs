using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Eldelin
{
    public static class MusicTagsUtils
    {
        // "1-03 Title.flac", "1.03 - Title.flac", "03 Title.flac", "03. Title.flac"
        static readonly Regex _filenumbers = new Regex(@"^\s*(?:(\d{1,2})[-.](?=\d))?(\d{1,3})(?!\d)", RegexOptions.Compiled);

        // a folder "CD 2", "Disc2", "Disk 2"
        static readonly Regex _foldermedia = new Regex(@"^\s*(?:cd|dis[ck])\s*(\d{1,2})\s*$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        // "Title (Disc 2)", "Title [CD 2]", "Title, Disk 2" -- the brackets only when bracketsonly
        static readonly Regex _titlemedia = new Regex(@"^(.*?)[\s,:-]*[\(\[]\s*(?:cd|dis[ck])\s*(\d{1,2})\s*[\)\]]\s*$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        static readonly Regex _titlemediabare = new Regex(@"^(.*?)[\s,:-]+(?:cd|dis[ck])\s*(\d{1,2})\s*$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>
        /// Both outputs are null when nothing matches. The parent folder is checked only when the
        /// file name gave no disc number.
        /// </summary>
        public static void TryGetMediaTrackNumbersFromPath(string path, out int? media, out int? track)
        {
            media = track = null;

            var m = _filenumbers.Match(Path.GetFileNameWithoutExtension(path));
            if (m.Success)
            {
                // Safe to parse because the pattern caps the value at 3 digits.
                track = int.Parse(m.Groups[2].Value);
                if (m.Groups[1].Success)
                    media = int.Parse(m.Groups[1].Value);
            }

            if (media == null)
            {
                var dir = Path.GetFileName(Path.GetDirectoryName(path) ?? "");
                m = _foldermedia.Match(dir);
                if (m.Success)
                    media = int.Parse(m.Groups[1].Value);
            }
        }

        /// <summary>
        /// Returns false and leaves the title unchanged when no marker is found or nothing would
        /// remain before it. For example, "(Disc 2)" gives false, and "Best (CD 2)" gives "Best"
        /// and 2.
        /// </summary>
        public static bool TryGetMediaNumberFromTitle(string title, out string newtitle, out int? medianumber, bool bracketsonly)
        {
            var m = _titlemedia.Match(title);
            // The bare form "Title, Disk 2" is tried only when bracketsonly is false.
            if (!m.Success && !bracketsonly)
                m = _titlemediabare.Match(title);
            if (!m.Success || m.Groups[1].Value.Trim() == "")
            {
                newtitle = title;
                medianumber = null;
                return false;
            }

            newtitle = m.Groups[1].Value.Trim();
            medianumber = int.Parse(m.Groups[2].Value);
            return true;
        }

        public static void AddNoDups(this IList<string> list, string value)
        {
            // Linear search per add, using the list's own Contains equality.
            if (!list.Contains(value))
                list.Add(value);
        }
    }
}
