/*
 * Turns a loose set of audio tag key/value pairs from several tagging conventions into typed track
 * metadata, and turns that metadata back into a canonical set of uppercase keys. Each public
 * constructor ends up in one private constructor. It can uppercase keys and expand bracketed TXXX
 * entries, then runs the raw-convention pass, the canonical-key pass and the path and album
 * fix-ups in that order. Canonical keys therefore generally override raw spellings, and the
 * album-derived disc number only fills an empty MediaNumber. Afterwards the constructor clamps the
 * disc count and turns non-positive numbers into null. ToCleanTags writes the canonical keys that
 * the parse passes read, and ToString and BestEffortLengthMs are views over the parsed properties.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Text;
using System.Globalization;
using Base;
using Eldelin;

namespace Eldelin
{
    /// <summary>
    /// Holds one track's metadata. Parsing happens once, in the constructor; the properties stay
    /// publicly settable, so later edits show up in ToCleanTags and ToString.
    /// </summary>
    public class MusicTags
    {
        /// <summary>
        /// Supplies ArtistDelimiters and GenreDelimiters to the GetValues calls in _ParseRawTags.
        /// Every constructor falls back to MusicTagsSettings.Default, so this is not null after
        /// construction.
        /// </summary>
        private readonly MusicTagsSettings Settings;

        /// <summary>
        /// IsMusic starts true and _ParseRawTags clears it when it finds a podcast, audiobook or
        /// other non-music marker. IsPodcast and IsAudioBook can both end up true. ToCleanTags
        /// writes none of these three flags.
        /// </summary>
        public bool IsMusic { get; set; }
        public bool IsPodcast { get; set; }
        public bool IsAudioBook { get; set; }
        public string Title { get; set; }
        public string Album { get; set; }
        public string OriginalPath { get; set; }
        /// <summary>
        /// Filled from the first parseable value among several raw date keys, then replaced by a
        /// parseable RELEASEDATE in the canonical pass. _TryParseDate lists the accepted shapes.
        /// </summary>
        public NullDateValue ReleaseDate { get; set; }
        /// <summary>
        /// Track and disc numbers come from 'n/total' style tags in _ParseRawTags, can be replaced
        /// by the canonical integer keys, and are set to null by the constructor when zero or
        /// negative.
        /// </summary>
        public int? TrackNumber { get; set; }
        public int? TrackCount { get; set; }
        /// <summary>
        /// Set only from OriginalPath by _FixMissingMediaTrackNumbers and kept apart from
        /// TrackNumber and MediaNumber instead of being merged into them. ToCleanTags writes them,
        /// but no parse pass reads them back from tags.
        /// </summary>
        public int? TrackNumberFromFilename { get; set; }
        public int? MediaNumberFromFilename { get; set; }
        public int? MediaNumber { get; set; }
        public int? MediaCount { get; set; }
        /// <summary>
        /// Length is in seconds and LengthMs in milliseconds; the raw LENGTH tag is multiplied by
        /// 1000 to seed LengthMs.
        /// </summary>
        public int? Length { get; set; }
        public int? LengthMs { get; set; }
        public string AlbumArtist { get; set; }
        public string Artist { get; set; }
        public DateTime? TidalImportDate { get; set; }
        public DateTime? ITunesImportDate { get; set; }
        public int? ITunesPlayCount { get; set; }
        public string AlbumUid { get; set; }
        public int? CdSectorLength { get; set; }
        public int? CdTrackNumber { get; set; }
        public int? CdTrackCount { get; set; }
        /// <summary>
        /// Built from the TIDALTRACKID and TIDALALBUMID strings with Sooid.Tag.TrackData and
        /// Sooid.Tag.AlbumData, and written back out as their StringData.
        /// </summary>
        public Sooid? TidalAlbumId { get; set; }
        public Sooid? TidalTrackId { get; set; }
        public string TidalTrackCopyright { get; set; }
        public IList<string> UserTags { get; set; }

        /// <summary>
        /// Tri-state flags where null means no tag was seen. ToCleanTags writes them as "1" or "0",
        /// and _TryParseBool reads any present value other than 1, yes or true as false, so these
        /// flags come back after a round trip. IsCompilation is the exception, because parsing only
        /// ever sets it to true.
        /// </summary>
        public bool? IsSingle { get; set; }
        public bool? IsLive { get; set; }
        public bool? IsBootleg { get; set; }
        public bool? IsCompilation { get; set; }
        public bool? IsExtendedPlay { get; set; }
        public bool? IsSoundtrack { get; set; }
        /// <summary>
        /// When the IMAGEFILEKEYS tag is present, parsing replaces the constructor's List with an
        /// array, and Add on that array throws NotSupportedException. ImageUrls and UserTags are
        /// replaced by arrays in the same way when their tags are present.
        /// </summary>
        public IList<Sooid> ImageFileKeys { get; set; }
        public IList<string> ImageUrls { get; set; }
        public int? FormatDetectVersion { get; set; }
        public string Format { get; set; }
        /// <summary>
        /// Parsing accepts only exact multiples of 44100 or 48000, and the last accepted value
        /// wins. MQASampleRate follows the same rule for its canonical key.
        /// </summary>
        public int? SampleRate { get; set; }
        public int? MQASampleRate { get; set; }
        public int? BitsPerSample { get; set; }
        public int? Channels { get; set; }
        public string ChannelLayout { get; set; }
        public int? BitRate { get; set; }
        /// <summary>
        /// Stored as a long but read from tags through the int parser, so a count above
        /// int.MaxValue is not read back. Together with SampleRate it gives the most precise length
        /// in BestEffortLengthMs.
        /// </summary>
        public long? FrameCount { get; set; }
        /// <summary>
        /// Gains are in dB and peaks are linear. A trailing 'dB' on the gain tags is stripped
        /// before parsing. ToCleanTags does not write any replay gain value.
        /// </summary>
        public double? ReplayGainTrackGainDb { get; set; }
        public double? ReplayGainTrackPeakLinear { get; set; }
        public double? ReplayGainAlbumGainDb { get; set; }
        public double? ReplayGainAlbumPeakLinear { get; set; }
        /// <summary>
        /// Kept in LUFS. A reference loudness given in dB is converted by subtracting 107, so '89
        /// dB' becomes -18.
        /// </summary>
        public double? ReplayGainReferenceLoudnessLUFS { get; set; }
        public string Comment { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Parsed with DateTime.Parse, which uses the current culture, and written back in the
        /// round-trip 'o' format.
        /// </summary>
        public DateTime? ImportDate { get; set; }
        public string Work { get; set; }
        public string Part { get; set; }
        public string WorkId { get; set; }
        public string PerformanceLocation { get; set; }
        public NullDateValue PerformanceDate { get; set; }
        public NullDateValue PerformanceStartDate { get; set; }
        public NullDateValue PerformanceEndDate { get; set; }
        public bool? IsPrimaryVersion { get; set; }
        public IList<string> AlbumPerformers { get; set; }
        public IList<string> Performers { get; set; }
        public IList<string> Soloists { get; set; }
        public IList<string> Conductors { get; set; }
        public IList<string> Producers { get; set; }
        public IList<string> Lyricists { get; set; }
        public IList<string> Vocalists { get; set; }
        public IList<string> RemixedBy { get; set; }
        public IList<string> Featuring { get; set; }
        public IList<string> DjMixers { get; set; }
        public IList<string> Mixers { get; set; }
        public IList<string> Engineers { get; set; }
        public IList<string> Arrangers { get; set; }
        public IList<string> Composers { get; set; }
        public IList<string> Ensembles { get; set; }
        public IList<string> Orchestras { get; set; }
        public IList<string> Authors { get; set; }
        public IList<string> Writers { get; set; }
        /// <summary>
        /// Role and name pairs, one pair per name. The PERSONNEL loop in _ParseRawTags shows how a
        /// line is split into them.
        /// </summary>
        public IList<Tuple<string, string>> Personnel { get; set; }
        public IList<string> Genres { get; set; }
        public string ProductCode { get; set; }
        public string Country { get; set; }
        public string Isrc { get; set; }
        public IList<string> Labels { get; set; }
        public string CatalogNumber { get; set; }
        public NullDateValue OriginalReleaseDate { get; set; }
        /// <summary>
        /// Integers from a comma-separated tag. Parsing yields null unless every entry is an
        /// integer and there are at least two.
        /// </summary>
        public int[] Toc { get; set; }
        public int? TocIndex { get; set; }

        /// <summary>
        /// Renders the canonical tag set as one 'KEY ==&gt; value' line per value, so a
        /// multi-valued key such as GENRE gives one line per entry.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var group in ToCleanTags())
            {
                foreach (var value in group)
                {
                    sb.AppendLine(group.Key + " ==> " + value);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Constructors that take a MultiDictionary ask the private constructor to uppercase keys
        /// and expand TXXX entries. The sequence-based constructors below build an already
        /// uppercased dictionary and skip that step, so TXXX expansion happens only for
        /// MultiDictionary input.
        /// </summary>
        public MusicTags(MultiDictionary<string, string> tags, MusicTagsSettings settings = null)
            : this(tags, null, true, settings)
        {
        }

        public MusicTags(MultiDictionary<string, string> tags, string originalpath, MusicTagsSettings settings = null)
            : this(tags, originalpath, true, settings)
        {
        }

        public MusicTags(IEnumerable<Tuple<string, string>> tags, MusicTagsSettings settings = null)
            : this(_MakeDictionary(tags), null, false, settings)
        {
        }

        public MusicTags(IEnumerable<KeyValuePair<string, string>> tags, MusicTagsSettings settings = null)
            : this(_MakeDictionary(tags), null, false, settings)
        {
        }

        /// <summary>
        /// Sets the defaults every parsing path relies on. Collections start empty so the parsers
        /// can append without null checks, and IsMusic is true until a non-music marker clears it.
        /// Scalar and nullable properties start unset.
        /// </summary>
        public MusicTags(MusicTagsSettings settings = null)
        {
            Settings = settings ?? MusicTagsSettings.Default;
            IsMusic = true;
            IsPodcast = false;
            IsAudioBook = false;
            ImageFileKeys = new List<Sooid>();
            ImageUrls = new List<string>();
            Genres = new List<string>();
            UserTags = new List<string>();
            Performers = new List<string>();
            AlbumPerformers = new List<string>();
            Soloists = new List<string>();
            Conductors = new List<string>();
            Producers = new List<string>();
            Lyricists = new List<string>();
            Vocalists = new List<string>();
            RemixedBy = new List<string>();
            Featuring = new List<string>();
            DjMixers = new List<string>();
            Arrangers = new List<string>();
            Ensembles = new List<string>();
            Orchestras = new List<string>();
            Engineers = new List<string>();
            Mixers = new List<string>();
            Composers = new List<string>();
            Authors = new List<string>();
            Writers = new List<string>();
            Personnel = new List<Tuple<string, string>>();
            Labels = new List<string>();
        }

        /// <summary>
        /// Runs the full parse. The chained call passes null settings, so the field is assigned
        /// again below; without that second assignment the caller's settings would be ignored.
        /// </summary>
        private MusicTags(MultiDictionary<string, string> tags, string originalpath, bool normalizekeys, MusicTagsSettings settings = null)
            : this(settings: null)
        {
            ST.Start("parse tags");
            Settings = settings ?? MusicTagsSettings.Default;

            // Set before the parse passes so _TryParseNumCount can name the path in its warnings.
            // A path given here also wins over an ORIGINALPATH tag.
            OriginalPath = originalpath;
            // Copies every value under its uppercased key so later lookups only need uppercase
            // names; 'title' and 'TITLE' entries end up under one key.
            if (normalizekeys)
            {
                var previousTags = tags;
                tags = new MultiDictionary<string, string>();
                foreach (var group in previousTags)
                {
                    foreach (var item in group)
                    {
                        tags.Add(group.Key.ToUpper(), item);
                    }
                }

                // Expands bracketed TXXX values, read from the dictionary as it was passed in,
                // into extra keys. The key is the text between the first '[' and the first ']',
                // uppercased. The value starts at offset 4 + 2 × key length, wherever the bracket
                // sits, so a 5-character key takes its value from index 14 on. A string too short
                // for that offset throws, and the empty catch skips that entry.
                foreach (string tag in previousTags.GetValues("TXXX"))
                {
                    try
                    {
                        var openingBracket = tag.IndexOf('[');
                        if (openingBracket != -1)
                        {
                            var closingBracket = tag.IndexOf(']');
                            // Needs a ']' after the '['; without one no key is extracted.
                            if (closingBracket != -1 && closingBracket > openingBracket)
                            {
                                var keyLength = closingBracket - openingBracket - 1;
                                string key = tag.Substring(openingBracket + 1, keyLength).ToUpper();
                                string value = tag.Substring(4 + keyLength * 2);
                                tags.Add(key, value);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // The order matters. Raw conventions fill the fields first, canonical keys then
            // overwrite them, and the path and album fix-ups run last so they see the final Album,
            // MediaNumber and OriginalPath, including a path that came from an ORIGINALPATH tag.
            _ParseRawTags(tags);
            _ParseCleanTags(tags);
            _FixMissingMediaTrackNumbers(OriginalPath, tags);

            // Raises a disc count that is smaller than the disc number; MediaNumber 3 with
            // MediaCount 2 gives MediaCount 3.
            if (MediaCount != null && MediaNumber != null && MediaCount < MediaNumber)
                MediaCount = MediaNumber;

            // Non-positive numbers mean unknown. The lifted comparison is false for null, so null
            // values stay as they are, while a TRACKNUMBER of 0 ends up null.
            if (TrackNumber <= 0)
                TrackNumber = null;

            if (TrackNumberFromFilename <= 0)
                TrackNumberFromFilename = null;

            if (MediaNumberFromFilename <= 0)
                MediaNumberFromFilename = null;

            if (Length <= 0)
                Length = null;

            if (LengthMs <= 0)
                LengthMs = null;

            if (CdSectorLength <= 0)
                CdSectorLength = null;

            ST.End("parse tags");
        }

        /// <summary>
        /// Picks the most precise source. It uses FrameCount / SampleRate when both are positive,
        /// else a positive LengthMs, else Length × 1000, else 0. For example, 441000 frames at
        /// 44100 Hz give 10000 ms; with no frame data, LengthMs 0 and Length 215 give 215000.
        /// </summary>
        public int BestEffortLengthMs
        {
            get
            {
                int lengthms = 0;
                if (FrameCount != null && FrameCount > 0 && SampleRate != null && SampleRate > 0)
                {
                    // Computed in double so the division keeps the fraction before the cast to int
                    // drops it; 1000 frames at 44100 Hz give 22.67, stored as 22 ms.
                    lengthms = (int)(1000.0 * FrameCount.Value / SampleRate.Value);
                }
                else
                {
                    if (LengthMs != null && LengthMs > 0)
                    {
                        lengthms = LengthMs.Value;
                    }
                    else
                    {
                        if (Length != null)
                            lengthms = Length.Value * 1000;
                    }
                }

                return lengthms;
            }
        }

        /// <summary>
        /// Uppercases each key while copying, which is why these constructors pass normalizekeys
        /// false. TXXX entries are not expanded on this path.
        /// </summary>
        private static MultiDictionary<string, string> _MakeDictionary(IEnumerable<Tuple<string, string>> tags)
        {
            var dictionary = new MultiDictionary<string, string>();
            foreach (var tag in tags)
            {
                dictionary.Add(tag.Item1.ToUpper(), tag.Item2);
            }

            return dictionary;
        }

        /// <summary>
        /// Same as the tuple overload, for key/value pairs.
        /// </summary>
        private static MultiDictionary<string, string> _MakeDictionary(IEnumerable<KeyValuePair<string, string>> tags)
        {
            var dictionary = new MultiDictionary<string, string>();
            foreach (var tag in tags)
            {
                dictionary.Add(tag.Key.ToUpper(), tag.Value);
            }

            return dictionary;
        }

        /// <summary>
        /// Builds a fresh canonical tag set from the current property values. Only non-null scalars
        /// and non-empty collections are written: single values with Replace, and each collection
        /// member with its own Add. The keys are the uppercase names the two parse passes read, so
        /// passing the result to a constructor restores most fields. Content-type flags, replay
        /// gain and iTunes values are not written.
        /// </summary>
        public MultiDictionary<string, string> ToCleanTags()
        {
            var dictionary = new MultiDictionary<string, string>();
            if (CdSectorLength != null)
            {
                dictionary.Replace("CDSECTORLENGTH", CdSectorLength.ToString());
            }
            if (CdTrackCount != null)
            {
                dictionary.Replace("CDTRACKCOUNT", CdTrackCount.ToString());
            }
            if (CdTrackNumber != null)
            {
                dictionary.Replace("CDTRACKNUMBER", CdTrackNumber.ToString());
            }
            if (Title != null)
            {
                dictionary.Replace("TITLE", Title);
            }
            if (Album != null)
            {
                dictionary.Replace("ALBUM", Album);
            }
            if (AlbumArtist != null)
            {
                dictionary.Replace("ALBUMARTIST", AlbumArtist);
            }
            if (Artist != null)
            {
                dictionary.Replace("ARTIST", Artist);
            }
            if (TrackCount != null)
            {
                dictionary.Replace("TRACKCOUNT", TrackCount.ToString());
            }
            if (TrackNumber != null)
            {
                dictionary.Replace("TRACKNUMBER", TrackNumber.ToString());
            }
            if (TrackNumberFromFilename != null)
            {
                dictionary.Replace("TRACKNUMBERFROMFILENAME", TrackNumberFromFilename.ToString());
            }
            if (MediaNumberFromFilename != null)
            {
                dictionary.Replace("MEDIANUMBERFROMFILENAME", MediaNumberFromFilename.ToString());
            }
            if (Length != null)
            {
                dictionary.Replace("LENGTH", Length.ToString());
            }
            if (LengthMs != null)
            {
                dictionary.Replace("LENGTHMS", LengthMs.ToString());
            }
            if (MediaCount != null)
            {
                dictionary.Replace("MEDIACOUNT", MediaCount.ToString());
            }
            if (MediaNumber != null)
            {
                dictionary.Replace("MEDIANUMBER", MediaNumber.ToString());
            }
            if (Comment != null)
            {
                dictionary.Replace("COMMENT", Comment);
            }
            if (Version != null)
            {
                dictionary.Replace("VERSION", Version.ToString());
            }
            if (Work != null)
            {
                dictionary.Replace("WORK", Work.ToString());
            }
            if (Part != null)
            {
                dictionary.Replace("PART", Part.ToString());
            }
            if (WorkId != null)
            {
                dictionary.Replace("WORKID", WorkId.ToString());
            }
            if (ImportDate != null)
            {
                // 'o' writes an ISO 8601 round-trip string with full precision, which
                // DateTime.Parse in _ParseCleanTags reads back.
                dictionary.Replace("IMPORTDATE", ImportDate.Value.ToString("o"));
            }
            if (UserTags.Count > 0)
            {
                // Joined with commas and split on commas when read, so a user tag that contains a
                // comma comes back as two tags, and empty entries are dropped.
                dictionary.Replace("USERTAGS", String.Join(",", UserTags));
            }
            if (AlbumUid != null)
            {
                dictionary.Replace("ALBUMUID", AlbumUid);
            }
            if (TidalAlbumId != null)
            {
                dictionary.Replace("TIDALALBUMID", TidalAlbumId.Value.StringData);
            }
            if (TidalTrackId != null)
            {
                dictionary.Replace("TIDALTRACKID", TidalTrackId.Value.StringData);
            }
            if (OriginalPath != null)
            {
                dictionary.Replace("ORIGINALPATH", OriginalPath);
            }
            if (IsSingle != null)
            {
                // Flags are written as '1' or '0'. IsLive and IsBootleg use the keys LIVE and
                // BOOTLEG, which are the names the parser reads for them.
                dictionary.Replace("ISSINGLE", IsSingle.Value ? "1" : "0");
            }
            if (IsLive != null)
            {
                dictionary.Replace("LIVE", IsLive.Value ? "1" : "0");
            }
            if (IsBootleg != null)
            {
                dictionary.Replace("BOOTLEG", IsBootleg.Value ? "1" : "0");
            }
            if (IsCompilation != null)
            {
                dictionary.Replace("ISCOMPILATION", IsCompilation.Value ? "1" : "0");
            }
            if (IsExtendedPlay != null)
            {
                dictionary.Replace("ISEXTENDEDPLAY", IsExtendedPlay.Value ? "1" : "0");
            }
            if (IsSoundtrack != null)
            {
                dictionary.Replace("ISSOUNDTRACK", IsSoundtrack.Value ? "1" : "0");
            }
            if (IsPrimaryVersion != null)
            {
                dictionary.Replace("ISPRIMARYVERSION", IsPrimaryVersion.Value ? "1" : "0");
            }
            if (ImageFileKeys.Count > 0)
            {
                // Each key is encoded with Encode and the results are joined with '|'. The parser
                // splits on '|' and drops any entry that Sooid.Decode rejects.
                dictionary.Replace("IMAGEFILEKEYS", String.Join("|", ImageFileKeys.Select(x => x.Encode()).ToArray()));
            }
            if (ImageUrls.Count > 0)
            {
                dictionary.Replace("IMAGEURLS", String.Join("|", ImageUrls));
            }
            if (FormatDetectVersion != null)
            {
                dictionary.Replace("FORMATDETECTVERSION", FormatDetectVersion.Value.ToString());
            }
            if (Format != null)
            {
                dictionary.Replace("FORMAT", Format);
            }
            if (SampleRate != null)
            {
                dictionary.Replace("SAMPLERATE", SampleRate.Value.ToString());
            }
            if (MQASampleRate != null)
            {
                dictionary.Replace("MQASAMPLERATE", MQASampleRate.Value.ToString());
            }
            if (BitsPerSample != null)
            {
                dictionary.Replace("BITSPERSAMPLE", BitsPerSample.Value.ToString());
            }
            if (ChannelLayout != null)
            {
                dictionary.Replace("CHANNELLAYOUT", ChannelLayout);
            }
            if (Channels != null)
            {
                dictionary.Replace("CHANNELS", Channels.Value.ToString());
            }
            if (FrameCount != null)
            {
                dictionary.Replace("FRAMECOUNT", FrameCount.Value.ToString());
            }
            if (BitRate != null)
            {
                dictionary.Replace("BITRATE", BitRate.Value.ToString());
            }
            if (Toc != null)
            {
                // The TOC goes out comma-joined, the form _TryParseToc reads back; it needs at
                // least two entries to be read again.
                dictionary.Replace("TOC", String.Join(",", Toc.Select(x => x.ToString())));
            }
            if (TocIndex != null)
            {
                dictionary.Replace("TOCINDEX", TocIndex.Value.ToString());
            }
            if (TidalTrackCopyright != null)
            {
                dictionary.Replace("TIDALTRACKCOPYRIGHT", TidalTrackCopyright);
            }
            if (TidalImportDate != null)
            {
                // Stored as the DateTime.ToBinary long, which keeps the DateTimeKind. The raw pass
                // turns it back with DateTime.FromBinary.
                dictionary.Replace("TIDALIMPORTDATE", TidalImportDate.Value.ToBinary().ToString());
            }
            // List properties are written as one Add per member under a singular key; Genres
            // {Rock, Jazz} gives two GENRE values.
            foreach (var genre in Genres)
            {
                dictionary.Add("GENRE", genre);
            }
            foreach (var composer in Composers)
            {
                dictionary.Add("COMPOSER", composer);
            }
            foreach (var performer in Performers)
            {
                dictionary.Add("PERFORMER", performer);
            }
            foreach (var performer in AlbumPerformers)
            {
                dictionary.Add("ALBUMPERFORMER", performer);
            }
            foreach (var performer in Soloists)
            {
                dictionary.Add("SOLOIST", performer);
            }
            foreach (var performer in Lyricists)
            {
                dictionary.Add("LYRICIST", performer);
            }
            foreach (var performer in Vocalists)
            {
                dictionary.Add("VOCALIST", performer);
            }
            foreach (var performer in RemixedBy)
            {
                dictionary.Add("REMIXED BY", performer);
            }
            foreach (var performer in DjMixers)
            {
                dictionary.Add("DJMIXER", performer);
            }
            foreach (var performer in Mixers)
            {
                dictionary.Add("MIXER", performer);
            }
            foreach (var performer in Arrangers)
            {
                dictionary.Add("ARRANGER", performer);
            }
            foreach (var performer in Ensembles)
            {
                dictionary.Add("ENSEMBLE", performer);
            }
            foreach (var performer in Orchestras)
            {
                dictionary.Add("ORCHESTRA", performer);
            }
            foreach (var performer in Engineers)
            {
                dictionary.Add("ENGINEER", performer);
            }
            foreach (var performer in Authors)
            {
                dictionary.Add("AUTHOR", performer);
            }
            foreach (var performer in Writers)
            {
                dictionary.Add("WRITER", performer);
            }
            foreach (var performer in Personnel)
            {
                // Each pair becomes role, tab, name, which matches the tab split that the
                // PERSONNEL parser tries first.
                dictionary.Add("PERSONNEL", performer.Item1 + "\t" + performer.Item2);
            }
            foreach (var performer in Producers)
            {
                dictionary.Add("PRODUCER", performer);
            }
            foreach (var performer in Featuring)
            {
                dictionary.Add("FEATURING", performer);
            }
            foreach (var performer in Conductors)
            {
                dictionary.Add("CONDUCTOR", performer);
            }
            // An ArgumentException from ToTagString drops only this key instead of aborting the
            // whole export.
            try
            {
                if (ReleaseDate.HasValue)
                {
                    dictionary.Replace("RELEASEDATE", ReleaseDate.ToTagString());
                }
            }
            catch (ArgumentException)
            {
            }
            try
            {
                if (OriginalReleaseDate.HasValue)
                {
                    dictionary.Replace("ORIGINALRELEASEDATE", OriginalReleaseDate.ToTagString());
                }
            }
            catch (ArgumentException)
            {
            }
            if (ProductCode != null)
            {
                dictionary.Replace("PRODUCTCODE", ProductCode);
            }
            if (Country != null)
            {
                dictionary.Replace("COUNTRY", Country);
            }
            if (Isrc != null)
            {
                dictionary.Replace("ISRC", Isrc);
            }
            foreach (var label in Labels)
            {
                dictionary.Add("LABEL", label);
            }
            if (CatalogNumber != null)
            {
                dictionary.Replace("CATALOGNUMBER", CatalogNumber);
            }
            // Performance dates and location are written under RECORDING* keys, which are among
            // the names _ParseRawTags reads for them.
            if (PerformanceDate.HasValue)
            {
                dictionary.Replace("RECORDINGDATE", PerformanceDate.ToTagString());
            }
            if (PerformanceStartDate.HasValue)
            {
                dictionary.Replace("RECORDINGSTARTDATE", PerformanceStartDate.ToTagString());
            }
            if (PerformanceEndDate.HasValue)
            {
                dictionary.Replace("RECORDINGENDDATE", PerformanceEndDate.ToTagString());
            }
            if (PerformanceLocation != null)
            {
                dictionary.Replace("RECORDINGLOCATION", PerformanceLocation);
            }

            return dictionary;
        }

        /// <summary>
        /// Second pass, over the canonical uppercase keys. A value found here overwrites what
        /// _ParseRawTags set, while an absent key, and in most cases an unparsable one, leaves the
        /// earlier value alone.
        /// </summary>
        private void _ParseCleanTags(MultiDictionary<string, string> tags)
        {
            string tmps;

            tmps = _TryGetValue(tags, "TITLE");
            if (tmps != null)
            {
                Title = tmps;
            }

            tmps = _TryGetValue(tags, "ALBUM");
            if (tmps != null)
            {
                Album = tmps;
            }

            tmps = _TryGetValue(tags, "ARTIST");
            if (tmps != null)
            {
                Artist = tmps;
            }

            tmps = _TryGetValue(tags, "ALBUMARTIST");
            if (tmps != null)
            {
                AlbumArtist = tmps;
            }

            int? tmpi;
            // _TryParseInt uses NumberStyles.Number with the invariant culture, so surrounding
            // spaces, a sign and thousands separators are accepted: '1,024' reads as 1024. A
            // '3/12' value fails here and keeps the track number and count that the raw pass
            // already took from the same tag.
            tmpi = _TryParseInt(tags, "TRACKNUMBER");
            if (tmpi != null)
            {
                TrackNumber = tmpi;
            }

            tmpi = _TryParseInt(tags, "TRACKCOUNT");
            if (tmpi != null)
            {
                TrackCount = tmpi;
            }

            // LENGTH is in seconds. The raw pass already put LENGTH × 1000 into LengthMs, this
            // step also sets Length, and a LENGTHMS tag then overwrites LengthMs. LENGTH 215 on
            // its own yields Length 215 and LengthMs 215000.
            tmpi = _TryParseInt(tags, "LENGTH");
            if (tmpi != null)
            {
                Length = tmpi;
            }

            tmpi = _TryParseInt(tags, "LENGTHMS");
            if (tmpi != null)
            {
                LengthMs = tmpi;
            }

            tmpi = _TryParseInt(tags, "MEDIANUMBER");
            if (tmpi != null)
            {
                MediaNumber = tmpi.Value;
            }

            tmpi = _TryParseInt(tags, "MEDIACOUNT");
            if (tmpi != null)
            {
                MediaCount = tmpi.Value;
            }

            tmpi = _TryParseInt(tags, "CDTRACKNUMBER");
            if (tmpi != null)
            {
                CdTrackNumber = tmpi;
            }

            tmpi = _TryParseInt(tags, "CDSECTORLENGTH");
            if (tmpi != null)
            {
                CdSectorLength = tmpi;
            }

            tmpi = _TryParseInt(tags, "CDTRACKCOUNT");
            if (tmpi != null)
            {
                CdTrackCount = tmpi;
            }

            // Only a date that _TryParseDate accepts replaces the raw-pass release date; an
            // unparsable RELEASEDATE gives Empty, and the earlier value stays.
            var tmpd = _TryParseDate(_TryGetValue(tags, "RELEASEDATE"));
            if (tmpd.HasValue)
            {
                ReleaseDate = tmpd;
            }

            var tmparray = _TryParseCommaDelimitedString(tags, "USERTAGS");
            if (tmparray != null)
            {
                UserTags = tmparray;
            }

            tmps = _TryGetValue(tags, "ALBUMUID");
            if (tmps != null)
            {
                AlbumUid = tmps;
            }

            // The tag is only a fallback for a missing constructor path. A path taken from it
            // still feeds the filename-based numbers, because _FixMissingMediaTrackNumbers runs
            // after this pass.
            if (OriginalPath == null)
            {
                tmps = _TryGetValue(tags, "ORIGINALPATH");
                if (tmps != null)
                {
                    OriginalPath = tmps;
                }
            }

            tmps = _TryGetValue(tags, "TIDALTRACKID");
            if (tmps != null)
            {
                TidalTrackId = new Sooid(Sooid.Tag.TrackData, tmps);
            }

            tmps = _TryGetValue(tags, "TIDALALBUMID");
            if (tmps != null)
            {
                TidalAlbumId = new Sooid(Sooid.Tag.AlbumData, tmps);
            }

            bool? tmpb;
            tmpb = _TryParseBool(tags, "ISSINGLE");
            if (tmpb != null)
            {
                IsSingle = tmpb;
            }

            tmpb = _TryParseBool(tags, "LIVE");
            if (tmpb != null)
            {
                IsLive = tmpb;
            }

            tmpb = _TryParseBool(tags, "BOOTLEG");
            if (tmpb != null)
            {
                IsBootleg = tmpb;
            }

            tmpb = _TryParseBool(tags, "ISEXTENDEDPLAY");
            if (tmpb != null)
            {
                IsExtendedPlay = tmpb;
            }

            tmpb = _TryParseBool(tags, "ISSOUNDTRACK");
            if (tmpb != null)
            {
                IsSoundtrack = tmpb;
            }

            // Three spellings are tried in order. _TryParseBool returns false, not null, for any
            // present value, so an ISPRIMARYVERSION of '0' stops the fallback even when
            // BESTVERSION says 'yes'.
            tmpb = _TryParseBool(tags, "ISPRIMARYVERSION") ?? _TryParseBool(tags, "PRIMARYVERSION") ?? _TryParseBool(tags, "BESTVERSION");
            if (tmpb != null)
            {
                IsPrimaryVersion = tmpb;
            }

            // Any true-like value, or the word 'compilation', under these keys sets the flag.
            // Nothing here sets it to false, so an ISCOMPILATION of '0' written by ToCleanTags
            // reads back as null.
            foreach (var value in tags.GetValues("ISCOMPILATION", "COMPILATION", "TCMP"))
            {
                if (IsBooleanTrue(value))
                {
                    IsCompilation = true;
                }
                if (value.ToLowerInvariant() == "compilation")
                {
                    IsCompilation = true;
                }
            }

            tmparray = _TryParsePipeDelimitedString(tags, "IMAGEFILEKEYS");
            if (tmparray != null)
            {
                // Undecodable keys become null and are filtered out, so one bad entry does not
                // lose the rest. An IMAGEFILEKEYS tag whose entries all fail leaves an empty
                // array.
                ImageFileKeys = tmparray.Select(x =>
                {
                    try
                    {
                        return Sooid.Decode(x);
                    }
                    catch
                    {
                        return default(Sooid?);
                    }
                }).Where(x => x.HasValue).Select(x => x.Value).ToArray();
            }

            tmparray = _TryParsePipeDelimitedString(tags, "IMAGEURLS");
            if (tmparray != null)
            {
                ImageUrls = tmparray;
            }

            // Matches the value case-insensitively against known container names and stores a
            // fixed spelling for each. An unknown value leaves Format as it was, and among several
            // FORMAT values the last recognised one wins.
            foreach (string value in tags.GetValues("FORMAT"))
            {
                switch (value.ToLowerInvariant())
                {
                    case "flac":
                        Format = "flac";
                        break;
                    case "mp3":
                        Format = "mp3";
                        break;
                    case "dsf":
                        Format = "dsf";
                        break;
                    case "dff":
                        Format = "dff";
                        break;
                    case "aac":
                        Format = "aac";
                        break;
                    case "alac":
                        Format = "alac";
                        break;
                    case "wav":
                        Format = "wav";
                        break;
                    case "ogg":
                        Format = "ogg";
                        break;
                    case "aiff":
                        Format = "aiff";
                        break;
                    case "wma":
                        Format = "Wma";
                        break;
                }
            }

            tmps = _TryGetValue(tags, "TIDALTRACKCOPYRIGHT");
            if (tmps != null)
            {
                TidalTrackCopyright = tmps;
            }

            tmpi = _TryParseInt(tags, "FORMATDETECTVERSION");
            if (tmpi != null)
            {
                FormatDetectVersion = tmpi;
            }

            // Only exact multiples of 44100 or 48000 are taken, so 96000 and 88200 pass while
            // 22050 and 32000 are ignored. 0 also passes the test, which is why BestEffortLengthMs
            // checks for a positive rate.
            foreach (string value in tags.GetValues("SAMPLERATE"))
            {
                tmpi = _TryParseInt(value);
                if (tmpi != null)
                {
                    if ((tmpi.Value) % 44100 == 0 || (tmpi.Value) % 48000 == 0)
                    {
                        SampleRate = tmpi;
                    }
                }
            }

            // Same filter for MQASAMPLERATE. A value that passes replaces anything the raw pass
            // took from ORFS or ORIGINALSAMPLERATE.
            foreach (string value in tags.GetValues("MQASAMPLERATE"))
            {
                tmpi = _TryParseInt(value);
                if (tmpi != null)
                {
                    if ((tmpi.Value) % 44100 == 0 || (tmpi.Value) % 48000 == 0)
                    {
                        MQASampleRate = tmpi;
                    }
                }
            }

            tmpi = _TryParseInt(tags, "BITSPERSAMPLE");
            if (tmpi != null)
            {
                BitsPerSample = tmpi;
            }

            tmps = _TryGetValue(tags, "CHANNELLAYOUT");
            if (tmps != null)
            {
                ChannelLayout = tmps;
            }

            tmpi = _TryParseInt(tags, "CHANNELS");
            if (tmpi != null)
            {
                Channels = tmpi;
            }

            tmpi = _TryParseInt(tags, "BITRATE");
            if (tmpi != null)
            {
                BitRate = tmpi;
            }

            // Read through the int parser, so a frame count beyond int range is left unset.
            tmpi = _TryParseInt(tags, "FRAMECOUNT");
            if (tmpi != null)
            {
                FrameCount = tmpi;
            }

            int[] tmparrayi;
            // All or nothing: one bad entry, or fewer than two entries, leaves Toc as it was.
            tmparrayi = _TryParseToc(tags, "TOC");
            if (tmparrayi != null)
            {
                Toc = tmparrayi;
            }

            tmpi = _TryParseInt(tags, "TOCINDEX");
            if (tmpi != null)
            {
                TocIndex = tmpi;
            }

            // The first non-blank of four spellings wins, because _TryGetValue maps blank values
            // to null and ?? then moves to the next key.
            if ((tmps = _TryGetValue(tags, "WORK") ?? _TryGetValue(tags, "COMPOSITION") ?? _TryGetValue(tags, "©WRK") ?? _TryGetValue(tags, "MVNM")) != null)
            {
                Work = tmps;
            }

            if ((tmps = _TryGetValue(tags, "PART") ?? _TryGetValue(tags, "MOVEMENT") ?? _TryGetValue(tags, "©MVN") ?? _TryGetValue(tags, "MVIN")) != null)
            {
                Part = tmps;
            }

            if ((tmps = _TryGetValue(tags, "WORKID")) != null)
            {
                WorkId = tmps;
            }

            // DateTime.Parse uses the current culture. A failure is logged, and ImportDate keeps
            // its earlier value.
            if ((tmps = _TryGetValue(tags, "IMPORTDATE")) != null)
            {
                try
                {
                    ImportDate = DateTime.Parse(tmps);
                }
                catch
                {
                    Log.WriteWarning("[musictags] invalid import date: " + tmps);
                }
            }

            if ((tmps = _TryGetValue(tags, "VERSION")) != null)
            {
                Version = tmps;
            }

            double? tmpd2;
            // The gain tags may carry a 'dB' suffix, so '-6.52 dB' parses to -6.52. The peak tags
            // are parsed as plain numbers.
            tmpd2 = _TryParseDouble(tags, "REPLAYGAIN_TRACK_GAIN", true);
            if (tmpd2 != null)
            {
                ReplayGainTrackGainDb = tmpd2;
            }

            tmpd2 = _TryParseDouble(tags, "REPLAYGAIN_TRACK_PEAK");
            if (tmpd2 != null)
            {
                ReplayGainTrackPeakLinear = tmpd2;
            }

            tmpd2 = _TryParseDouble(tags, "REPLAYGAIN_ALBUM_GAIN", true);
            if (tmpd2 != null)
            {
                ReplayGainAlbumGainDb = tmpd2;
            }

            tmpd2 = _TryParseDouble(tags, "REPLAYGAIN_ALBUM_PEAK");
            if (tmpd2 != null)
            {
                ReplayGainAlbumPeakLinear = tmpd2;
            }

            // Reference loudness needs an explicit unit. 'LUFS' values are taken as they are, 'dB'
            // values have 107 subtracted (89 dB becomes -18 LUFS), and a bare number is ignored.
            var tmpd3 = (double?)null;
            tmps = _TryGetValue(tags, "REPLAYGAIN_REFERENCE_LOUDNESS");
            if (tmps != null)
            {
                double d;
                if (tmps.ToUpperInvariant().EndsWith("LUFS"))
                {
                    tmps = tmps.Substring(0, tmps.Length - 4).Trim();
                    if (Utils.TryParseDouble(tmps, out d))
                    {
                        tmpd3 = d;
                    }
                }
                else if (tmps.ToUpperInvariant().EndsWith("DB"))
                {
                    tmps = tmps.Substring(0, tmps.Length - 2).Trim();
                    if (Utils.TryParseDouble(tmps, out d))
                    {
                        tmpd3 = d - 107.0;
                    }
                }
            }

            if (tmpd3 != null)
            {
                ReplayGainReferenceLoudnessLUFS = tmpd3;
            }
        }

        /// <summary>
        /// Trims and ignores case: '1', 'yes' and 'true' are true, and everything else, including
        /// 'on' or an empty string, is false.
        /// </summary>
        static bool IsBooleanTrue(string sval)
        {
            sval = sval.ToLowerInvariant().Trim();
            return sval == "1" || sval == "yes" || sval == "true";
        }

        /// <summary>
        /// Returns null only when the key is missing. A present value that is not true-like gives
        /// false, which lets the tri-state flags tell 'absent' apart from 'no'.
        /// </summary>
        static bool? _TryParseBool(MultiDictionary<string, string> tags, string tagname)
        {
            string tagvalue;
            if (tags.TryGetValue(tagname, out tagvalue))
            {
                return IsBooleanTrue(tagvalue);
            }

            return null;
        }

        /// <summary>
        /// Null when the key is missing. Empty segments are dropped, so 'a||b|' gives two entries.
        /// </summary>
        static string[] _TryParsePipeDelimitedString(MultiDictionary<string, string> tags, string tagname)
        {
            string tagvalue;
            if (!tags.TryGetValue(tagname, out tagvalue))
                return null;
            return tagvalue.Split(new [] {'|'}, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Null when the key is missing. Empty segments are dropped, so 'x,,y' gives two entries.
        /// </summary>
        static string[] _TryParseCommaDelimitedString(MultiDictionary<string, string> tags, string tagname)
        {
            string tagvalue;
            if (!tags.TryGetValue(tagname, out tagvalue))
                return null;
            return tagvalue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// With removedb, a trailing 'dB' in any case is cut off and the rest is trimmed. Parsing
        /// uses NumberStyles.Number with the invariant culture, so '.' is the decimal point and
        /// exponent notation such as '1e-3' is rejected.
        /// </summary>
        static double? _TryParseDouble(MultiDictionary<string, string> tags, string tagname, bool removedb = false)
        {
            string sval;
            if (!tags.TryGetValue(tagname, out sval))
                return null;

            if (removedb && sval.ToUpperInvariant().EndsWith("DB"))
            {
                sval = sval.Substring(0, sval.Length - 2).Trim();
            }

            double retval;
            if (!double.TryParse(sval, NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out retval))
                return null;

            return retval;
        }

        /// <summary>
        /// Blank input gives null without calling the parser. This overload is used for values
        /// taken straight from GetValues or from _TryGetValue.
        /// </summary>
        static int? _TryParseInt(string sval)
        {
            if (String.IsNullOrWhiteSpace(sval))
                return null;

            int retval;
            if (!int.TryParse(sval, NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out retval))
                return null;

            return retval;
        }

        /// <summary>
        /// Unlike _TryGetValue, this does not trim the value first, but NumberStyles.Number allows
        /// leading and trailing white space anyway. A missing key or a non-integer such as '3/12'
        /// gives null.
        /// </summary>
        static int? _TryParseInt(MultiDictionary<string, string> tags, string tagname)
        {
            string tagvalue;
            if (!tags.TryGetValue(tagname, out tagvalue))
                return null;

            int retval;
            if (!int.TryParse(tagvalue, NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out retval))
                return null;


            return retval;
        }

        /// <summary>
        /// Every comma-separated entry, trimmed, must parse with int.TryParse in the current
        /// culture, and at least two entries are needed. '150, 20000' gives [150, 20000], while
        /// '150' or '150,x' gives null.
        /// </summary>
        static int[] _TryParseToc(MultiDictionary<string, string> tags, string tagname)
        {
            string tagvalue;
            if (!tags.TryGetValue(tagname, out tagvalue))
                return null;

            if (string.IsNullOrEmpty(tagvalue))
                return null;

            var split = tagvalue.Split(',').Select(x => x.Trim());
            var l = new List<int>();
            foreach (var s in split)
            {
                int r;
                if (!int.TryParse(s, out r))
                    return null;
                l.Add(r);
            }

            if (l.Count < 2)
                return null;

            return l.ToArray();
        }

        /// <summary>
        /// First pass, over ID3 frame names, Vorbis-style names and other spellings. For most
        /// single-value fields it tries alternative keys in a fixed order; for people, genres,
        /// labels and codes it visits every value under all accepted keys. _ParseCleanTags can
        /// overwrite what is set here.
        /// </summary>
        void _ParseRawTags(MultiDictionary<string, string> rawtags)
        {
            var tags = rawtags;

            // Title and Album are null on entry, so the ID3 frame is tried before the plain key.
            // The canonical pass then lets TITLE and ALBUM win whenever they are present.
            Title = Title ?? _TryGetValue(tags, "TIT2");
            Title = Title ?? _TryGetValue(tags, "TITLE");

            Album = Album ?? _TryGetValue(tags, "TALB");
            Album = Album ?? _TryGetValue(tags, "ALBUM");

            // Each step parses only while no date has been found, so the first key whose value
            // _TryParseDate accepts wins. An unparsable TDOR falls through to TDRC.
            ReleaseDate = ReleaseDate.HasValue ? ReleaseDate : _TryParseDate(_TryGetValue(tags, "TDOR"));
            ReleaseDate = ReleaseDate.HasValue ? ReleaseDate : _TryParseDate(_TryGetValue(tags, "TDRC"));
            ReleaseDate = ReleaseDate.HasValue ? ReleaseDate : _TryParseDate(_TryGetValue(tags, "TDRL"));
            ReleaseDate = ReleaseDate.HasValue ? ReleaseDate : _TryParseDate(_TryGetValue(tags, "TDRL"));
            ReleaseDate = ReleaseDate.HasValue ? ReleaseDate : _TryParseDate(_TryGetValue(tags, "RELEASED"));
            ReleaseDate = ReleaseDate.HasValue ? ReleaseDate : _TryParseDate(_TryGetValue(tags, "DATE"));
            ReleaseDate = ReleaseDate.HasValue ? ReleaseDate : _TryParseDate(_TryGetValue(tags, "YEAR"));

            // The first non-blank track key is parsed as 'n' or 'n/total'. '3/12' gives
            // TrackNumber 3 and TrackCount 12, while '3' leaves TrackCount to the fallback below.
            // Empty parts are dropped, so '/12' is read as track 12.
            string value = null;
            value = value ?? _TryGetValue(tags, "TRCK");
            value = value ?? _TryGetValue(tags, "TRACK");
            value = value ?? _TryGetValue(tags, "TRACKNUMBER");
            if (value != null)
            {
                int? num, count;
                if (_TryParseNumCount(value, out num, out count))
                {
                    if (num != null)
                        TrackNumber = num;
                    if (count != null)
                        TrackCount = count;
                }
            }

            // A separate total is used only when the n/total form gave none. int.Parse uses the
            // current culture, and its failures are swallowed.
            if (TrackCount == null)
            {
                value = null;
                value = value ?? _TryGetValue(tags, "TRACKTOTAL");
                value = value ?? _TryGetValue(tags, "TRACKCOUNT");
                value = value ?? _TryGetValue(tags, "TOTALTRACKS");
                if (value != null)
                {
                    try
                    {
                        TrackCount = int.Parse(value);
                    }
                    catch
                    {
                    }
                }
            }

            // Zero or negative track numbers become null here, before the canonical pass; the
            // constructor repeats the check afterwards.
            if (TrackNumber <= 0)
                TrackNumber = null;

            value = null;
            // Disc numbers use the same n/total parsing; TPOS '1/2' gives MediaNumber 1 and
            // MediaCount 2.
            value = value ?? _TryGetValue(tags, "TPOS");
            value = value ?? _TryGetValue(tags, "DISCNUMBER");
            value = value ?? _TryGetValue(tags, "DISC");
            value = value ?? _TryGetValue(tags, "MEDIA");
            value = value ?? _TryGetValue(tags, "DISC #");
            if (value != null)
            {
                int? num, count;
                if (_TryParseNumCount(value, out num, out count))
                {
                    if (num != null)
                        MediaNumber = num;
                    if (count != null)
                        MediaCount = count;
                }
            }

            if (MediaCount == null)
            {
                value = null;
                value = value ?? _TryGetValue(tags, "DISCTOTAL");
                value = value ?? _TryGetValue(tags, "DISCCOUNT");
                value = value ?? _TryGetValue(tags, "TOTALDISCS");
                value = value ?? _TryGetValue(tags, "DISCC");
                if (value != null)
                {
                    try
                    {
                        MediaCount = int.Parse(value);
                    }
                    catch
                    {
                    }
                }
            }

            // Length sources in rising priority: LENGTH (seconds, × 1000), then LENGTHMS, then
            // TLEN (milliseconds), the last two only when positive. LENGTH 215 with TLEN 215347
            // gives LengthMs 215347.
            value = _TryGetValue(tags, "LENGTH");
            if (value != null)
            {
                try
                {
                    LengthMs = int.Parse(value) * 1000;
                }
                catch
                {
                }
            }

            value = _TryGetValue(tags, "LENGTHMS");
            if (value != null)
            {
                try
                {
                    var lengthms = int.Parse(value);
                    if (lengthms > 0)
                    {
                        LengthMs = lengthms;
                    }
                }
                catch
                {
                }
            }

            value = _TryGetValue(tags, "TLEN");
            if (value != null)
            {
                try
                {
                    var lengthms = int.Parse(value);
                    if (lengthms > 0)
                    {
                        LengthMs = lengthms;
                    }
                }
                catch
                {
                }
            }

            // AlbumArtist comes from the first of TPE2, ALBUMARTIST, ALBUM_ARTIST, 'ALBUM ARTIST',
            // ARTIST, TPE1 and PERFORMER that yields a non-blank value. The TPE2, ARTIST, TPE1 and
            // PERFORMER steps also add their values to AlbumPerformers, but a step only runs when
            // every earlier key gave nothing.
            if (AlbumArtist == null)
            {
                AlbumArtist = _TryGetValue_ConcatMulti(tags, Settings.ArtistDelimiters, "TPE2");
                foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "TPE2"))
                {
                    AlbumPerformers.AddNoDups(artist);
                }
            }

            if (AlbumArtist == null)
            {
                AlbumArtist = _TryGetValue_ConcatMulti(tags, Settings.ArtistDelimiters, "ALBUMARTIST");
            }

            if (AlbumArtist == null)
            {
                AlbumArtist = _TryGetValue_ConcatMulti(tags, Settings.ArtistDelimiters, "ALBUM_ARTIST");
            }

            if (AlbumArtist == null)
            {
                AlbumArtist = _TryGetValue_ConcatMulti(tags, Settings.ArtistDelimiters, "ALBUM ARTIST");
            }

            if (AlbumArtist == null)
            {
                AlbumArtist = _TryGetValue_ConcatMulti(tags, Settings.ArtistDelimiters, "ARTIST");
                foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "ARTIST"))
                {
                    AlbumPerformers.AddNoDups(artist);
                }
            }

            if (AlbumArtist == null)
            {
                AlbumArtist = _TryGetValue_ConcatMulti(tags, Settings.ArtistDelimiters, "TPE1");
                foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "TPE1"))
                {
                    AlbumPerformers.AddNoDups(artist);
                }
            }

            if (AlbumArtist == null)
            {
                AlbumArtist = _TryGetValue_ConcatMulti(tags, Settings.ArtistDelimiters, "PERFORMER");
                foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "PERFORMER"))
                {
                    AlbumPerformers.AddNoDups(artist);
                }
            }

            // Composers and Performers take every value that GetValues returns with the artist
            // delimiters, across all the listed keys; Performers takes ARTIST first, then
            // PERFORMER and TPE1.
            foreach (string composer in tags.GetValues(Settings.ArtistDelimiters, "COMPOSER", "TCOM"))
            {
                Composers.AddNoDups(composer);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "ARTIST"))
            {
                Performers.AddNoDups(artist);
            }
            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "PERFORMER", "TPE1"))
            {
                Performers.AddNoDups(artist);
            }

            // AlbumPerformers also receives every album-artist spelling, whichever key supplied
            // AlbumArtist above.
            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "ALBUM ARTIST"))
            {
                AlbumPerformers.AddNoDups(artist);
            }
            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "ALBUMARTIST"))
            {
                AlbumPerformers.AddNoDups(artist);
            }
            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "ALBUM_ARTIST"))
            {
                AlbumPerformers.AddNoDups(artist);
            }
            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "ALBUMPERFORMER"))
            {
                AlbumPerformers.AddNoDups(artist);
            }

            // Each role list draws on its own set of key spellings, including ID3 and iTunes-style
            // names, with values gathered through the artist delimiters.
            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "SOLOIST", "SOLOISTS", "©PRF"))
            {
                Soloists.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "LYRICIST"))
            {
                Lyricists.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "VOCALS", "VOCALIST"))
            {
                Vocalists.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "REMIXED BY", "MIXARTIST", "REMIXER"))
            {
                RemixedBy.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "DJMIXER"))
            {
                DjMixers.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "MIXER"))
            {
                Mixers.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "ARRANGER"))
            {
                Arrangers.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "ENSEMBLE"))
            {
                Ensembles.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "ORCHESTRA"))
            {
                Orchestras.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "ENGINEER"))
            {
                Engineers.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "AUTHOR", "IWRI"))
            {
                Authors.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "WRITER"))
            {
                Writers.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "CONDUCTOR", "TPE3", "©CON"))
            {
                Conductors.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "PRODUCER", "IPRO"))
            {
                Producers.AddNoDups(artist);
            }

            foreach (string artist in tags.GetValues(Settings.ArtistDelimiters, "FEATURING"))
            {
                Featuring.AddNoDups(artist);
            }

            // Genres use GenreDelimiters rather than ArtistDelimiters and merge GENRE, STYLE,
            // STYLES and GENRES.
            foreach (string genre in tags.GetValues(Settings.GenreDelimiters, "GENRE", "STYLE"))
            {
                Genres.AddNoDups(genre);
            }

            foreach (string genre in tags.GetValues(Settings.GenreDelimiters, "STYLES"))
            {
                Genres.AddNoDups(genre);
            }

            foreach (string genre in tags.GetValues(Settings.GenreDelimiters, "GENRES"))
            {
                Genres.AddNoDups(genre);
            }

            // Each entry GetValues returns for the newline delimiter is split into role and names
            // at the first tab, else at the first double space, else at the first ' - '. The names
            // are then split on commas, so 'Guitar', tab, 'A, B' gives (Guitar, A) and (Guitar,
            // B). An entry with no separator, or with a blank side, is skipped.
            foreach (string text in tags.GetValues(new[] { "\n" }, "PERSONNEL"))
            {
                int splitAt;
                int splitLength;
                splitAt = text.IndexOf("\t");
                splitLength = 1;
                if (splitAt == -1)
                {
                    splitAt = text.IndexOf("  ");
                    splitLength = 2;
                }
                if (splitAt == -1)
                {
                    splitAt = text.IndexOf(" - ");
                    splitLength = 3;
                }

                if (splitAt != -1)
                {
                    string role = text.Substring(0, splitAt).Trim();
                    var names = text.Substring(splitAt + splitLength).Trim();

                    if (!String.IsNullOrWhiteSpace(role) && !String.IsNullOrWhiteSpace(names))
                    {
                        foreach (var name in names.Split(new []{','}, StringSplitOptions.RemoveEmptyEntries))
                        {
                            Personnel.Add(Tuple.Create(role, name.Trim()));
                        }
                    }
                }
            }

            // For these single-value codes, every value under every listed key is visited and the
            // last one returned wins.
            foreach (string code in tags.GetValues("BARCODE", "UPC", "EAN/UPN"))
            {
                ProductCode = code;
            }

            foreach (string code in tags.GetValues("CATALOGNUMBER", "CATALOGUE #", "CATALOGNO", "CATALOG NUMBER", "CATALOGUE NUMBER", "CATALOG", "CATALOGUE", "LABELNO"))
            {
                CatalogNumber = code;
            }

            // Labels are appended with plain Add, unlike the AddNoDups calls used for people.
            foreach (string label in tags.GetValues(Settings.ArtistDelimiters, "TPUB", "ORGANIZATION", "LABEL"))
            {
                Labels.Add(label);
            }

            foreach (string code in tags.GetValues("TSRC", "ISRC"))
            {
                Isrc = code;
            }

            foreach (string country in tags.GetValues("RELEASECOUNTRY", "COUNTRY", "RELEASE COUNTRY"))
            {
                Country = country;
            }

            // Uses the same last-wins loop. Because _TryParseDate returns Empty on failure, an
            // unparsable later value clears a date that an earlier key supplied.
            foreach (string date in tags.GetValues("ORIGINALDATE", "TDOR", "TORY", "ORIGINALRELEASEDATE"))
            {
                OriginalReleaseDate = _TryParseDate(date);
            }

            foreach (string date in tags.GetValues("RECORDING DATE", "PERFORMANCE DATE", "RECORDINGDATE", "PERFORMANCEDATE"))
            {
                PerformanceDate = _TryParseDate(date);
            }

            foreach (string date in tags.GetValues("RECORDING END DATE", "PERFORMANCE END DATE", "RECORDINGENDDATE", "PERFORMANCEENDDATE"))
            {
                PerformanceEndDate = _TryParseDate(date);
            }

            foreach (string date in tags.GetValues("RECORDING START DATE", "PERFORMANCE START DATE", "RECORDINGSTARTDATE", "PERFORMANCESTARTDATE"))
            {
                PerformanceStartDate = _TryParseDate(date);
            }

            foreach (string text in tags.GetValues("RECORDING LOCATION", "PERFORMANCE LOCATION", "RECORDINGLOCATION", "PERFORMANCELOCATION", "LOCATION"))
            {
                PerformanceLocation = text;
            }

            string tagValue;
            // DateTime.Parse uses the current culture. A bad value is logged and ITunesImportDate
            // stays null.
            if ((tagValue = _TryGetValue(tags, "ITUNESIMPORTDATE")) != null)
            {
                try
                {
                    ITunesImportDate = DateTime.Parse(tagValue);
                }
                catch
                {
                    Log.WriteWarning("[musictags] invalid itunes import date: " + tagValue);
                }
            }

            // The value is the ToBinary long that ToCleanTags writes, turned back into a DateTime
            // with FromBinary.
            if ((tagValue = _TryGetValue(tags, "TIDALIMPORTDATE")) != null)
            {
                TidalImportDate = DateTime.FromBinary(Utils.ParseLong(tagValue));
            }

            // A non-numeric count leaves ITunesPlayCount null.
            if ((tagValue = _TryGetValue(tags, "ITUNESPLAYCOUNT")) != null)
            {
                ITunesPlayCount = _TryParseInt(tagValue);
            }

            // Podcast and audiobook markers each clear IsMusic. Both checks run, so a track can be
            // flagged as both. The TCON comparisons are exact and case-sensitive.
            if (tags.ContainsKey("PCST") || _TryGetValue(tags, "TCON") == "Podcast" || tags.ContainsKey("ISPODCAST"))
            {
                IsMusic = false;
                IsPodcast = true;
            }

            if (tags.ContainsKey("PCSp") || _TryGetValue(tags, "TCON") == "Literature" || tags.ContainsKey("ISAUDIOBOOK"))
            {
                IsMusic = false;
                IsAudioBook = true;
            }

            // Clears IsMusic without setting either specific content flag.
            if (tags.ContainsKey("ISOTHERNONMUSIC"))
            {
                IsMusic = false;
            }


            // When any encoder string contains 'MQAEncode' (case-sensitive), the original sample
            // rate is taken from ORFS, then from ORIGINALSAMPLERATE if present. No
            // multiple-of-44100/48000 filter applies here, but a canonical MQASAMPLERATE in the
            // later pass replaces it.
            foreach (var encoder in tags.GetValues("ENCODER", "ENCODEDBY"))
            {
                if(encoder.Contains("MQAEncode"))
                {
                    int? mqasf;
                    mqasf = _TryParseInt(tags, "ORFS");
                    if (mqasf != null)
                    {
                        MQASampleRate = mqasf;
                    }
                    mqasf = _TryParseInt(tags, "ORIGINALSAMPLERATE");
                    if (mqasf != null)
                    {
                        MQASampleRate = mqasf;
                    }
                }
            }

            // Any of these release-type keys equal to 'bootleg', ignoring case, sets IsBootleg.
            // Other values never clear it here, though a BOOTLEG tag in the canonical pass can.
            foreach (string propname in new[] { "MEDIATYPE", "MEDIA_TYPE", "RELEASETYPE", "RELEASE_TYPE", "MUSICBRAINZ ALBUM TYPE" })
            {
                string propvalue = _TryGetValue(tags, propname);
                if (propvalue != null && propvalue.ToLowerInvariant() == "bootleg")
                {
                    IsBootleg = true;
                }
            }
        }

        /// <summary>
        /// Treats blank values as missing: the value is trimmed, and an empty result gives null, so
        /// callers can chain alternative keys with ??.
        /// </summary>
        static string _TryGetValue(MultiDictionary<string, string> dictionary, string key)
        {
            string val = null;
            if (dictionary.TryGetValue(key, out val))
            {
                val = val.Trim();
                if (val == "")
                {
                    return null;
                }
            }

            return val;
        }

        /// <summary>
        /// Collects the values GetValues returns for the given delimiters, drops repeats while
        /// keeping first-seen order, and joins several with ' / '. 'A', 'B', 'A' gives 'A / B'; no
        /// values, or only white space, gives null.
        /// </summary>
        static string _TryGetValue_ConcatMulti(MultiDictionary<string, string> tags, string[] delim, string key)
        {
            var set = new HashSet<string>();
            var list = new List<string>();
            foreach (var value in tags.GetValues(delim, key))
            {
                if (set.Add(value))
                {
                    list.Add(value);
                }
            }

            string val;
            if (list.Count == 0)
                val = null;
            else if (list.Count == 1)
                val = list[0];
            else
                val = String.Join(" / ", list);

            if (String.IsNullOrWhiteSpace(val))
                val = null;

            return val;
        }

        /// <summary>
        /// Tries, in order, a two-part month and year such as '03/2001', 'March 2001' or 'mar
        /// 2001', then a bare four-digit year, then DateTime.TryParse with the invariant culture.
        /// Anything else, including null, yields NullDateValue.Empty.
        /// </summary>
        static NullDateValue _TryParseDate(string s)
        {
            if (s != null)
            {
                // Splits on space, slash and colon. Only exactly two parts are treated as month
                // and year, with a four-digit year second, so '15 March 2001' goes on to the later
                // checks.
                var parts = s.Split(new char[] { ' ', '/', ':' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2)
                {
                    var m = parts[0].ToLowerInvariant();
                    var y = parts[1];
                    if (y.Length == 4 && char.IsDigit(y[0]) && char.IsDigit(y[1]) && char.IsDigit(y[2]) && char.IsDigit(y[3]))
                    {
                        int year;
                        if (int.TryParse(y, NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out year))
                        {
                            int monthnum;
                            // The all-digit check keeps the signs and separators that
                            // NumberStyles.Number would allow out of the month; '03' gives month
                            // 3.
                            if (m.All(x => char.IsDigit(x)) && int.TryParse(m, NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out monthnum))
                            {
                                return new NullDateValue(year, monthnum);
                            }
                        }

                        // The month's index in the table plus one is the month number; 'may' is
                        // found at index 4 and gives 5.
                        int monthpos = Array.IndexOf(FullMonths, m);
                        if (monthpos != -1)
                        {
                            return new NullDateValue(year, monthpos + 1);
                        }

                        monthpos = Array.IndexOf(AbbrMonths, m);
                        if (monthpos != -1)
                        {
                            return new NullDateValue(year, monthpos + 1);
                        }
                    }
                }

                int year1;
                // A bare four-digit year such as '1999' gives a year-only value.
                if (s.Length == 4 && char.IsDigit(s[0]) && char.IsDigit(s[1]) && char.IsDigit(s[2]) && char.IsDigit(s[3]) &&
                    int.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture.NumberFormat, out year1))
                {
                    return new NullDateValue(year1);
                }

                DateTime dt;
                // Fallback for full dates, such as '2001-03-15'.
                if (DateTime.TryParse(s, CultureInfo.InvariantCulture.DateTimeFormat, DateTimeStyles.None, out dt))
                {
                    return new NullDateValue(dt);
                }
            }

            return NullDateValue.Empty;
        }

        /// <summary>
        /// Parses 'n' or 'n/total' with int.Parse, and sets count only when there are exactly two
        /// parts, so '3/12/x' gives 3 and no count. A failure such as 'A1' or '3/x' returns false,
        /// and callers then ignore both outputs. The warning names the path only when OriginalPath
        /// is set.
        /// </summary>
        bool _TryParseNumCount(string s, out int? num, out int? count)
        {
            num = count = null;

            try
            {
                var parts = s.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                num = int.Parse(parts[0]);
                if (parts.Length == 2)
                {
                    count = int.Parse(parts[1]);
                }
                return true;
            }
            catch
            {
                if (OriginalPath != null)
                {
                    Debug.WriteWarning("bad track/media \"{0}\" in {1}", s, OriginalPath);
                }
            }

            return false;
        }

        /// <summary>
        /// Lowercase English month names and abbreviations. The input is lowercased before lookup,
        /// and the index plus one is the month number.
        /// </summary>
        static readonly string[] FullMonths = { "january", "february", "march", "april", "may", "june", "july", "august", "september", "october", "november", "december" };
        static readonly string[] AbbrMonths = { "jan", "feb", "mar", "apr", "may", "jun", "jul", "aug", "sep", "oct", "nov", "dec" };

        /// <summary>
        /// Runs after both parse passes. With a path, the filename-derived track and media numbers
        /// are stored unconditionally, nulls included. If MusicTagsUtils finds a media number in
        /// the album title, Album is replaced by the title it returns, and that number fills
        /// MediaNumber only when no tag supplied one. The disc-count clamp is then applied again.
        /// </summary>
        void _FixMissingMediaTrackNumbers(string originalpath, MultiDictionary<string, string> tags)
        {
            int? derivedMediaNumber = null;

            if (originalpath != null)
            {
                int? trackNumber;
                int? mediaNumber;
                MusicTagsUtils.TryGetMediaTrackNumbersFromPath(originalpath, out mediaNumber, out trackNumber);
                TrackNumberFromFilename = trackNumber;
                MediaNumberFromFilename = mediaNumber;
            }

            string newAlbum;
            int? fromAlbum;
            if (Album != null && MusicTagsUtils.TryGetMediaNumberFromTitle(Album, out newAlbum, out fromAlbum, false))
            {
                Album = newAlbum;
                derivedMediaNumber = fromAlbum;
            }

            if (MediaNumber == null && derivedMediaNumber != null)
            {
                MediaNumber = derivedMediaNumber;
            }

            if (MediaCount != null && MediaNumber != null && MediaCount < MediaNumber)
            {
                MediaCount = MediaNumber;
            }
        }
    }
}
