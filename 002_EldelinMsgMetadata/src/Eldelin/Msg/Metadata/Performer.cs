/*
 * Holds one performer's metadata record as a message that can be written and read in a compact
 * binary form, or field by field through writer and reader interfaces. Serialize(Stream) and
 * Deserialize write and read every typed field in one fixed sequence without names, so the two
 * must list the fields in the same order. SetField and MakeObjectField let a reader fill the
 * object by field name. Names the class does not know go into a DynamicMessage that is created on
 * first use, and Serialize(IMessageWriter), Clone and Clear handle it too. Validate checks the two
 * required fields and then recurses into nested messages, while Clone makes a copy with its own
 * lists and cloned nested objects.
 */
using Messaging;
using System;
using System.Collections.Generic;
using System.IO;

namespace Eldelin.Msg.Metadata
{
  /// <summary>
  /// Every property is backed by a private field. Scalar, nullable and object fields start null.
  /// Each list field starts empty and stays non-null, because the list setters copy into a new List
  /// and the List constructor throws on a null argument.
  /// </summary>
  public class Performer : IBinaryMessage, IMessage, System.ICloneable
  {
    /// <summary>
    /// Leaves every field at its initializer, so a new instance fails Validate until PerformerId
    /// and Name are set.
    /// </summary>
    public Performer()
    {

    }
    /// <summary>
    /// Constant for every instance; virtual so a derived type can report its own value.
    /// </summary>
    public virtual int TypeId
    {
      get { return 9; }
    }

    public virtual int SchemaId
    {
      get { return 2; }
    }




    /// <summary>
    /// Holds fields whose names are not among the typed properties. It stays null until SetField or
    /// MakeObjectField falls through to it, or until EnumHelper.SetFieldParse, which receives it by
    /// reference, assigns it. Every method that reads it checks for null first.
    /// </summary>
    private DynamicMessage _dynamicmessage;
    
    /// <summary>
    /// Bit 0x1 records that PerformerId has been assigned through its setter, and Validate tests
    /// this bit instead of testing the field. Only Clear resets it, to 0.
    /// </summary>
    private uint _setFlag0;
    

    /// <summary>
    /// Returns the same shared instance on every call, created once by the nested Singleton class,
    /// so changes made to it are visible to every caller of Empty.
    /// </summary>
    public static Performer Empty
    {
      get { return Performer.Singleton.Instance; }
    }

    /// <summary>
    /// Uses the runtime type, so a subclass reports its own full name rather than this class's.
    /// </summary>
    public string MessageTypeName { get { return GetType().FullName; } }

    private System.Sooid _PerformerId;
    private List<System.Sooid> _SourcePerformerIds = new List<System.Sooid>();
    private string _Name;
    private List<string> _AlsoKnownAs = new List<string>();
    private string _LastFirstName;
    private PerformerType? _Type;
    private Biography _Biography;
    private string _BirthPlace;
    private string _DeathPlace;
    private Eldelin.Msg.Common.DateTime _BirthDate;
    private Eldelin.Msg.Common.DateTime _DeathDate;
    private string _Country;
    private List<YearRange> _YearsActive = new List<YearRange>();
    private List<int> _DecadesActive = new List<int>();
    private List<string> _Periods = new List<string>();
    private Biography _ClassicalBiography;
    private int? _ComposerImportance;
    private List<string> _Genres = new List<string>();
    private List<Image> _Images = new List<Image>();
    private List<RelatedUrl> _RelatedUrls = new List<RelatedUrl>();
    private List<PerformerRelationship> _Relationships = new List<PerformerRelationship>();
    private int? _MainPerformerAlbumCount;
    private int? _WorkCount;
    private int? _GloballyInterestingWorkCount;
    private bool? _IsPick;
    private int? _Rating;
    private int? _Popularity;
    private int? _Importance;
    private int? _Quality;
    private bool? _IsClassicalComposer;
    private long? _ContentHash;
    private long? _Timestamp;
    private IMessage _UserData;
    
    /// <summary>
    /// Any assignment through this setter marks the field present for Validate, even one of a
    /// default value. Writes straight to the backing field, as in Clear, do not set the bit.
    /// </summary>
    public System.Sooid PerformerId
    {
      get { return _PerformerId; }
      set { _PerformerId = value; _setFlag0 = _setFlag0 | 0x1; }
    }

    /// <summary>
    /// As with every list property here, the getter returns the live list, so callers can add to it
    /// in place. The setter copies the given sequence, so later changes to the caller's collection
    /// are not seen here.
    /// </summary>
    public IList<System.Sooid> SourcePerformerIds
    {
      get { return _SourcePerformerIds; }
      set { _SourcePerformerIds = new List<System.Sooid>(value); }
    }

