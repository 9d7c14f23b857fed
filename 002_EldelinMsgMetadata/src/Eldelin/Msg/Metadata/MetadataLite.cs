/*
 * Defines the message types for an album search and for edition matching. A reader fills each
 * message by field name: SetField takes scalar values and list items, and MakeObjectField creates
 * nested messages or list elements. Validate then checks that the required fields arrived,
 * Serialize writes the fields back out to an IMessageWriter, and Clone makes a copy. Any field
 * name a class does not declare goes into a DynamicMessage that is created on first use. That
 * store is cloned and serialized after the declared fields, so extra data passes through. Required
 * fields of value type are tracked with bits in _setFlag0, because their default value cannot show
 * whether they were ever assigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Messaging;
namespace Eldelin.Msg.Metadata {
/// <summary>
/// Search query with a required Album and an optional Artist. Validate rejects a null Album and
/// Serialize always writes it, while Artist is written only when it is non-null.
/// </summary>
public class UserSearchRequest: IMessage, ICloneable
{
    public UserSearchRequest() {}
    /// <summary>
    /// Returns the one instance held by the nested Singleton class. The properties have public
    /// setters, so a change made through Empty is seen by every other caller of Empty.
    /// </summary>
    public static UserSearchRequest Empty
    {
        get {
            return Singleton.Instance;
        }
    }

    /// <summary>
    /// Uses the runtime type's full name, so this class reports
    /// "Eldelin.Msg.Metadata.UserSearchRequest" and a subclass would report its own name.
    /// </summary>
    public string MessageTypeName
    {
        get {
            return GetType().FullName;
        }
    }
    /// <summary>
    /// Holds the fields whose names this class does not declare. It stays null until SetField or
    /// MakeObjectField first needs it, and null means there is nothing extra to clone or serialize.
    /// </summary>
    private DynamicMessage _dynamicmessage;
    private string _Album;
    public string Album {
        get {
            return _Album;
        }
        set {
            _Album = value;
        }
    }
    private string _Artist;
    public string Artist {
        get {
            return _Artist;
        }
        set {
            _Artist = value;
        }
    }
    public override string ToString() {
        return StringMessageWriter.MessageToStringForLog(this);
    }

    /// <summary>
    /// Switches on the first character before comparing full names, so a name is only compared with
    /// names that share its initial. "Album" matches the first branch, while "Albums" falls through
    /// the break to the dynamic store. name must be non-null and non-empty, because name[0] throws
    /// otherwise, and a value of the wrong type makes the cast throw InvalidCastException.
    /// </summary>
    public void SetField(string name, object value)
    {
        switch (name[0])
        {
            case 'A':
                if (name == "Album") {
                    var str = (string)value;
                    Album = str;
                    return;
                }
                if (name == "Artist") {
                    var str = (string)value;
                    Artist = str;
                    return;
                }
                break;
        }
        // Reached for every name not matched above. The store is created on first use and then
        // reused for later names.
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        _dynamicmessage.SetField(name, value);
    }

    /// <summary>
    /// Strings are copied by reference, which is enough because strings are immutable. The dynamic
    /// store is cloned, so the copy and the source do not share it.
    /// </summary>
    public object Clone()
    {
        var message = new UserSearchRequest();
        message.Album = Album;
        message.Artist = Artist;
        if (_dynamicmessage != null) {
            message._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
        }
        return message;
    }

    /// <summary>
    /// Declared fields are written first and the dynamic fields last.
    /// </summary>
    public void Serialize(IMessageWriter writer)
    {
        writer.WriteField("Album", _Album);
        if (_Artist != null) {
            writer.WriteField("Artist", _Artist);
        }
        if (_dynamicmessage != null) {
            _dynamicmessage.Serialize(writer);
        }
    }

    /// <summary>
    /// This class declares no object-valued fields, so every nested object is created inside the
    /// dynamic store and returned for the caller to fill in.
    /// </summary>
    public IMessage MakeObjectField(string name)
    {
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        return _dynamicmessage.MakeObjectField(name);
    }

    /// <summary>
    /// prefix is the path to this message and is used only in the error text. With prefix "req", a
    /// missing Album gives "Non-nullable field req/Album is missing". Artist is not checked.
    /// </summary>
    public void Validate(string prefix)
    {
        if (_Album == null) {
            throw new FormatException(string.Format("Non-nullable field {0}/Album is missing", prefix));
        }
    }

    /// <summary>
    /// The private constructor keeps this holder from being created; only its static Instance is
    /// used.
    /// </summary>
    internal class Singleton
    {
        Singleton() {}
        public static readonly UserSearchRequest Instance = new UserSearchRequest();
    }
    /// <summary>
    /// Resets the declared fields only; the dynamic store keeps what it held.
    /// </summary>
    public void Clear() {
        _Album = (string)null;
        _Artist = (string)null;
    }

}
/// <summary>
/// Request that pairs a required AlbumId with a list of FileInfo entries, each validated in turn.
/// </summary>
public class GetMatchingEditionsRequest: IMessage, ICloneable
{
    public GetMatchingEditionsRequest() {}
    public static GetMatchingEditionsRequest Empty
    {
        get {
            return Singleton.Instance;
        }
    }

    public string MessageTypeName
    {
        get {
            return GetType().FullName;
        }
    }
    private DynamicMessage _dynamicmessage;
    /// <summary>
    /// Bit 0 records that AlbumId was assigned through its setter, because a default Sooid cannot
    /// be told apart from an unset one. Validate reads this bit.
    /// </summary>
    private uint _setFlag0;
    private Sooid _AlbumId;
    public Sooid AlbumId {
        get {
            return _AlbumId;
        }
        set {
            _AlbumId = value;
            _setFlag0 |= (1 << 0);
        }
    }
    /// <summary>
    /// The list starts empty. The setter copies the given sequence into a new list, so later
    /// changes to the caller's collection do not reach this message, and passing null makes the
    /// List constructor throw ArgumentNullException.
    /// </summary>
    private List<FileInfo> _Files = new List<FileInfo>();
    public IList<FileInfo> Files {
        get {
            return _Files;
        }
        set {
            _Files = new List<FileInfo>(value);
        }
    }
    public override string ToString() {
        return StringMessageWriter.MessageToStringForLog(this);
    }

    /// <summary>
    /// A repeated field gets one SetField call per element, so "Files" appends the value instead of
    /// replacing the list; three calls leave three entries.
    /// </summary>
    public void SetField(string name, object value)
    {
        switch (name[0])
        {
            case 'A':
                if (name == "AlbumId") {
                    var str = (Sooid)value;
                    AlbumId = str;
                    return;
                }
                break;

            case 'F':
                if (name == "Files") {
                    var str = (FileInfo)value;
                    _Files.Add(str);
                    return;
                }
                break;
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        _dynamicmessage.SetField(name, value);
    }

    public object Clone()
    {
        var message = new GetMatchingEditionsRequest();
        // Going through the setter also marks AlbumId as set in the copy's _setFlag0.
        message.AlbumId = AlbumId;
        // Each FileInfo is cloned, so the copy's list holds new objects rather than the source's
        // entries.
        foreach (var elem in _Files) {
            message.Files.Add((FileInfo)elem.Clone());
        }
        if (_dynamicmessage != null) {
            message._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
        }
        return message;
    }

    public void Serialize(IMessageWriter writer)
    {
        // AlbumId is written unconditionally. Files is always wrapped in BeginArray and EndArray,
        // so an empty list still produces an empty array, and each element is written as an object
        // under the array's name.
        writer.WriteField("AlbumId", _AlbumId);
        writer.BeginArray("Files");
        foreach (var elem in _Files) {
            writer.WriteObject("Files", elem);
        }
        writer.EndArray("Files");
        if (_dynamicmessage != null) {
            _dynamicmessage.Serialize(writer);
        }
    }

    /// <summary>
    /// For "Files", a new FileInfo is appended before it is returned, so the reader fills the
    /// element in place; two calls add two elements.
    /// </summary>
    public IMessage MakeObjectField(string name)
    {
        switch (name) {
            case "Files": {
                var result = new FileInfo();
                _Files.Add(result);
                return result;
            }
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        return _dynamicmessage.MakeObjectField(name);
    }

    /// <summary>
    /// Checks AlbumId first, then each file under an indexed path. With prefix "req", the second
    /// file is validated under "req[1]/Files", and a missing Tags there reads "Non-nullable field
    /// req[1]/Files/Tags is missing". The first failure throws and stops the walk.
    /// </summary>
    public void Validate(string prefix)
    {
        if ((_setFlag0 & (1 << 0)) == 0) {
            throw new FormatException(string.Format("Non-nullable field {0}/AlbumId is missing", prefix));
        }
        int index0 = 0;
        foreach (var elem in _Files) {
            elem.Validate(prefix + "[" + index0 + "]" + "/Files");
            index0++;
        }
    }

    internal class Singleton
    {
        Singleton() {}
        public static readonly GetMatchingEditionsRequest Instance = new GetMatchingEditionsRequest();
    }
    /// <summary>
    /// Empties the existing list object rather than replacing it, so a reference taken earlier from
    /// Files sees the cleared list.
    /// </summary>
    public void Clear() {
        _AlbumId = default(Sooid);
        _Files.Clear();
    }

}
/// <summary>
/// Response that lists matching editions, with an optional LiteMetadata under Dependencies. No
/// field is required, so Validate only descends into what is present.
/// </summary>
public class GetMatchingEditionsResponse: IMessage, ICloneable
{
    public GetMatchingEditionsResponse() {}
    public static GetMatchingEditionsResponse Empty
    {
        get {
            return Singleton.Instance;
        }
    }

    public string MessageTypeName
    {
        get {
            return GetType().FullName;
        }
    }
    private DynamicMessage _dynamicmessage;
    private List<MatchingEdition> _Editions = new List<MatchingEdition>();
    public IList<MatchingEdition> Editions {
        get {
            return _Editions;
        }
        set {
            _Editions = new List<MatchingEdition>(value);
        }
    }
    private LiteMetadata _Dependencies;
    public LiteMetadata Dependencies {
        get {
            return _Dependencies;
        }
        set {
            _Dependencies = value;
        }
    }
    public override string ToString() {
        return StringMessageWriter.MessageToStringForLog(this);
    }

    /// <summary>
    /// Editions appends one element per call, while Dependencies replaces the whole object.
    /// </summary>
    public void SetField(string name, object value)
    {
        switch (name[0])
        {
            case 'E':
                if (name == "Editions") {
                    var str = (MatchingEdition)value;
                    _Editions.Add(str);
                    return;
                }
                break;

            case 'D':
                if (name == "Dependencies") {
                    var str = (LiteMetadata)value;
                    Dependencies = str;
                    return;
                }
                break;
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        _dynamicmessage.SetField(name, value);
    }

    /// <summary>
    /// Editions and Dependencies are cloned element by element and object by object; a null
    /// Dependencies stays null in the copy.
    /// </summary>
    public object Clone()
    {
        var message = new GetMatchingEditionsResponse();
        foreach (var elem in _Editions) {
            message.Editions.Add((MatchingEdition)elem.Clone());
        }
        if (_Dependencies != null) {
            message.Dependencies = (LiteMetadata)_Dependencies.Clone();
        }
        if (_dynamicmessage != null) {
            message._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
        }
        return message;
    }

    /// <summary>
    /// Editions is always emitted as an array, even when empty, and Dependencies is left out when
    /// null.
    /// </summary>
    public void Serialize(IMessageWriter writer)
    {
        writer.BeginArray("Editions");
        foreach (var elem in _Editions) {
            writer.WriteObject("Editions", elem);
        }
        writer.EndArray("Editions");
        if (_Dependencies != null) {
            writer.WriteObject("Dependencies", _Dependencies);
        }
        if (_dynamicmessage != null) {
            _dynamicmessage.Serialize(writer);
        }
    }

    /// <summary>
    /// Each "Dependencies" call replaces the field with a new LiteMetadata and drops any earlier
    /// one, while "Editions" appends a new element.
    /// </summary>
    public IMessage MakeObjectField(string name)
    {
        switch (name) {
            case "Editions": {
                var result = new MatchingEdition();
                _Editions.Add(result);
                return result;
            }
            case "Dependencies": {
                _Dependencies = new LiteMetadata();
                return _Dependencies;
            }
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        return _dynamicmessage.MakeObjectField(name);
    }

    /// <summary>
    /// With prefix "resp", the first edition is checked under "resp[0]/Editions" and Dependencies
    /// under "resp/Dependencies".
    /// </summary>
    public void Validate(string prefix)
    {
        int index0 = 0;
        foreach (var elem in _Editions) {
            elem.Validate(prefix + "[" + index0 + "]" + "/Editions");
            index0++;
        }
        if (_Dependencies != null) {
            _Dependencies.Validate(prefix + "/" + "Dependencies");
        }
    }

    internal class Singleton
    {
        Singleton() {}
        public static readonly GetMatchingEditionsResponse Instance = new GetMatchingEditionsResponse();
    }
    /// <summary>
    /// The list is emptied in place and Dependencies goes back to null.
    /// </summary>
    public void Clear() {
        _Editions.Clear();
        _Dependencies = (LiteMetadata)null;
    }

}
/// <summary>
/// One candidate edition. AlbumId, Confidence and DataQuality are required, while the release
/// details are optional and the track ids and labels are repeated.
/// </summary>
public class MatchingEdition: IMessage, ICloneable
{
    public MatchingEdition() {}
    public static MatchingEdition Empty
    {
        get {
            return Singleton.Instance;
        }
    }

    public string MessageTypeName
    {
        get {
            return GetType().FullName;
        }
    }
    private DynamicMessage _dynamicmessage;
    /// <summary>
    /// Bit 0 marks AlbumId, bit 1 Confidence and bit 2 DataQuality. After setting only AlbumId and
    /// DataQuality the value is 1 | 4 = 5, so Validate reports Confidence as missing.
    /// </summary>
    private uint _setFlag0;
    private Sooid _AlbumId;
    public Sooid AlbumId {
        get {
            return _AlbumId;
        }
        set {
            _AlbumId = value;
            _setFlag0 |= (1 << 0);
        }
    }
    private List<Sooid> _TrackIds = new List<Sooid>();
    public IList<Sooid> TrackIds {
        get {
            return _TrackIds;
        }
        set {
            _TrackIds = new List<Sooid>(value);
        }
    }
    private int _Confidence;
    public int Confidence {
        get {
            return _Confidence;
        }
        set {
            _Confidence = value;
            _setFlag0 |= (1 << 1);
        }
    }
    /// <summary>
    /// A message type from the common namespace, not System.DateTime. Null means no date, and it is
    /// cloned and validated only when present.
    /// </summary>
    private Eldelin.Msg.Common.DateTime _ReleaseDate;
    public Eldelin.Msg.Common.DateTime ReleaseDate {
        get {
            return _ReleaseDate;
        }
        set {
            _ReleaseDate = value;
        }
    }
    /// <summary>
    /// Nullable, so an absent format differs from every enum member.
    /// </summary>
    private ReleaseMediaFormat? _ReleaseMediaFormat;
    public ReleaseMediaFormat? ReleaseMediaFormat {
        get {
            return _ReleaseMediaFormat;
        }
        set {
            _ReleaseMediaFormat = value;
        }
    }
    private string _ReleaseTitle;
    public string ReleaseTitle {
        get {
            return _ReleaseTitle;
        }
        set {
            _ReleaseTitle = value;
        }
    }
    private List<string> _ReleaseLabels = new List<string>();
    public IList<string> ReleaseLabels {
        get {
            return _ReleaseLabels;
        }
        set {
            _ReleaseLabels = new List<string>(value);
        }
    }
    private int _DataQuality;
    public int DataQuality {
        get {
            return _DataQuality;
        }
        set {
            _DataQuality = value;
            _setFlag0 |= (1 << 2);
        }
    }
    public override string ToString() {
        return StringMessageWriter.MessageToStringForLog(this);
    }

    public void SetField(string name, object value)
    {
        switch (name[0])
        {
            case 'A':
                if (name == "AlbumId") {
                    var str = (Sooid)value;
                    AlbumId = str;
                    return;
                }
                break;

            case 'T':
                if (name == "TrackIds") {
                    var str = (Sooid)value;
                    _TrackIds.Add(str);
                    return;
                }
                break;

            case 'C':
                if (name == "Confidence") {
                    var str = (int)value;
                    Confidence = str;
                    return;
                }
                break;

            // Four names share the initial R and are tried in order. Only ReleaseMediaFormat is
            // parsed through EnumHelper.SetFieldParse, whose result is cast to the enum.
            // ReleaseLabels appends a label rather than replacing the list.
            case 'R':
                if (name == "ReleaseDate") {
                    var str = (Eldelin.Msg.Common.DateTime)value;
                    ReleaseDate = str;
                    return;
                }
                if (name == "ReleaseMediaFormat") {
                    var str = (ReleaseMediaFormat)EnumHelper.SetFieldParse(name, typeof(ReleaseMediaFormat), value, ref _dynamicmessage);
                    ReleaseMediaFormat = str;
                    return;
                }
                if (name == "ReleaseTitle") {
                    var str = (string)value;
                    ReleaseTitle = str;
                    return;
                }
                if (name == "ReleaseLabels") {
                    var str = (string)value;
                    _ReleaseLabels.Add(str);
                    return;
                }
                break;

            case 'D':
                if (name == "DataQuality") {
                    var str = (int)value;
                    DataQuality = str;
                    return;
                }
                break;
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        _dynamicmessage.SetField(name, value);
    }

    /// <summary>
    /// TrackIds and ReleaseLabels are copied element by element into the copy's own lists, and
    /// ReleaseDate is cloned when present. The required numbers go through their setters, which
    /// also set their bits in the copy.
    /// </summary>
    public object Clone()
    {
        var message = new MatchingEdition();
        message.AlbumId = AlbumId;
        foreach (var elem in _TrackIds) {
            message.TrackIds.Add(elem);
        }
        message.Confidence = Confidence;
        if (_ReleaseDate != null) {
            message.ReleaseDate = (Eldelin.Msg.Common.DateTime)_ReleaseDate.Clone();
        }
        message.ReleaseMediaFormat = _ReleaseMediaFormat;
        message.ReleaseTitle = ReleaseTitle;
        foreach (var elem in _ReleaseLabels) {
            message.ReleaseLabels.Add(elem);
        }
        message.DataQuality = DataQuality;
        if (_dynamicmessage != null) {
            message._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
        }
        return message;
    }

    /// <summary>
    /// AlbumId, Confidence and DataQuality are always written, even when zero or default. Optional
    /// values are skipped when null, and both lists are always written as arrays.
    /// </summary>
    public void Serialize(IMessageWriter writer)
    {
        writer.WriteField("AlbumId", _AlbumId);
        writer.BeginArray("TrackIds");
        foreach (var elem in _TrackIds) {
            writer.WriteField("TrackIds", elem);
        }
        writer.EndArray("TrackIds");
        writer.WriteField("Confidence", _Confidence);
        if (_ReleaseDate != null) {
            writer.WriteObject("ReleaseDate", _ReleaseDate);
        }
        // A set format is written by its member name, but the Messaging_Unknown member is not
        // written at all, so it serializes the same as null.
        if (_ReleaseMediaFormat != null) {
            if (_ReleaseMediaFormat.Value.ToString() != "Messaging_Unknown") {
                writer.WriteField("ReleaseMediaFormat", _ReleaseMediaFormat.Value.ToString());
            }
        }
        if (_ReleaseTitle != null) {
            writer.WriteField("ReleaseTitle", _ReleaseTitle);
        }
        writer.BeginArray("ReleaseLabels");
        foreach (var elem in _ReleaseLabels) {
            writer.WriteField("ReleaseLabels", elem);
        }
        writer.EndArray("ReleaseLabels");
        writer.WriteField("DataQuality", _DataQuality);
        if (_dynamicmessage != null) {
            _dynamicmessage.Serialize(writer);
        }
    }

    /// <summary>
    /// ReleaseDate is the only declared object field, and each call replaces it with a new, empty
    /// date message.
    /// </summary>
    public IMessage MakeObjectField(string name)
    {
        switch (name) {
            case "ReleaseDate": {
                _ReleaseDate = new Eldelin.Msg.Common.DateTime();
                return _ReleaseDate;
            }
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        return _dynamicmessage.MakeObjectField(name);
    }

    /// <summary>
    /// Checks run in declaration order, so an error inside ReleaseDate is reported before a missing
    /// DataQuality. With prefix "e", the date is validated under "e/ReleaseDate".
    /// </summary>
    public void Validate(string prefix)
    {
        if ((_setFlag0 & (1 << 0)) == 0) {
            throw new FormatException(string.Format("Non-nullable field {0}/AlbumId is missing", prefix));
        }
        if ((_setFlag0 & (1 << 1)) == 0) {
            throw new FormatException(string.Format("Non-nullable field {0}/Confidence is missing", prefix));
        }
        if (_ReleaseDate != null) {
            _ReleaseDate.Validate(prefix + "/" + "ReleaseDate");
        }
        if ((_setFlag0 & (1 << 2)) == 0) {
            throw new FormatException(string.Format("Non-nullable field {0}/DataQuality is missing", prefix));
        }
    }

    internal class Singleton
    {
        Singleton() {}
        public static readonly MatchingEdition Instance = new MatchingEdition();
    }
    /// <summary>
    /// Numbers go back to 0, optional values to null, and the lists are emptied in place.
    /// </summary>
    public void Clear() {
        _AlbumId = default(Sooid);
        _TrackIds.Clear();
        _Confidence = 0;
        _ReleaseDate = (Eldelin.Msg.Common.DateTime)null;
        _ReleaseMediaFormat = (ReleaseMediaFormat?)null;
        _ReleaseTitle = (string)null;
        _ReleaseLabels.Clear();
        _DataQuality = 0;
    }

}
/// <summary>
/// Holds one list of integers under Toc and has no required fields.
/// </summary>
public class CdToc: IMessage, ICloneable
{
    public CdToc() {}
    public static CdToc Empty
    {
        get {
            return Singleton.Instance;
        }
    }

    public string MessageTypeName
    {
        get {
            return GetType().FullName;
        }
    }
    private DynamicMessage _dynamicmessage;
    private List<int> _Toc = new List<int>();
    public IList<int> Toc {
        get {
            return _Toc;
        }
        set {
            _Toc = new List<int>(value);
        }
    }
    public override string ToString() {
        return StringMessageWriter.MessageToStringForLog(this);
    }

    /// <summary>
    /// Each call appends one integer. value must be a boxed int, because unboxing any other type to
    /// int throws InvalidCastException.
    /// </summary>
    public void SetField(string name, object value)
    {
        switch (name[0])
        {
            case 'T':
                if (name == "Toc") {
                    var str = (int)value;
                    _Toc.Add(str);
                    return;
                }
                break;
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        _dynamicmessage.SetField(name, value);
    }

    public object Clone()
    {
        var message = new CdToc();
        foreach (var elem in _Toc) {
            message.Toc.Add(elem);
        }
        if (_dynamicmessage != null) {
            message._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
        }
        return message;
    }

    /// <summary>
    /// Always writes the Toc array, empty or not, with each integer as a field under the array
    /// name.
    /// </summary>
    public void Serialize(IMessageWriter writer)
    {
        writer.BeginArray("Toc");
        foreach (var elem in _Toc) {
            writer.WriteField("Toc", elem);
        }
        writer.EndArray("Toc");
        if (_dynamicmessage != null) {
            _dynamicmessage.Serialize(writer);
        }
    }

    public IMessage MakeObjectField(string name)
    {
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        return _dynamicmessage.MakeObjectField(name);
    }

    /// <summary>
    /// No field is required and no nested message is declared, so there is nothing to check.
    /// </summary>
    public void Validate(string prefix)
    {
    }

    internal class Singleton
    {
        Singleton() {}
        public static readonly CdToc Instance = new CdToc();
    }
    public void Clear() {
        _Toc.Clear();
    }

}
/// <summary>
/// Wraps one required Tags object. Validate rejects a missing Tags and then validates it under
/// "/Tags".
/// </summary>
public class FileInfo: IMessage, ICloneable
{
    public FileInfo() {}
    public static FileInfo Empty
    {
        get {
            return Singleton.Instance;
        }
    }

    public string MessageTypeName
    {
        get {
            return GetType().FullName;
        }
    }
    private DynamicMessage _dynamicmessage;
    private Tags _Tags;
    public Tags Tags {
        get {
            return _Tags;
        }
        set {
            _Tags = value;
        }
    }
    public override string ToString() {
        return StringMessageWriter.MessageToStringForLog(this);
    }

    public void SetField(string name, object value)
    {
        switch (name[0])
        {
            case 'T':
                if (name == "Tags") {
                    var str = (Tags)value;
                    Tags = str;
                    return;
                }
                break;
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        _dynamicmessage.SetField(name, value);
    }

    /// <summary>
    /// Tags is cloned, so the copy gets its own Tags object.
    /// </summary>
    public object Clone()
    {
        var message = new FileInfo();
        message.Tags = (Tags)_Tags.Clone();
        if (_dynamicmessage != null) {
            message._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
        }
        return message;
    }

    /// <summary>
    /// Tags is written unconditionally as an object, matching Validate's treatment of it as
    /// required.
    /// </summary>
    public void Serialize(IMessageWriter writer)
    {
        writer.WriteObject("Tags", _Tags);
        if (_dynamicmessage != null) {
            _dynamicmessage.Serialize(writer);
        }
    }

    /// <summary>
    /// Each "Tags" call replaces the field with a new, empty Tags message for the reader to fill.
    /// </summary>
    public IMessage MakeObjectField(string name)
    {
        switch (name) {
            case "Tags": {
                _Tags = new Tags();
                return _Tags;
            }
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        return _dynamicmessage.MakeObjectField(name);
    }

    public void Validate(string prefix)
    {
        if (_Tags == null) {
            throw new FormatException(string.Format("Non-nullable field {0}/Tags is missing", prefix));
        }
        _Tags.Validate(prefix + "/" + "Tags");
    }

    internal class Singleton
    {
        Singleton() {}
        public static readonly FileInfo Instance = new FileInfo();
    }
    public void Clear() {
        _Tags = (Tags)null;
    }

}
/// <summary>
/// Tag data for one file. LengthMs is the only required field, tracked by bit 0 of _setFlag0, and
/// every string and nullable value is optional and written only when set.
/// </summary>
public class Tags: IMessage, ICloneable
{
    public Tags() {}
    public static Tags Empty
    {
        get {
            return Singleton.Instance;
        }
    }

    public string MessageTypeName
    {
        get {
            return GetType().FullName;
        }
    }
    private DynamicMessage _dynamicmessage;
    private uint _setFlag0;
    private string _OriginalPath;
    public string OriginalPath {
        get {
            return _OriginalPath;
        }
        set {
            _OriginalPath = value;
        }
    }
    private string _Album;
    public string Album {
        get {
            return _Album;
        }
        set {
            _Album = value;
        }
    }
    private string _Artist;
    public string Artist {
        get {
            return _Artist;
        }
        set {
            _Artist = value;
        }
    }
    private string _AlbumArtist;
    public string AlbumArtist {
        get {
            return _AlbumArtist;
        }
        set {
            _AlbumArtist = value;
        }
    }
    private string _Title;
    public string Title {
        get {
            return _Title;
        }
        set {
            _Title = value;
        }
    }
    /// <summary>
    /// Nullable, so a missing number differs from 0. TrackNumber follows the same pattern.
    /// </summary>
    private int? _MediaNumber;
    public int? MediaNumber {
        get {
            return _MediaNumber;
        }
        set {
            _MediaNumber = value;
        }
    }
    private int? _TrackNumber;
    public int? TrackNumber {
        get {
            return _TrackNumber;
        }
        set {
            _TrackNumber = value;
        }
    }
    private int _LengthMs;
    public int LengthMs {
        get {
            return _LengthMs;
        }
        set {
            _LengthMs = value;
            _setFlag0 |= (1 << 0);
        }
    }
    private Sooid? _TidalTrackId;
    public Sooid? TidalTrackId {
        get {
            return _TidalTrackId;
        }
        set {
            _TidalTrackId = value;
        }
    }
    public override string ToString() {
        return StringMessageWriter.MessageToStringForLog(this);
    }

    /// <summary>
    /// Under 'T', Title, TrackNumber and the nullable Sooid field are told apart by full
    /// comparison. For TrackNumber and MediaNumber, value must be a boxed int, which is stored as
    /// an int? that has a value.
    /// </summary>
    public void SetField(string name, object value)
    {
        switch (name[0])
        {
            case 'O':
                if (name == "OriginalPath") {
                    var str = (string)value;
                    OriginalPath = str;
                    return;
                }
                break;

            case 'A':
                if (name == "Album") {
                    var str = (string)value;
                    Album = str;
                    return;
                }
                if (name == "Artist") {
                    var str = (string)value;
                    Artist = str;
                    return;
                }
                if (name == "AlbumArtist") {
                    var str = (string)value;
                    AlbumArtist = str;
                    return;
                }
                break;

            case 'T':
                if (name == "Title") {
                    var str = (string)value;
                    Title = str;
                    return;
                }
                if (name == "TrackNumber") {
                    var str = (int)value;
                    TrackNumber = str;
                    return;
                }
                if (name == "TidalTrackId") {
                    var str = (Sooid)value;
                    TidalTrackId = str;
                    return;
                }
                break;

            case 'M':
                if (name == "MediaNumber") {
                    var str = (int)value;
                    MediaNumber = str;
                    return;
                }
                break;

            case 'L':
                if (name == "LengthMs") {
                    var str = (int)value;
                    LengthMs = str;
                    return;
                }
                break;
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        _dynamicmessage.SetField(name, value);
    }

    /// <summary>
    /// Every field is a string, a number or a nullable value type, so plain assignment copies them.
    /// LengthMs goes through its setter and so marks bit 0 in the copy.
    /// </summary>
    public object Clone()
    {
        var message = new Tags();
        message.OriginalPath = OriginalPath;
        message.Album = Album;
        message.Artist = Artist;
        message.AlbumArtist = AlbumArtist;
        message.Title = Title;
        message.MediaNumber = _MediaNumber;
        message.TrackNumber = _TrackNumber;
        message.LengthMs = LengthMs;
        message.TidalTrackId = _TidalTrackId;
        if (_dynamicmessage != null) {
            message._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
        }
        return message;
    }

    /// <summary>
    /// Nullable values are cast to their underlying types before writing, so a TrackNumber of 3 is
    /// written as the int 3. LengthMs is always written, even when it is 0.
    /// </summary>
    public void Serialize(IMessageWriter writer)
    {
        if (_OriginalPath != null) {
            writer.WriteField("OriginalPath", _OriginalPath);
        }
        if (_Album != null) {
            writer.WriteField("Album", _Album);
        }
        if (_Artist != null) {
            writer.WriteField("Artist", _Artist);
        }
        if (_AlbumArtist != null) {
            writer.WriteField("AlbumArtist", _AlbumArtist);
        }
        if (_Title != null) {
            writer.WriteField("Title", _Title);
        }
        if (_MediaNumber != null) {
            writer.WriteField("MediaNumber", (int)_MediaNumber);
        }
        if (_TrackNumber != null) {
            writer.WriteField("TrackNumber", (int)_TrackNumber);
        }
        writer.WriteField("LengthMs", _LengthMs);
        if (_TidalTrackId != null) {
            writer.WriteField("TidalTrackId", (Sooid)_TidalTrackId);
        }
        if (_dynamicmessage != null) {
            _dynamicmessage.Serialize(writer);
        }
    }

    /// <summary>
    /// Tags declares no object fields, so any nested object name goes to the dynamic store.
    /// </summary>
    public IMessage MakeObjectField(string name)
    {
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        return _dynamicmessage.MakeObjectField(name);
    }

    /// <summary>
    /// 0 is a legal length, so the check uses the set bit rather than the value.
    /// </summary>
    public void Validate(string prefix)
    {
        if ((_setFlag0 & (1 << 0)) == 0) {
            throw new FormatException(string.Format("Non-nullable field {0}/LengthMs is missing", prefix));
        }
    }

    internal class Singleton
    {
        Singleton() {}
        public static readonly Tags Instance = new Tags();
    }
    /// <summary>
    /// Resets every declared field to null, or to 0 for LengthMs.
    /// </summary>
    public void Clear() {
        _OriginalPath = (string)null;
        _Album = (string)null;
        _Artist = (string)null;
        _AlbumArtist = (string)null;
        _Title = (string)null;
        _MediaNumber = (int?)null;
        _TrackNumber = (int?)null;
        _LengthMs = 0;
        _TidalTrackId = (Sooid?)null;
    }

}
/// <summary>
/// Carries one optional translated album id. A null value is left out by Serialize, and Validate
/// has nothing to require.
/// </summary>
public class TranslateAlbumIdResponse: IMessage, ICloneable
{
    public TranslateAlbumIdResponse() {}
    public static TranslateAlbumIdResponse Empty
    {
        get {
            return Singleton.Instance;
        }
    }

    public string MessageTypeName
    {
        get {
            return GetType().FullName;
        }
    }
    private DynamicMessage _dynamicmessage;
    private Sooid? _TranslatedAlbumId;
    public Sooid? TranslatedAlbumId {
        get {
            return _TranslatedAlbumId;
        }
        set {
            _TranslatedAlbumId = value;
        }
    }
    public override string ToString() {
        return StringMessageWriter.MessageToStringForLog(this);
    }

    /// <summary>
    /// value is unboxed as a non-nullable Sooid, so a null value throws rather than clearing the
    /// field.
    /// </summary>
    public void SetField(string name, object value)
    {
        switch (name[0])
        {
            case 'T':
                if (name == "TranslatedAlbumId") {
                    var str = (Sooid)value;
                    TranslatedAlbumId = str;
                    return;
                }
                break;
        }
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        _dynamicmessage.SetField(name, value);
    }

    public object Clone()
    {
        var message = new TranslateAlbumIdResponse();
        message.TranslatedAlbumId = _TranslatedAlbumId;
        if (_dynamicmessage != null) {
            message._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
        }
        return message;
    }

    public void Serialize(IMessageWriter writer)
    {
        if (_TranslatedAlbumId != null) {
            writer.WriteField("TranslatedAlbumId", (Sooid)_TranslatedAlbumId);
        }
        if (_dynamicmessage != null) {
            _dynamicmessage.Serialize(writer);
        }
    }

    public IMessage MakeObjectField(string name)
    {
        if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
        }
        return _dynamicmessage.MakeObjectField(name);
    }

    public void Validate(string prefix)
    {
    }

    internal class Singleton
    {
        Singleton() {}
        public static readonly TranslateAlbumIdResponse Instance = new TranslateAlbumIdResponse();
    }
    public void Clear() {
        _TranslatedAlbumId = (Sooid?)null;
    }

}
/// <summary>
/// Members take values from 0 in order, so SeeAlso is 0 and Messaging_Unknown is 7. Inserting a
/// member before the last one shifts those numbers.
/// </summary>
public enum AlbumRelationshipType
{
    SeeAlso,
    SimilarAlbum,
    WasInfluencedby,
    SoundsSimilar,
    WasInspiredBy,
    IsSequelTo,
    IsParodyOf,
    Messaging_Unknown,
}
/// <summary>
/// Main is 0 and Messaging_Unknown is 5 by position.
/// </summary>
public enum AlbumType
{
    Main,
    Single,
    ExtendedPlay,
    Soundtrack,
    Other,
    Messaging_Unknown,
}
/// <summary>
/// Unknown (0) and Messaging_Unknown (7) are separate members with different values.
/// </summary>
public enum CreditType
{
    Unknown,
    Composer,
    Conductor,
    MainPerformer,
    Performer,
    Ensemble,
    Production,
    Messaging_Unknown,
}
/// <summary>
/// Range is 0, Explicit 1 and Messaging_Unknown 2.
/// </summary>
public enum DateType
{
    Range,
    Explicit,
    Messaging_Unknown,
}
} // namespace Eldelin.Msg.Metadata
