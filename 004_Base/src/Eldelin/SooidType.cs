namespace Eldelin {
/// <summary>
/// Object type codes, one byte each. Many names share a value as aliases, so a switch can list only
/// one name per value. Every arithmetic form must stay within 0 to 255, or the constant will not
/// compile.
/// </summary>
public static class SooidType {
  public const byte Empty = 0x00;
  public const byte StoreAlbum = 0x01;
  public const byte StoreAlbumGroup = 0x24; // was StoreAlbumSet
  public const byte StoreArtist = 0x02;
  public const byte StoreTrack = 0x03;
  public const byte StoreChannel = 0x0E; // was StoreChannelGroup
  public const byte StoreSavedFocus = 0x26; // was StoreBookmark

  // This id uniquely identifies authorization for any media source type and account
  public const byte Authorization = 0x15;

  // This id uniquely identifies a specific Media Source instance (of a given account)
  public const byte MediaSource = 0x27;

  // this object id is used by apps (such as Library) which are not attached to a specific media source;
  // is tied to the spec of a given store, not a specific media source instance
  public const byte RhapsodyAlbum = 0x04;
  /// <summary>
  /// Declared ahead of RhapsodyPerformer; C# lets a constant refer to one declared later, so this
  /// equals 0x05.
  /// </summary>
  public const byte RhapsodyArtist = RhapsodyPerformer;
  public const byte RhapsodyPerformer = 0x05;
  public const byte RhapsodyTrack = 0x06;
  public const byte RhapsodyGenre = 0x07;
  public const byte RhapsodyPlaylist = 0x08;
  public const byte RhapsodyChannel = 0x0C;

  public const byte Zone = 0x16;
  public const byte Endpoint = 0x17;
  public const byte Alert = 0x0B;
  public const byte LocalFile = 0x09;
  public const byte TuneInStation = 0x2A;
  public const byte TuneInShow    = 0x2B;
  public const byte BrokerAlbum = 0x2F;
  public const byte BrokerPerformer = 0x31;
  public const byte BrokerTrack = 0x32;
  public const byte BrokerChannel = 0x33;
  public const byte BrokerSavedFocus = 0x34;
  public const byte BrokerTag = 0x35;
  /// <summary>
  /// Alias of BrokerTag, 0x35, so either name matches the same value.
  /// </summary>
  public const byte BrokerCollection = BrokerTag;
  public const byte BrokerStyle = 0x36;
  public const byte BrokerCreditRole = 0x39;
  public const byte BrokerCredit = 0x3A;
  public const byte BrokerMood = 0x3B;
  public const byte BrokerLabel = 0x3C;
  public const byte BrokerLyrics = 0x40;
  public const byte BrokerGenre = 0x41;
  public const byte BrokerPlace = 0x4D;
  public const byte BrokerCountry = 0x4E;
  public const byte BrokerWork = 0x74;
  public const byte BrokerPerformance = 0x75;
  public const byte BrokerWorkType = 0x76;
  public const byte BrokerPeriod = 0x78;
  public const byte BrokerAuxFile = 0x18;
  public const byte NewBrokerAlbum = 0x1E; // temporarily used in place of BrokerAlbum in order not to conflict with 0x2F proposed above
  public const byte NewBrokerPerformer = 0x1F;
  public const byte NewBrokerWork = 0x20;
  public const byte NewBrokerPerformance = 0x21;
  public const byte NewBrokerChannel = 0x22; // this one is not conflicting
  public const byte AmgAlbum = 0x3D;
  /// <summary>
  /// 107 - 14 is 93 (0x5D), and AmgTrack below is 110 - 14, which is 96 (0x60).
  /// </summary>
  public const byte AmgPerformer = 107 - 14;
  public const byte AmgTrack = 110 - 14;
  /// <summary>
  /// These alias the Munged codes at the end of the class: 0x64, 0x65 and 0x66.
  /// </summary>
  public const byte AmgWork = MungedWork;
  public const byte AmgPart = MungedPart;
  public const byte AmgPerformance = MungedPerformance;
  public const byte AmgText = 0x6D;
  /// <summary>
  /// Each deprecated name shares its value with the name after it: Album and Release are both 0x3E,
  /// and Performer and Artist are both 94.
  /// </summary>
  public const byte MusicBrainzAlbum = 0x3E;        // Depprecated
  public const byte MusicBrainzRelease = 0x3E;
  public const byte MusicBrainzPerformer = 95 - 1;  // Depprecated
  public const byte MusicBrainzArtist = 95 - 1;
  /// <summary>
  /// 98 - 1 is 97, one below FreeDbTrack's 98.
  /// </summary>
  public const byte MusicBrainzTrack = 98 - 1;
  /// <summary>
  /// 174 and 175 are 0xAE and 0xAF, just after the Discogs block at 0xAB to 0xAD.
  /// </summary>
  public const byte MusicBrainzComposition = 174;
  public const byte MusicBrainzPerformance = 175;
  public const byte MusicBrainzReleaseGroup = 0xB6;
  public const byte MusicBrainzLabel = 189;
  public const byte MusicBrainzSeries = 199;
  /// <summary>
  /// 116 - 24 is 92; FreeDbTrack is 121 - 23, which is 98; PerformerName and ArtistName are both
  /// 122 - 23, which is 99.
  /// </summary>
  public const byte FreeDbAlbum = 116 - 24;
  public const byte FreeDbTrack = 121 - 23;
  public const byte PerformerName = 122 - 23; // Deprecated
  public const byte ArtistName = 122 - 23;
  public const byte LabelName = 188;
  public const byte GoldAlbum = 0x67;
  public const byte GoldPerformer = 0x68;
  public const byte GoldTrack = 0x69;
  public const byte GoldWork = 0x6A;
  public const byte GoldPart = 0x6B;
  public const byte GoldPerformance = 0x6C;
  public const byte GoldSection = 0x80;

  // Rovi objects: Changing external string tags used in RABE tables but not in RAAT is OK to do.                   <-- double that list!
  public const byte Release      = 0xBE; // (new reserved block) external tag is "release"          (was RoviAlbum = 0x79;)  NB: UMGCollectionID is "Album" tag class
  public const byte Artist       = 0xBF; // (new reserved block) external tag is "artist"           (was RoviPerformer = 0x7A;)
  public const byte Track        = 0xC0; // (new reserved block) external tag is "track"            (was RoviTrack = 0x7B;)
  public const byte Composition  = 0xC1; // (new reserved block) external tag is "composition"      (was RoviWork = 0x7C;)
  public const byte Performance  = 0xC2; // (new reserved block) external tag is "performance"      (was RoviPerformance = 0x7E;)
  public const byte ReleaseGroup = 0xC3; // (new reserved block) external tag is "release_group"    (was RoviReleaseGroup = 0xB3;)
  public const byte Genre        = 0xC4; // (new reserved block) external tag is "genre"            (was RoviGenre = 0xB4;)
  public const byte Label        = 0xC5; // (new reserved block) external tag is "label"            (was RoviLabel = 0xBB;)
  public const byte Document     = 0xC6; // (new reserved block) external tag is "document"

  // Rovi objects: Depreciated, but retained to support old DBs
  public const byte RoviAlbum = 0x79;
  /// <summary>
  /// Each Rovi alias shares its value with the name before it: RoviRelease is 0x79, RoviArtist is
  /// 0x7A and RoviComposition is 0x7C.
  /// </summary>
  public const byte RoviRelease = RoviAlbum;
  public const byte RoviPerformer = 0x7A;
  public const byte RoviArtist = RoviPerformer;
  public const byte RoviTrack = 0x7B;
  public const byte RoviWork = 0x7C;
  public const byte RoviComposition = RoviWork;
  public const byte RoviPart = 0x7D;
  public const byte RoviPerformance = 0x7E;
  public const byte RoviSection = 0x7F;
  public const byte RoviReleaseGroup  = 0xB3;
  public const byte RoviGenre         = 0xB4;
  public const byte RoviDocument = 0xB5;
  public const byte RoviLabel         = 0xBB;
 
  // Discogs objects: Depreciated... but some strings have not yet been updated.
  public const byte DiscogsAlbum = 0xAB;
  /// <summary>
  /// Pairs share values: Album and Release are 0xAB, and Performer and Artist are 0xAC.
  /// </summary>
  public const byte DiscogsRelease = 0xAB;
  public const byte DiscogsPerformer = 0xAC;
  public const byte DiscogsArtist = 0xAC;
  public const byte DiscogsTrack = 0xAD;
  public const byte DiscogsReleaseGroup = 0xB7;
  public const byte DiscogsGenre = 0xB8;
  public const byte DiscogsDocument = 0xB9;
  public const byte DiscogsLabel = 0xBA;

  public const byte Profile = 0x3F;
  public const byte NormalFileKey = 0x43;
  public const byte EmbeddedImageFileKey = 0x44;
  public const byte TempFileKey = 0x45;
  public const byte PlaylistFileKey = 0x57;
  public const byte TagFileKey = 0xB2;  // Depreciated.. now smartlist file
  /// <summary>
  /// 167 - 94 is 73 (0x49); Album, Track and Image follow at 74, 75 and 76.
  /// </summary>
  public const byte SpotifyPerformer = 167 - 94;
  public const byte SpotifyArtist = SpotifyPerformer;
  public const byte SpotifyAlbum = 168 - 94;
  public const byte SpotifyTrack = 169 - 94;
  public const byte SpotifyImage = 170 - 94;
  public const byte SpotifyPlaylist = 0x58;
  public const byte PlayQueueItem = 79; // play queue item artist. Shouldn't appear in the lists (the actual PlayQueueItems go into a special Zone list)
  public const byte ShuffleItem = 80;
  public const byte ShuffleGroup = 82; // group of zalsabex store albums, used for internal cloud queries
  public const byte BrokerPlaylistItem = 81;
  public const byte BrokerPlaylist = 40;
  /// <summary>
  /// Artist and Performer are both 172 - 58, which is 114 (0x72).
  /// </summary>
  public const byte SevenDigitalArtist = 172 - 58;
  public const byte SevenDigitalPerformer= 172 - 58;
  public const byte SevenDigitalAlbum = 0x59;
  public const byte SevenDigitalTrack = 0x5A;
  public const byte SevenDigitalGenre = 0x73;
  public const byte SevenDigitalPreview = 41;
  public const byte RaraAlbum = 110;
  public const byte RaraTrack = 111;
  public const byte RaraArtist = 112;
  public const byte RaraPerformer = 112;
  public const byte RaraPlaylist = 113;
  public const byte IHeartRadioLiveStation   = 133; // we look up by this before we look up by LocalFile to see if this local file was associated with a live radio station
  public const byte IHeartRadioCustomStation = 134; // we look up by this before we look up by LocalFile to see if this local file was associated with a custom radio station
  public const byte IHeartRadioArtist        = 135; // looked up by when we resolve LocalFiles to iHR Artists
  public const byte IHeartRadioPerformer     = 135; // ArtistRec SOOID looked up by when we resolve LocalFiles to iHR Artists; iHR Performers are stored as ArtistRecs
  public const byte IHeartRadioAlbum         = 136;
  public const byte IHeartRadioTrack         = 137; // TrackRec SOOID
  /// <summary>
  /// Refers to DeezerPerformer below, so it equals 138.
  /// </summary>
  public const byte DeezerArtist             = SooidType.DeezerPerformer;
  public const byte DeezerPerformer          = 138;
  public const byte DeezerAlbum              = 139;
  public const byte DeezerTrack              = 140;
  public const byte DeezerPlaylist           = 141;
  public const byte DeezerStation            = 145;
  public const byte DeezerArtistStation      = 146;
  public const byte DeezerUser               = 161;
  public const byte DeezerLabel              = 162;
  public const byte DeezerGenre              = 164;
  public const byte DeezerFlow               = 165;
  /// <summary>
  /// 169 is also TidalPlaylist, so a type code of 169 alone does not tell these two apart.
  /// </summary>
  public const byte DeezerComment            = 169;
  public const byte GracenoteAlbum           = 142; // don't actually exist as stores
  public const byte GracenotePerformer       = 143; // don't actually exist as stores
  public const byte GracenoteTrack           = 144; // don't actually exist as stores
  public const byte HPCMLibraryAlbum = 147;
  public const byte HPCMLibraryArtist = 148;
  public const byte HPCMLibraryTrack = 149;
  public const byte HPCMLibraryUserPlaylist = 150;
  public const byte HPCMLibrarySmartPlaylist = 151;
  public const byte HPCMLibraryLabel = 152;
  public const byte BeatsAlbum = 153;
  public const byte BeatsArtist = 154;
  public const byte BeatsTrack = 155;
  public const byte BeatsPlaylist = 156;
  public const byte BeatsLabel = 157;
  public const byte BeatsUser = 158;
  public const byte BeatsGenre = 159;
  public const byte BeatsCurator = 160;
  public const byte LyricFindLyrics = 163;
  public const byte TidalAlbum = 166;
  /// <summary>
  /// Alias of TidalAlbum, 166; TidalPerformer below likewise equals TidalArtist, 167.
  /// </summary>
  public const byte TidalRelease = TidalAlbum;
  public const byte TidalArtist = 167;
  public const byte TidalPerformer = TidalArtist;
  public const byte TidalTrack = 168;
  public const byte TidalPlaylist = 169;
  public const byte TidalUser = 170;

  public const byte QobuzAlbum = 200;
  /// <summary>
  /// QobuzRelease and QobuzPerformer alias 200 and 201.
  /// </summary>
  public const byte QobuzRelease = QobuzAlbum;
  public const byte QobuzArtist = 201;
  public const byte QobuzPerformer = QobuzArtist;
  public const byte QobuzTrack = 202;

  // Extended Munged objects:
  public const byte MungedWork        = 0x64; // 100
  public const byte MungedPart        = 0x65; // 101
  public const byte MungedPerformance = 0x66; // 102

  /// <summary>
  /// 0xFF is the largest value a byte can hold.
  /// </summary>
  public const byte Internal = 0xFF;
}
}