    /// <summary>
    /// Required: Validate treats a null Name as missing.
    /// </summary>
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    public IList<string> AlsoKnownAs
    {
      get { return _AlsoKnownAs; }
      set { _AlsoKnownAs = new List<string>(value); }
    }

    public string LastFirstName
    {
      get { return _LastFirstName; }
      set { _LastFirstName = value; }
    }

    /// <summary>
    /// Null is written as an absent optional integer in the binary form and is left out of writer
    /// output.
    /// </summary>
    public PerformerType? Type
    {
      get { return _Type; }
      set { _Type = value; }
    }

    public Biography Biography
    {
      get { return _Biography; }
      set { _Biography = value; }
    }

    public string BirthPlace
    {
      get { return _BirthPlace; }
      set { _BirthPlace = value; }
    }

    public string DeathPlace
    {
      get { return _DeathPlace; }
      set { _DeathPlace = value; }
    }

    public Eldelin.Msg.Common.DateTime BirthDate
    {
      get { return _BirthDate; }
      set { _BirthDate = value; }
    }

    public Eldelin.Msg.Common.DateTime DeathDate
    {
      get { return _DeathDate; }
      set { _DeathDate = value; }
    }

    public string Country
    {
      get { return _Country; }
      set { _Country = value; }
    }

    public IList<YearRange> YearsActive
    {
      get { return _YearsActive; }
      set { _YearsActive = new List<YearRange>(value); }
    }

    public IList<int> DecadesActive
    {
      get { return _DecadesActive; }
      set { _DecadesActive = new List<int>(value); }
    }

    public IList<string> Periods
    {
      get { return _Periods; }
      set { _Periods = new List<string>(value); }
    }

    public Biography ClassicalBiography
    {
      get { return _ClassicalBiography; }
      set { _ClassicalBiography = value; }
    }

    public int? ComposerImportance
    {
      get { return _ComposerImportance; }
      set { _ComposerImportance = value; }
    }

    public IList<string> Genres
    {
      get { return _Genres; }
      set { _Genres = new List<string>(value); }
    }

    public IList<Image> Images
    {
      get { return _Images; }
      set { _Images = new List<Image>(value); }
    }

    public IList<RelatedUrl> RelatedUrls
    {
      get { return _RelatedUrls; }
      set { _RelatedUrls = new List<RelatedUrl>(value); }
    }

    public IList<PerformerRelationship> Relationships
    {
      get { return _Relationships; }
      set { _Relationships = new List<PerformerRelationship>(value); }
    }

    public int? MainPerformerAlbumCount
    {
      get { return _MainPerformerAlbumCount; }
      set { _MainPerformerAlbumCount = value; }
    }

    public int? WorkCount
    {
      get { return _WorkCount; }
      set { _WorkCount = value; }
    }

    public int? GloballyInterestingWorkCount
    {
      get { return _GloballyInterestingWorkCount; }
      set { _GloballyInterestingWorkCount = value; }
    }

    public bool? IsPick
    {
      get { return _IsPick; }
      set { _IsPick = value; }
    }

    public int? Rating
    {
      get { return _Rating; }
      set { _Rating = value; }
    }

    public int? Popularity
    {
      get { return _Popularity; }
      set { _Popularity = value; }
    }

    public int? Importance
    {
      get { return _Importance; }
      set { _Importance = value; }
    }

    public int? Quality
    {
      get { return _Quality; }
      set { _Quality = value; }
    }

    public bool? IsClassicalComposer
    {
      get { return _IsClassicalComposer; }
      set { _IsClassicalComposer = value; }
    }

    public long? ContentHash
    {
      get { return _ContentHash; }
      set { _ContentHash = value; }
    }

    public long? Timestamp
    {
      get { return _Timestamp; }
      set { _Timestamp = value; }
    }

    /// <summary>
    /// Any message type can be stored here, but Clone also needs it to implement System.ICloneable.
    /// </summary>
    public IMessage UserData
    {
      get { return _UserData; }
      set { _UserData = value; }
    }
    
    /// <summary>
    /// Writes fields by position, with no names or tags, in exactly the order Deserialize reads
    /// them. Adding, removing or reordering a field here without the same change there shifts every
    /// later read. Only typed fields are written, so entries held in the dynamic message do not
    /// reach the binary form.
    /// </summary>
    public virtual void Serialize(System.IO.Stream s)
    {
        // PerformerId and Name use the non-optional writers, while the other scalars and objects
        // use the Optional variants, matching the required and optional readers in Deserialize.
        BinaryMessageUtils.WriteSooid(PerformerId, s);
        BinaryMessageUtils.WriteSooidArray(SourcePerformerIds, s);
        BinaryMessageUtils.WriteString(Name, s);
        BinaryMessageUtils.WriteStringArray(AlsoKnownAs, s);
        BinaryMessageUtils.WriteOptionalString(LastFirstName, s);
        // The enum travels as its underlying int, and null is kept as an absent optional value.
        BinaryMessageUtils.WriteOptionalInteger(Type.HasValue ? (int)Type.Value : (int?)null, s);
        BinaryMessageUtils.WriteOptionalObject(Biography, s);
        BinaryMessageUtils.WriteOptionalString(BirthPlace, s);
        BinaryMessageUtils.WriteOptionalString(DeathPlace, s);
        BinaryMessageUtils.WriteOptionalObject(BirthDate, s);
        BinaryMessageUtils.WriteOptionalObject(DeathDate, s);
        BinaryMessageUtils.WriteOptionalString(Country, s);
        BinaryMessageUtils.WriteObjectArray(YearsActive, s);
        BinaryMessageUtils.WriteIntegerArray(DecadesActive, s);
        BinaryMessageUtils.WriteStringArray(Periods, s);
        BinaryMessageUtils.WriteOptionalObject(ClassicalBiography, s);
        BinaryMessageUtils.WriteOptionalInteger(ComposerImportance, s);
        BinaryMessageUtils.WriteStringArray(Genres, s);
        BinaryMessageUtils.WriteObjectArray(Images, s);
        BinaryMessageUtils.WriteObjectArray(RelatedUrls, s);
        BinaryMessageUtils.WriteObjectArray(Relationships, s);
        BinaryMessageUtils.WriteOptionalInteger(MainPerformerAlbumCount, s);
        BinaryMessageUtils.WriteOptionalInteger(WorkCount, s);
        BinaryMessageUtils.WriteOptionalInteger(GloballyInterestingWorkCount, s);
        BinaryMessageUtils.WriteOptionalBoolean(IsPick, s);
        BinaryMessageUtils.WriteOptionalInteger(Rating, s);
        BinaryMessageUtils.WriteOptionalInteger(Popularity, s);
        BinaryMessageUtils.WriteOptionalInteger(Importance, s);
        BinaryMessageUtils.WriteOptionalInteger(Quality, s);
        BinaryMessageUtils.WriteOptionalBoolean(IsClassicalComposer, s);
        BinaryMessageUtils.WriteOptionalLong(ContentHash, s);
        BinaryMessageUtils.WriteOptionalLong(Timestamp, s);
        BinaryMessageUtils.WriteOptionalMessage(UserData, s);
        }

    /// <summary>
    /// Reads fields from r starting at pos and advances pos past each one, leaving it just after
    /// UserData so a caller can go on reading whatever follows in the same buffer. Each assignment
    /// goes through the property setter, so PerformerId marks itself present and the list setters
    /// copy the returned collections. The dynamic message is left as it was.
    /// </summary>
    public virtual void Deserialize(byte[] r, ref int pos)
    {
        PerformerId = BinaryMessageUtils.ReadSooid(r, ref pos);
        SourcePerformerIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
        Name = BinaryMessageUtils.ReadString(r, ref pos);
        AlsoKnownAs = BinaryMessageUtils.ReadStringArray(r, ref pos);
        LastFirstName = BinaryMessageUtils.ReadOptionalString(r, ref pos);
        int? __Type = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
        // A C# cast from int to an enum does not check the value against the declared members, so
        // an unnamed value read here is kept as it is.
        Type = __Type.HasValue ?(PerformerType)__Type.Value : (PerformerType?)null;
        // Each nested read passes two integers and the full type name to the utility. Both
        // Biography fields pass the same three values, as do both DateTime fields.
        Biography = (Biography)BinaryMessageUtils.ReadOptionalObject(2, 22, "Eldelin.Msg.Metadata.Biography", r, ref pos);
        BirthPlace = BinaryMessageUtils.ReadOptionalString(r, ref pos);
        DeathPlace = BinaryMessageUtils.ReadOptionalString(r, ref pos);
        BirthDate = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
        DeathDate = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
        Country = BinaryMessageUtils.ReadOptionalString(r, ref pos);
        YearsActive = BinaryMessageUtils.ReadObjectArray<YearRange>(2, 21, "Eldelin.Msg.Metadata.YearRange", r, ref pos);
        // The integer array is wrapped in a new list, and the DecadesActive setter then copies it
        // again into its own list.
        DecadesActive = new List<int>(BinaryMessageUtils.ReadIntegerArray(r, ref pos));
        Periods = new List<string>(BinaryMessageUtils.ReadStringArray(r, ref pos));
        ClassicalBiography = (Biography)BinaryMessageUtils.ReadOptionalObject(2, 22, "Eldelin.Msg.Metadata.Biography", r, ref pos);
        ComposerImportance = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
        Genres = new List<string>(BinaryMessageUtils.ReadStringArray(r, ref pos));
        Images = BinaryMessageUtils.ReadObjectArray<Image>(2, 26, "Eldelin.Msg.Metadata.Image", r, ref pos);
        RelatedUrls = BinaryMessageUtils.ReadObjectArray<RelatedUrl>(2, 32, "Eldelin.Msg.Metadata.RelatedUrl", r, ref pos);
        Relationships = BinaryMessageUtils.ReadObjectArray<PerformerRelationship>(2, 8, "Eldelin.Msg.Metadata.PerformerRelationship", r, ref pos);
        MainPerformerAlbumCount = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);

        WorkCount = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);

        GloballyInterestingWorkCount = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);

        IsPick = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);

        Rating = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);

        Popularity = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);

        Importance = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);

        Quality = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);

        IsClassicalComposer = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);

        ContentHash = BinaryMessageUtils.ReadOptionalLong(r, ref pos);
        Timestamp = BinaryMessageUtils.ReadOptionalLong(r, ref pos);
        UserData = BinaryMessageUtils.ReadOptionalMessage(r, ref pos);
      }

    /// <summary>
    /// Sets one field by name, switching first on the name's first character and then comparing the
    /// full name. Scalar names replace the value. Collection names append one element per call, so
    /// SetField("Genres", "Jazz") followed by SetField("Genres", "Blues") leaves two genres. A name
    /// that matches no case, such as "Pxyz", breaks out of its switch section and is stored in the
    /// dynamic message. An empty name throws IndexOutOfRangeException at name[0].
    /// </summary>
    public void SetField(string name, object value)
    {

      switch(name[0])
      {
      
      case 'P': {
      if(name == "PerformerId")     {
        // Each branch casts value directly, and a boxed value type must be exactly the field's
        // type. For example, a boxed long passed for Popularity throws InvalidCastException, and a
        // null passed for an int field throws NullReferenceException.
        System.Sooid tvalue = (System.Sooid)value;
        PerformerId  = tvalue;

        return;
      }

      if(name == "Periods")     {
        string tvalue = (string)value;
        // Appends to the backing list rather than replacing it, so one call adds a single element.
        _Periods.Add(tvalue);
        return;
      }

      if(name == "Popularity")     {
        int tvalue = (int)value;
        Popularity  = tvalue;

        return;
      }
      break;
      }
    
      case 'S': {
      if(name == "SourcePerformerIds")     {
        System.Sooid tvalue = (System.Sooid)value;
        _SourcePerformerIds.Add(tvalue);
        return;
      }
      break;
      }
    
      case 'N': {
      if(name == "Name")     {
        string tvalue = (string)value;
        Name  = tvalue;

        return;
      }
      break;
      }
    
      case 'A': {
      if(name == "AlsoKnownAs")     {
        string tvalue = (string)value;
        _AlsoKnownAs.Add(tvalue);
        return;
      }
      break;
      }
    
      case 'L': {
      if(name == "LastFirstName")     {
        string tvalue = (string)value;
        LastFirstName  = tvalue;

        return;
      }
      break;
      }
    
      case 'T': {
      if(name == "Type")     {
        // The enum is produced by EnumHelper.SetFieldParse, which gets the dynamic message by
        // reference and so can create or replace it.
        PerformerType tvalue = (PerformerType)EnumHelper.SetFieldParse(name, typeof(PerformerType), value, ref _dynamicmessage);
        Type  = tvalue;

        return;
      }

      if(name == "Timestamp")     {
        long tvalue = (long)value;
        Timestamp  = tvalue;

        return;
      }
      break;
      }
    
      case 'B': {
      if(name == "Biography")     {
        Biography tvalue = (Biography)value;
        Biography  = tvalue;

        return;
      }

      if(name == "BirthPlace")     {
        string tvalue = (string)value;
        BirthPlace  = tvalue;

        return;
      }

      if(name == "BirthDate")     {
        Eldelin.Msg.Common.DateTime tvalue = (Eldelin.Msg.Common.DateTime)value;
        BirthDate  = tvalue;

        return;
      }
      break;
      }
    
      case 'D': {
      if(name == "DeathPlace")     {
        string tvalue = (string)value;
        DeathPlace  = tvalue;

        return;
      }

      if(name == "DeathDate")     {
        Eldelin.Msg.Common.DateTime tvalue = (Eldelin.Msg.Common.DateTime)value;
        DeathDate  = tvalue;

        return;
      }

      if(name == "DecadesActive")     {
        int tvalue = (int)value;
        _DecadesActive.Add(tvalue);
        return;
      }
      break;
      }
    
      case 'C': {
      if(name == "Country")     {
        string tvalue = (string)value;
        Country  = tvalue;

        return;
      }

      if(name == "ClassicalBiography")     {
        Biography tvalue = (Biography)value;
        ClassicalBiography  = tvalue;

        return;
      }

      if(name == "ComposerImportance")     {
        int tvalue = (int)value;
        ComposerImportance  = tvalue;

        return;
      }

      if(name == "ContentHash")     {
        long tvalue = (long)value;
        ContentHash  = tvalue;

        return;
      }
      break;
      }
    
      case 'Y': {
      if(name == "YearsActive")     {
        YearRange tvalue = (YearRange)value;
        _YearsActive.Add(tvalue);
        return;
      }
      break;
      }
    
      case 'G': {
      if(name == "Genres")     {
        string tvalue = (string)value;
        _Genres.Add(tvalue);
        return;
      }

      if(name == "GloballyInterestingWorkCount")     {
        int tvalue = (int)value;
        GloballyInterestingWorkCount  = tvalue;

        return;
      }
      break;
      }
    
      case 'I': {
      if(name == "Images")     {
        Image tvalue = (Image)value;
        _Images.Add(tvalue);
        return;
      }

      if(name == "IsPick")     {
        bool tvalue = (bool)value;
        IsPick  = tvalue;

        return;
      }

      if(name == "Importance")     {
        int tvalue = (int)value;
        Importance  = tvalue;

        return;
      }

      if(name == "IsClassicalComposer")     {
        bool tvalue = (bool)value;
        IsClassicalComposer  = tvalue;

        return;
      }
      break;
      }
    
      case 'R': {
      if(name == "RelatedUrls")     {
        RelatedUrl tvalue = (RelatedUrl)value;
        _RelatedUrls.Add(tvalue);
        return;
      }

      if(name == "Relationships")     {
        PerformerRelationship tvalue = (PerformerRelationship)value;
        _Relationships.Add(tvalue);
        return;
      }

      if(name == "Rating")     {
        int tvalue = (int)value;
        Rating  = tvalue;

        return;
      }
      break;
      }
    
      case 'M': {
      if(name == "MainPerformerAlbumCount")     {
        int tvalue = (int)value;
        MainPerformerAlbumCount  = tvalue;

        return;
      }
      break;
      }
    
      case 'W': {
      if(name == "WorkCount")     {
        int tvalue = (int)value;
        WorkCount  = tvalue;

        return;
      }
      break;
      }
    
      case 'Q': {
      if(name == "Quality")     {
        int tvalue = (int)value;
        Quality  = tvalue;

        return;
      }
      break;
      }
    
      case 'U': {
      if(name == "UserData")     {
        IMessage tvalue = (IMessage)value;
        UserData  = tvalue;

        return;
      }
      break;
      }
    
      }
      
      

      // Reached for any name not handled above. The dynamic message is created on first use and
      // kept until Clear.
      if(_dynamicmessage == null)
      {
        _dynamicmessage = new DynamicMessage();
      }
      _dynamicmessage.SetField(name, value);
    }

    /// <summary>
    /// Builds a new Performer and copies each field. Nested messages and message list elements are
    /// copied through their own Clone. Strings and numbers are assigned, with strings shared as
    /// immutable references, and the dynamic message is cloned too. The copy's lists are its own,
    /// so adding to one does not affect the other.
    /// </summary>
    public object Clone()
    {
      Performer rhs = new Performer();
      rhs.PerformerId = PerformerId;
      // Adds to the new instance's empty list through the getter; the setter would make a further
      // copy.
      foreach(System.Sooid p in _SourcePerformerIds)
      {
        rhs.SourcePerformerIds.Add(p);
      }
      rhs.Name = Name;
      foreach(string p in _AlsoKnownAs)
      {
        rhs.AlsoKnownAs.Add(p);
      }
      rhs.LastFirstName = LastFirstName;
      rhs.Type = Type;
      // A null nested object is simply left null on the copy, which starts with it null.
      if(_Biography != null)
      {
        rhs.Biography = (Biography)Biography.Clone();
      }
      rhs.BirthPlace = BirthPlace;
      rhs.DeathPlace = DeathPlace;
      if(_BirthDate != null)
      {
        rhs.BirthDate = (Eldelin.Msg.Common.DateTime)BirthDate.Clone();
      }
      if(_DeathDate != null)
      {
        rhs.DeathDate = (Eldelin.Msg.Common.DateTime)DeathDate.Clone();
      }
      rhs.Country = Country;
      foreach(YearRange p in _YearsActive)
      {
        rhs.YearsActive.Add((YearRange)p.Clone());
      }
      foreach(int p in _DecadesActive)
      {
        rhs.DecadesActive.Add(p);
      }
      foreach(string p in _Periods)
      {
        rhs.Periods.Add(p);
      }
      if(_ClassicalBiography != null)
      {
        rhs.ClassicalBiography = (Biography)ClassicalBiography.Clone();
      }
      rhs.ComposerImportance = ComposerImportance;
      foreach(string p in _Genres)
      {
        rhs.Genres.Add(p);
      }
      foreach(Image p in _Images)
      {
        rhs.Images.Add((Image)p.Clone());
      }
      foreach(RelatedUrl p in _RelatedUrls)
      {
        rhs.RelatedUrls.Add((RelatedUrl)p.Clone());
      }
      foreach(PerformerRelationship p in _Relationships)
      {
        rhs.Relationships.Add((PerformerRelationship)p.Clone());
      }
      rhs.MainPerformerAlbumCount = MainPerformerAlbumCount;

      rhs.WorkCount = WorkCount;

      rhs.GloballyInterestingWorkCount = GloballyInterestingWorkCount;

      rhs.IsPick = IsPick;

      rhs.Rating = Rating;

      rhs.Popularity = Popularity;

      rhs.Importance = Importance;

      rhs.Quality = Quality;

      rhs.IsClassicalComposer = IsClassicalComposer;
      rhs.ContentHash = ContentHash;
      rhs.Timestamp = Timestamp;
      if (_UserData != null)
      {
        // UserData is typed as IMessage, so it is cast to System.ICloneable, and a message type
        // that does not implement it throws InvalidCastException here.
        rhs.UserData = (IMessage)((System.ICloneable)UserData).Clone();
      }
      if(_dynamicmessage != null)
      {
        rhs._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
      }
      return rhs;
    }
    
    /// <summary>
    /// Delegates to StringMessageWriter for a log-oriented text form.
    /// </summary>
    public override string ToString()
    {
        return StringMessageWriter.MessageToStringForLog(this);
    }

    /// <summary>
    /// Writes named fields to the writer in declaration order. PerformerId and Name are written
    /// unconditionally. Each collection is always bracketed by BeginArray and EndArray, so an empty
    /// list still yields an empty array. Optional scalars and nested objects are skipped when null.
    /// </summary>
    public void Serialize(IMessageWriter writer)
    {
      writer.WriteField("PerformerId", _PerformerId); 

      writer.BeginArray("SourcePerformerIds");

      {

        foreach(System.Sooid p in _SourcePerformerIds)
        {
            
            // Each element is written with the array's own name as its field name.
            writer.WriteField("SourcePerformerIds", p);
          }
        }

      writer.EndArray("SourcePerformerIds");    
      writer.WriteField("Name", _Name); 

      writer.BeginArray("AlsoKnownAs");

      {

        foreach(string p in _AlsoKnownAs)
        {
            
            writer.WriteField("AlsoKnownAs", p);
          }
        }

      writer.EndArray("AlsoKnownAs");    
      if(_LastFirstName != null) 
      {

        writer.WriteField("LastFirstName", _LastFirstName); 
      }

      if(_Type != null) 
      {
       // The enum is written by name, and a value whose name is "Messaging_Unknown" is left out as
       // if it were null.
       if(_Type.Value.ToString() != "Messaging_Unknown")
       {
        writer.WriteField("Type", _Type.Value.ToString()); 
       }
      }

      if(_Biography != null) 
      {

        writer.WriteObject("Biography", _Biography);
      }

      if(_BirthPlace != null) 
      {

        writer.WriteField("BirthPlace", _BirthPlace); 
      }

      if(_DeathPlace != null) 
      {

        writer.WriteField("DeathPlace", _DeathPlace); 
      }

      if(_BirthDate != null) 
      {

        writer.WriteObject("BirthDate", _BirthDate);
      }

      if(_DeathDate != null) 
      {

        writer.WriteObject("DeathDate", _DeathDate);
      }

      if(_Country != null) 
      {

        writer.WriteField("Country", _Country); 
      }

      writer.BeginArray("YearsActive");

      {

        foreach(YearRange p in _YearsActive)
        {
            
            writer.WriteObject("YearsActive", p);
          }
        }

      writer.EndArray("YearsActive");    

      writer.BeginArray("DecadesActive");

      {

        foreach(int p in _DecadesActive)
        {
            
            writer.WriteField("DecadesActive", p);
          }
        }

      writer.EndArray("DecadesActive");    

      writer.BeginArray("Periods");

      {

        foreach(string p in _Periods)
        {
            
            writer.WriteField("Periods", p);
          }
        }

      writer.EndArray("Periods");    
      if(_ClassicalBiography != null) 
      {

        writer.WriteObject("ClassicalBiography", _ClassicalBiography);
      }

      if(_ComposerImportance != null) 
      {

        // Optional value types are written through .Value, so the writer receives a plain int,
        // bool or long rather than a nullable.
        writer.WriteField("ComposerImportance", _ComposerImportance.Value); 
      }

      writer.BeginArray("Genres");

      {

        foreach(string p in _Genres)
        {
            
            writer.WriteField("Genres", p);
          }
        }

      writer.EndArray("Genres");    

      writer.BeginArray("Images");

      {

        foreach(Image p in _Images)
        {
            
            writer.WriteObject("Images", p);
          }
        }

      writer.EndArray("Images");    

      writer.BeginArray("RelatedUrls");

      {

        foreach(RelatedUrl p in _RelatedUrls)
        {
            
            writer.WriteObject("RelatedUrls", p);
          }
        }

      writer.EndArray("RelatedUrls");    

      writer.BeginArray("Relationships");

      {

        foreach(PerformerRelationship p in _Relationships)
        {
            
            writer.WriteObject("Relationships", p);
          }
        }

      writer.EndArray("Relationships");    
      if(_MainPerformerAlbumCount != null) 
      {

        writer.WriteField("MainPerformerAlbumCount", _MainPerformerAlbumCount.Value); 
      }

      if(_WorkCount != null) 
      {

        writer.WriteField("WorkCount", _WorkCount.Value); 
      }

      if(_GloballyInterestingWorkCount != null) 
      {

        writer.WriteField("GloballyInterestingWorkCount", _GloballyInterestingWorkCount.Value); 
      }

      if(_IsPick != null) 
      {

        writer.WriteField("IsPick", _IsPick.Value); 
      }

      if(_Rating != null) 
      {

        writer.WriteField("Rating", _Rating.Value); 
      }

      if(_Popularity != null) 
      {

        writer.WriteField("Popularity", _Popularity.Value); 
      }

      if(_Importance != null) 
      {

        writer.WriteField("Importance", _Importance.Value); 
      }

      if(_Quality != null) 
      {

        writer.WriteField("Quality", _Quality.Value); 
      }

      if(_IsClassicalComposer != null) 
      {

        writer.WriteField("IsClassicalComposer", _IsClassicalComposer.Value); 
      }

      if(_ContentHash != null) 
      {

        writer.WriteField("ContentHash", _ContentHash.Value); 
      }

      if(_Timestamp != null) 
      {

        writer.WriteField("Timestamp", _Timestamp.Value); 
      }

      if(_UserData != null) 
      {

        // UserData, typed only as IMessage, uses WriteMessage, while nested fields of known types
        // use WriteObject.
        writer.WriteMessage("UserData", _UserData); 
      }

      // Fields stored by name in the dynamic message are written after all the typed fields.
      if(_dynamicmessage != null) 
      {
        _dynamicmessage.Serialize(writer);
      }
    }

    /// <summary>
    /// Creates the nested message for a named object field and returns it for the caller to fill,
    /// so a reader can build nested values field by field. A single object field is replaced by a
    /// fresh instance, discarding any earlier value. A list field gets a new element appended, and
    /// that element is returned. Names not matched here, including scalar field names, go to the
    /// dynamic message.
    /// </summary>
    public IMessage MakeObjectField(string name)
    {
      
      switch(name[0])
      {
      
      case 'B': {
      if(name == "Biography")     {
        _Biography = new Biography();
        return _Biography;
      }

      if(name == "BirthDate")     {
        _BirthDate = new Eldelin.Msg.Common.DateTime();
        return _BirthDate;
      }
      break;
      }
    
      case 'D': {
      if(name == "DeathDate")     {
        _DeathDate = new Eldelin.Msg.Common.DateTime();
        return _DeathDate;
      }
      break;
      }
    
      case 'Y': {
      if(name == "YearsActive")     {
        YearRange tvalue = new YearRange();
        _YearsActive.Add(tvalue);
        return tvalue;
      }
      break;
      }
    
      case 'C': {
      if(name == "ClassicalBiography")     {
        _ClassicalBiography = new Biography();
        return _ClassicalBiography;
      }
      break;
      }
    
      case 'I': {
      if(name == "Images")     {
        Image tvalue = new Image();
        _Images.Add(tvalue);
        return tvalue;
      }
      break;
      }
    
      case 'R': {
      if(name == "RelatedUrls")     {
        RelatedUrl tvalue = new RelatedUrl();
        _RelatedUrls.Add(tvalue);
        return tvalue;
      }

      if(name == "Relationships")     {
        PerformerRelationship tvalue = new PerformerRelationship();
        _Relationships.Add(tvalue);
        return tvalue;
      }
      break;
      }
    
      case 'U': {
      // Returns null for UserData, which is typed only as IMessage, so callers must handle a null
      // result instead of filling an object.
      if(name == "UserData")     {
        return null;
      }
      break;
      }
    
      }

      if(_dynamicmessage == null)
      {
        _dynamicmessage = new DynamicMessage();
      }
      return _dynamicmessage.MakeObjectField(name);
    }

    /// <summary>
    /// Throws FormatException on the first problem found: first a missing PerformerId (presence bit
    /// clear), then a null Name, then any failure reported by nested messages and list elements.
    /// The prefix builds a path for the error text; for example, prefix "/p" with a third image
    /// gives that image "/p[2]/Images". String and integer lists, optional scalars, UserData and
    /// dynamic message fields are not checked.
    /// </summary>
    public void Validate(string prefix)
    {
      if((_setFlag0 & 0x1) == 0)
      {
        throw new FormatException(string.Format("Non-nullable field {0}/PerformerId is missing", prefix));
      }
      if(_Name == null)
      {
        throw new FormatException(string.Format("Non-nullable field {0}/Name is missing", prefix));
      }
      if(_Biography != null)
      {
        _Biography.Validate(prefix + "/Biography");
      }
      if(_BirthDate != null)
      {
        _BirthDate.Validate(prefix + "/BirthDate");
      }
      if(_DeathDate != null)
      {
        _DeathDate.Validate(prefix + "/DeathDate");
      }
      
      // The same counter is reset before each list, so indexes start at 0 for every list.
      int i = 0;
      foreach(YearRange p in _YearsActive)
      {
        p.Validate(prefix + "[" + i + "]" + "/YearsActive");
        ++i;
      }
      if(_ClassicalBiography != null)
      {
        _ClassicalBiography.Validate(prefix + "/ClassicalBiography");
      }
      
      i = 0;
      foreach(Image p in _Images)
      {
        p.Validate(prefix + "[" + i + "]" + "/Images");
        ++i;
      }
      
      i = 0;
      foreach(RelatedUrl p in _RelatedUrls)
      {
        p.Validate(prefix + "[" + i + "]" + "/RelatedUrls");
        ++i;
      }
      
      i = 0;
      foreach(PerformerRelationship p in _Relationships)
      {
        p.Validate(prefix + "[" + i + "]" + "/Relationships");
        ++i;
      }
    }
    
    /// <summary>
    /// Returns the instance to its freshly constructed state: scalars null or default, lists
    /// emptied in place, presence bit cleared and dynamic message dropped. Because the lists are
    /// cleared rather than replaced, a list obtained earlier from a getter is emptied too.
    /// </summary>
    public void Clear()
    {
      
      // Written to the field directly, so the presence bit is cleared only by the _setFlag0
      // assignment further down.
      _PerformerId = new System.Sooid();

      _SourcePerformerIds.Clear();

      _Name = null;

      _AlsoKnownAs.Clear();

      _LastFirstName = null;

      // new T?() is the null value of the nullable type.
      _Type = new PerformerType?();

      if(_Biography != null)
      {
        _Biography = null;
      }

      _BirthPlace = null;

      _DeathPlace = null;

      if(_BirthDate != null)
      {
        _BirthDate = null;
      }

      if(_DeathDate != null)
      {
        _DeathDate = null;
      }

      _Country = null;

      _YearsActive.Clear();

      _DecadesActive.Clear();

      _Periods.Clear();

      if(_ClassicalBiography != null)
      {
        _ClassicalBiography = null;
      }

      _ComposerImportance = new int?();

      _Genres.Clear();

      _Images.Clear();

      _RelatedUrls.Clear();

      _Relationships.Clear();

      _MainPerformerAlbumCount = new int?();

      _WorkCount = new int?();

      _GloballyInterestingWorkCount = new int?();

      _IsPick = new bool?();

      _Rating = new int?();

      _Popularity = new int?();

      _Importance = new int?();

      _Quality = new int?();

      _IsClassicalComposer = new bool?();

      _ContentHash = new long?();

      _Timestamp = new long?();

      if(_UserData != null)
      {
        _UserData = null;
      }
      _setFlag0 = 0;
      // Dropping the dynamic message discards every field that was stored by name.
      _dynamicmessage = null;
    }

    /// <summary>
    /// Holder for the instance returned by Empty. Its explicit static constructor means the type is
    /// not beforefieldinit under C# rules, so Instance is created when Singleton is first accessed.
    /// </summary>
    internal class Singleton
    {
      static Singleton() { }

      /// <summary>
      /// Private, so no Singleton objects are created and only the static field is used.
      /// </summary>
      private Singleton() { }

      /// <summary>
      /// The one Performer shared through Performer.Empty; it starts with every field unset.
      /// </summary>
      public static Performer Instance = new Performer();
    }
    
  }
}
