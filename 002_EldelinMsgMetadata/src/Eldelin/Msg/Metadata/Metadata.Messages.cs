/*
 * Defines three message types, CatalogNumber, WorkLite and Section, each of which carries its
 * fields in two encodings. One is a positional binary form written to a Stream and read back from
 * a byte array with a shared cursor; the other is a named form pushed field by field to an
 * IMessageWriter. The named form is read back through SetField for scalar values and
 * MakeObjectField for nested objects. Any name a class does not recognise is kept in a lazily
 * created DynamicMessage, which is cloned, serialized and cleared along with the declared fields.
 * Validate checks required fields after loading and throws FormatException on the first one
 * missing; WorkLite holds CatalogNumber values in a list, so its clone, serialization and
 * validation call into CatalogNumber's.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Messaging;

namespace Eldelin.Msg.Metadata
{
  /// <summary>
  /// SystemName and Number are required, since Validate rejects a null in either; IsPartial is
  /// optional and is carried as a nullable Boolean.
  /// </summary>
  public class CatalogNumber : IBinaryMessage {
    /// <summary>
    /// Holds fields set by name that this class does not declare. It stays null until SetField or
    /// MakeObjectField first needs it, and Clone, Serialize(IMessageWriter) and Clear all test for
    /// null before touching it.
    /// </summary>
    DynamicMessage _dynamicmessage;
    private String _SystemName;
    private String _Number;
    private Nullable<Boolean> _IsPartial;

    /// <summary>
    /// WorkLite.Deserialize passes schema 2 and type 13 when reading its CatalogNumbers list,
    /// matching these two values, so changing them here needs the same change there.
    /// </summary>
    public virtual int TypeId { get { return 13; } }
    public virtual int SchemaId { get { return 2; } }
    /// <summary>
    /// Every call returns the same shared instance held by Singleton. The properties have public
    /// setters, so a change made through Empty is seen by every other caller of Empty.
    /// </summary>
    public static CatalogNumber Empty { get { return Singleton.Instance; } }

    public string MessageTypeName { get { return GetType().FullName; } }
    public String SystemName {
      get { return _SystemName; }
      set { _SystemName = value; }
    }
    public String Number {
      get { return _Number; }
      set { _Number = value; }
    }
    public Nullable<Boolean> IsPartial {
      get { return _IsPartial; }
      set { _IsPartial = value; }
    }

    public CatalogNumber()
    {
    }

    /// <summary>
    /// Writes the three fields back to back with no names or tags, so Deserialize must read them in
    /// exactly this order; adding, removing or reordering a field here needs the same change there.
    /// </summary>
    public virtual void Serialize(Stream s) {
      BinaryMessageUtils.WriteString(SystemName, s) ;
      BinaryMessageUtils.WriteString(Number, s) ;
      BinaryMessageUtils.WriteOptionalBoolean(IsPartial, s) ;
    }

    /// <summary>
    /// Reads from r starting at pos, and each read call advances pos past what it consumed. After
    /// return pos points just past this message, which lets a containing message such as WorkLite
    /// go on reading its next field from the same buffer.
    /// </summary>
    public virtual void Deserialize(byte[] r, ref int pos) {
      SystemName = BinaryMessageUtils.ReadString(r, ref pos) ;
      Number = BinaryMessageUtils.ReadString(r, ref pos) ;
      IsPartial = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos) ;
    }    

    public override String ToString() {
      return StringMessageWriter.MessageToStringForLog(this);
    }

    /// <summary>
    /// Dispatches on the first character, then compares the full name, so a name such as "Size"
    /// starts with 'S' but matches nothing and falls through to the dynamic store. An empty name
    /// throws IndexOutOfRangeException at name[0]. A value of the wrong type throws
    /// InvalidCastException; a null value for IsPartial throws NullReferenceException when unboxed,
    /// while null for the string fields is stored as is.
    /// </summary>
    public void SetField(string name, object value) {
      switch (name[0]) {
        case 'S':
          if (name.Equals("SystemName")) {
            String typed_value = (String)value;
            SystemName = typed_value;
            return;
          }
          break;
        case 'N':
          if (name.Equals("Number")) {
            String typed_value = (String)value;
            Number = typed_value;
            return;
          }
          break;
        case 'I':
          if (name.Equals("IsPartial")) {
            Boolean typed_value = (Boolean)value;
            IsPartial = typed_value;
            return;
          }
          break;
      }
      // Reached for any name not matched above, so an unknown field is kept rather than rejected,
      // and it is serialized after the declared fields.
      if (_dynamicmessage == null) {
        _dynamicmessage = new DynamicMessage();
      }
      _dynamicmessage.SetField(name, value);
    }    

    /// <summary>
    /// Strings are shared between the copy and the source. The dynamic store is copied through
    /// DynamicMessage.Clone rather than assigned by reference.
    /// </summary>
    public object Clone() {
      CatalogNumber result = new CatalogNumber();
      result.SystemName = SystemName;
      result.Number = Number;
      result.IsPartial = IsPartial;
      if (_dynamicmessage != null) {
        result._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
      }
      return result;
    }

    /// <summary>
    /// SystemName and Number are always written, even when null, while IsPartial is written only
    /// when it has a value; dynamic fields follow the declared ones.
    /// </summary>
    public void Serialize(IMessageWriter writer) {
      writer.WriteField("SystemName", _SystemName);
      writer.WriteField("Number", _Number);
      if (_IsPartial != null) {
        writer.WriteField("IsPartial", _IsPartial.Value);
      }
      if (_dynamicmessage != null) {
        _dynamicmessage.Serialize(writer);
      }
    }

    /// <summary>
    /// CatalogNumber declares no nested-object fields, so every name goes to the dynamic store,
    /// which is created on first use.
    /// </summary>
    public IMessage MakeObjectField(string name) {
      if (_dynamicmessage == null) {
        _dynamicmessage = new DynamicMessage();
      }
      return _dynamicmessage.MakeObjectField(name);
    }

    /// <summary>
    /// Checks only the two required strings. The prefix is this message's path inside its parent:
    /// when WorkLite validates with prefix "w", its first catalog number fails as "Non-nullable
    /// field w[0]/CatalogNumbers/SystemName is missing".
    /// </summary>
    public void Validate(String prefix) {
      if (_SystemName == null) {
        throw new System.FormatException(String.Format("Non-nullable field {0}/SystemName is missing", prefix));
      }
      if (_Number == null) {
        throw new System.FormatException(String.Format("Non-nullable field {0}/Number is missing", prefix));
      }
    }

    /// <summary>
    /// Resets every field, the dynamic store included, so the instance can be filled again by
    /// Deserialize or SetField.
    /// </summary>
    public void Clear() {
      _SystemName = null;
      _Number = null;
      _IsPartial = null;
      _dynamicmessage = null;
    }

    /// <summary>
    /// Holder for the instance returned by Empty; the private constructor prevents creating
    /// Singleton objects.
    /// </summary>
    internal class Singleton
    {
      private Singleton() {}
      static public CatalogNumber Instance = new CatalogNumber();
    }
  }
}

namespace Eldelin.Msg.Metadata
{
  /// <summary>
  /// WorkId, ComposerId and Title are required. The list fields start as empty lists and the list
  /// setters cannot make them null, since the List copy constructor throws ArgumentNullException on
  /// null.
  /// </summary>
  public class WorkLite : IBinaryMessage {
    DynamicMessage _dynamicmessage;
    /// <summary>
    /// Bit 1 records that WorkId has been assigned and bit 2 that ComposerId has. Validate tests
    /// these bits rather than the values, so any assignment counts, even of a default Sooid; Clear
    /// sets the field back to 0.
    /// </summary>
    uint _setFlag0;
    private System.Sooid _WorkId;
    private List<System.Sooid> _SourceWorkIds = new List<System.Sooid>();
    private List<System.Sooid> _ComposerIds = new List<System.Sooid>();
    private System.Sooid _ComposerId;
    private String _Title;
    private Nullable<Int32> _PerformanceCount;
    private String _Period;
    private String _Form;
    private Description _Description;
    private List<Image> _Images = new List<Image>();
    private String _MainClassificationNumber;
    private String _SecondaryClassificationNumber;
    private Eldelin.Msg.Common.DateTime _CompositionStartDate;
    private Eldelin.Msg.Common.DateTime _CompositionEndDate;
    private Nullable<Int32> _LengthSeconds;
    private Nullable<Boolean> _IsGloballyInteresting;
    private List<CatalogNumber> _CatalogNumbers = new List<CatalogNumber>();
    private List<System.Sooid> _SampleAlbumCoverIds = new List<System.Sooid>();

    public virtual int TypeId { get { return 14; } }
    public virtual int SchemaId { get { return 2; } }
    public static WorkLite Empty { get { return Singleton.Instance; } }

    public string MessageTypeName { get { return GetType().FullName; } }
    public System.Sooid WorkId {
      get { return _WorkId; }
      // Only the setter sets bit 1; writing _WorkId directly, as Clear does, leaves the flags
      // unchanged.
      set { _WorkId = value; _setFlag0 |= (uint)1;}
    }
    public IList<System.Sooid> SourceWorkIds {
      get { return _SourceWorkIds; }
      // Copies the given sequence into a new list, so later changes to the caller's list are not
      // seen. The getter returns the live list, which callers may add to; the other list
      // properties work the same way.
      set { _SourceWorkIds = new List<System.Sooid>(value); }
    }
    public IList<System.Sooid> ComposerIds {
      get { return _ComposerIds; }
      set { _ComposerIds = new List<System.Sooid>(value); }
    }
    public System.Sooid ComposerId {
      get { return _ComposerId; }
      // Sets bit 2, the flag Validate checks for ComposerId.
      set { _ComposerId = value; _setFlag0 |= (uint)2;}
    }
    public String Title {
      get { return _Title; }
      set { _Title = value; }
    }
    public Nullable<Int32> PerformanceCount {
      get { return _PerformanceCount; }
      set { _PerformanceCount = value; }
    }
    public String Period {
      get { return _Period; }
      set { _Period = value; }
    }
    public String Form {
      get { return _Form; }
      set { _Form = value; }
    }
    public Description Description {
      get { return _Description; }
      set { _Description = value; }
    }
    public IList<Image> Images {
      get { return _Images; }
      set { _Images = new List<Image>(value); }
    }
    public String MainClassificationNumber {
      get { return _MainClassificationNumber; }
      set { _MainClassificationNumber = value; }
    }
    public String SecondaryClassificationNumber {
      get { return _SecondaryClassificationNumber; }
      set { _SecondaryClassificationNumber = value; }
    }
    public Eldelin.Msg.Common.DateTime CompositionStartDate {
      get { return _CompositionStartDate; }
      set { _CompositionStartDate = value; }
    }
    public Eldelin.Msg.Common.DateTime CompositionEndDate {
      get { return _CompositionEndDate; }
      set { _CompositionEndDate = value; }
    }
    public Nullable<Int32> LengthSeconds {
      get { return _LengthSeconds; }
      set { _LengthSeconds = value; }
    }
    public Nullable<Boolean> IsGloballyInteresting {
      get { return _IsGloballyInteresting; }
      set { _IsGloballyInteresting = value; }
    }
    public IList<CatalogNumber> CatalogNumbers {
      get { return _CatalogNumbers; }
      set { _CatalogNumbers = new List<CatalogNumber>(value); }
    }
    public IList<System.Sooid> SampleAlbumCoverIds {
      get { return _SampleAlbumCoverIds; }
      set { _SampleAlbumCoverIds = new List<System.Sooid>(value); }
    }

    public WorkLite()
    {
    }

    /// <summary>
    /// Field order here is the wire format: Deserialize reads in the same order with no tags, so
    /// the two methods must change together. Required fields use WriteSooid and WriteString,
    /// optional ones the WriteOptional forms, and the list writers are called whether or not the
    /// list is empty.
    /// </summary>
    public virtual void Serialize(Stream s) {
      BinaryMessageUtils.WriteSooid(WorkId, s) ;
      BinaryMessageUtils.WriteSooidArray(SourceWorkIds , s) ;
      BinaryMessageUtils.WriteSooidArray(ComposerIds , s) ;
      BinaryMessageUtils.WriteSooid(ComposerId, s) ;
      BinaryMessageUtils.WriteString(Title, s) ;
      BinaryMessageUtils.WriteOptionalInteger(PerformanceCount, s) ;
      BinaryMessageUtils.WriteOptionalString(Period, s) ;
      BinaryMessageUtils.WriteOptionalString(Form, s) ;
      // Nested values go to the same stream, and Deserialize decodes them from the same buffer and
      // cursor as the surrounding fields, so a nested type's own field order is part of this
      // layout.
      BinaryMessageUtils.WriteOptionalObject(Description, s) ;
      BinaryMessageUtils.WriteObjectArray<Image>(Images, s) ;
      BinaryMessageUtils.WriteOptionalString(MainClassificationNumber, s) ;
      BinaryMessageUtils.WriteOptionalString(SecondaryClassificationNumber, s) ;
      BinaryMessageUtils.WriteOptionalObject(CompositionStartDate, s) ;
      BinaryMessageUtils.WriteOptionalObject(CompositionEndDate, s) ;
      BinaryMessageUtils.WriteOptionalInteger(LengthSeconds, s) ;
      BinaryMessageUtils.WriteOptionalBoolean(IsGloballyInteresting, s) ;
      BinaryMessageUtils.WriteObjectArray<CatalogNumber>(CatalogNumbers, s) ;
      BinaryMessageUtils.WriteSooidArray(SampleAlbumCoverIds , s) ;
    }

    /// <summary>
    /// Each read advances pos. Assigning through the properties sets the WorkId and ComposerId flag
    /// bits, so a fully read message passes those Validate checks, and the list setters copy the
    /// lists returned by the reader.
    /// </summary>
    public virtual void Deserialize(byte[] r, ref int pos) {
      WorkId = BinaryMessageUtils.ReadSooid(r, ref pos) ;
      SourceWorkIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
      ComposerIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
      ComposerId = BinaryMessageUtils.ReadSooid(r, ref pos) ;
      Title = BinaryMessageUtils.ReadString(r, ref pos) ;
      PerformanceCount = BinaryMessageUtils.ReadOptionalInteger(r, ref pos) ;
      Period = BinaryMessageUtils.ReadOptionalString(r, ref pos) ;
      Form = BinaryMessageUtils.ReadOptionalString(r, ref pos) ;
      // The two numbers and the type name are passed to the reader for the nested message; for
      // CatalogNumbers below, 2 and 13 match CatalogNumber's SchemaId and TypeId.
      Description = (Description)BinaryMessageUtils.ReadOptionalObject(2, 20, "Eldelin.Msg.Metadata.Description", r, ref pos) ;
      Images = BinaryMessageUtils.ReadObjectArray<Image>(2, 26, "Eldelin.Msg.Metadata.Image", r, ref pos);
      MainClassificationNumber = BinaryMessageUtils.ReadOptionalString(r, ref pos) ;
      SecondaryClassificationNumber = BinaryMessageUtils.ReadOptionalString(r, ref pos) ;
      CompositionStartDate = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos) ;
      CompositionEndDate = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos) ;
      LengthSeconds = BinaryMessageUtils.ReadOptionalInteger(r, ref pos) ;
      IsGloballyInteresting = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos) ;
      CatalogNumbers = BinaryMessageUtils.ReadObjectArray<CatalogNumber>(2, 13, "Eldelin.Msg.Metadata.CatalogNumber", r, ref pos);
      SampleAlbumCoverIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
    }    

    public override String ToString() {
      return StringMessageWriter.MessageToStringForLog(this);
    }

    /// <summary>
    /// Uses the same first-letter dispatch as CatalogNumber, but the list fields take one element
    /// per call and append it. Calling SetField("ComposerIds", id) twice therefore yields two
    /// entries. A null value for PerformanceCount, LengthSeconds or IsGloballyInteresting throws
    /// NullReferenceException when unboxed.
    /// </summary>
    public void SetField(string name, object value) {
      switch (name[0]) {
        case 'W':
          if (name.Equals("WorkId")) {
            System.Sooid typed_value = (System.Sooid)value;
            WorkId = typed_value;
            return;
          }
          break;
        case 'S':
          if (name.Equals("SourceWorkIds")) {
            System.Sooid typed_value = (System.Sooid)value;
            _SourceWorkIds.Add(typed_value);
            return;
          }
          if (name.Equals("SecondaryClassificationNumber")) {
            String typed_value = (String)value;
            SecondaryClassificationNumber = typed_value;
            return;
          }
          if (name.Equals("SampleAlbumCoverIds")) {
            System.Sooid typed_value = (System.Sooid)value;
            _SampleAlbumCoverIds.Add(typed_value);
            return;
          }
          break;
        case 'C':
          if (name.Equals("ComposerIds")) {
            System.Sooid typed_value = (System.Sooid)value;
            _ComposerIds.Add(typed_value);
            return;
          }
          if (name.Equals("ComposerId")) {
            System.Sooid typed_value = (System.Sooid)value;
            ComposerId = typed_value;
            return;
          }
          if (name.Equals("CompositionStartDate")) {
            Eldelin.Msg.Common.DateTime typed_value = (Eldelin.Msg.Common.DateTime)value;
            CompositionStartDate = typed_value;
            return;
          }
          if (name.Equals("CompositionEndDate")) {
            Eldelin.Msg.Common.DateTime typed_value = (Eldelin.Msg.Common.DateTime)value;
            CompositionEndDate = typed_value;
            return;
          }
          // Appends an existing CatalogNumber; MakeObjectField is the other route, which appends a
          // new empty element for the caller to fill.
          if (name.Equals("CatalogNumbers")) {
            CatalogNumber typed_value = (CatalogNumber)value;
            _CatalogNumbers.Add(typed_value);
            return;
          }
          break;
        case 'T':
          if (name.Equals("Title")) {
            String typed_value = (String)value;
            Title = typed_value;
            return;
          }
          break;
        case 'P':
          if (name.Equals("PerformanceCount")) {
            Int32 typed_value = (Int32)value;
            PerformanceCount = typed_value;
            return;
          }
          if (name.Equals("Period")) {
            String typed_value = (String)value;
            Period = typed_value;
            return;
          }
          break;
        case 'F':
          if (name.Equals("Form")) {
            String typed_value = (String)value;
            Form = typed_value;
            return;
          }
          break;
        case 'D':
          if (name.Equals("Description")) {
            Description typed_value = (Description)value;
            Description = typed_value;
            return;
          }
          break;
        case 'I':
          if (name.Equals("Images")) {
            Image typed_value = (Image)value;
            _Images.Add(typed_value);
            return;
          }
          if (name.Equals("IsGloballyInteresting")) {
            Boolean typed_value = (Boolean)value;
            IsGloballyInteresting = typed_value;
            return;
          }
          break;
        case 'M':
          if (name.Equals("MainClassificationNumber")) {
            String typed_value = (String)value;
            MainClassificationNumber = typed_value;
            return;
          }
          break;
        case 'L':
          if (name.Equals("LengthSeconds")) {
            Int32 typed_value = (Int32)value;
            LengthSeconds = typed_value;
            return;
          }
          break;
      }
      // Unmatched names, including ones whose first letter has a case above, land here, such as
      // "Composer" under 'C'.
      if (_dynamicmessage == null) {
        _dynamicmessage = new DynamicMessage();
      }
      _dynamicmessage.SetField(name, value);
    }    

    /// <summary>
    /// Nested messages and the elements of Images and CatalogNumbers are cloned, while Sooid
    /// elements and strings are carried over as they are. The copy's lists are the ones its
    /// constructor created, filled by Add. Description and the two dates are cloned only when
    /// non-null, otherwise the copy keeps null. WorkId and ComposerId are assigned through their
    /// setters, so both flag bits are set on the copy.
    /// </summary>
    public object Clone() {
      WorkLite result = new WorkLite();
      result.WorkId = WorkId;
      foreach (System.Sooid elem in _SourceWorkIds) {
        result.SourceWorkIds.Add(elem);
      }
      foreach (System.Sooid elem in _ComposerIds) {
        result.ComposerIds.Add(elem);
      }
      result.ComposerId = ComposerId;
      result.Title = Title;
      result.PerformanceCount = PerformanceCount;
      result.Period = Period;
      result.Form = Form;
      if (_Description != null) {
        result.Description = (Description)Description.Clone();
      }
      foreach (Image elem in _Images) {
        result.Images.Add((Image)elem.Clone());
      }
      result.MainClassificationNumber = MainClassificationNumber;
      result.SecondaryClassificationNumber = SecondaryClassificationNumber;
      if (_CompositionStartDate != null) {
        result.CompositionStartDate = (Eldelin.Msg.Common.DateTime)CompositionStartDate.Clone();
      }
      if (_CompositionEndDate != null) {
        result.CompositionEndDate = (Eldelin.Msg.Common.DateTime)CompositionEndDate.Clone();
      }
      result.LengthSeconds = LengthSeconds;
      result.IsGloballyInteresting = IsGloballyInteresting;
      foreach (CatalogNumber elem in _CatalogNumbers) {
        result.CatalogNumbers.Add((CatalogNumber)elem.Clone());
      }
      foreach (System.Sooid elem in _SampleAlbumCoverIds) {
        result.SampleAlbumCoverIds.Add(elem);
      }
      if (_dynamicmessage != null) {
        result._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
      }
      return result;
    }

    /// <summary>
    /// Writes required fields unconditionally and optional scalars and objects only when non-null.
    /// Each list goes between BeginArray and EndArray, so an empty list still produces an empty
    /// array. Elements are written under the list's own name, matching how SetField appends one
    /// element per call; dynamic fields come last.
    /// </summary>
    public void Serialize(IMessageWriter writer) {
      writer.WriteField("WorkId", _WorkId);
      writer.BeginArray("SourceWorkIds");
      foreach (System.Sooid elem in _SourceWorkIds) {
        writer.WriteField("SourceWorkIds", elem);
      }
      writer.EndArray("SourceWorkIds");
      writer.BeginArray("ComposerIds");
      foreach (System.Sooid elem in _ComposerIds) {
        writer.WriteField("ComposerIds", elem);
      }
      writer.EndArray("ComposerIds");
      writer.WriteField("ComposerId", _ComposerId);
      writer.WriteField("Title", _Title);
      if (_PerformanceCount != null) {
        writer.WriteField("PerformanceCount", _PerformanceCount.Value);
      }
      if (_Period != null) {
        writer.WriteField("Period", _Period);
      }
      if (_Form != null) {
        writer.WriteField("Form", _Form);
      }
      if (_Description != null) {
        writer.WriteObject("Description", _Description);
      }
      writer.BeginArray("Images");
      foreach (Image elem in _Images) {
        writer.WriteObject("Images", elem);
      }
      writer.EndArray("Images");
      if (_MainClassificationNumber != null) {
        writer.WriteField("MainClassificationNumber", _MainClassificationNumber);
      }
      if (_SecondaryClassificationNumber != null) {
        writer.WriteField("SecondaryClassificationNumber", _SecondaryClassificationNumber);
      }
      if (_CompositionStartDate != null) {
        writer.WriteObject("CompositionStartDate", _CompositionStartDate);
      }
      if (_CompositionEndDate != null) {
        writer.WriteObject("CompositionEndDate", _CompositionEndDate);
      }
      if (_LengthSeconds != null) {
        writer.WriteField("LengthSeconds", _LengthSeconds.Value);
      }
      if (_IsGloballyInteresting != null) {
        writer.WriteField("IsGloballyInteresting", _IsGloballyInteresting.Value);
      }
      writer.BeginArray("CatalogNumbers");
      foreach (CatalogNumber elem in _CatalogNumbers) {
        writer.WriteObject("CatalogNumbers", elem);
      }
      writer.EndArray("CatalogNumbers");
      writer.BeginArray("SampleAlbumCoverIds");
      foreach (System.Sooid elem in _SampleAlbumCoverIds) {
        writer.WriteField("SampleAlbumCoverIds", elem);
      }
      writer.EndArray("SampleAlbumCoverIds");
      if (_dynamicmessage != null) {
        _dynamicmessage.Serialize(writer);
      }
    }

    /// <summary>
    /// Used for a nested object: a single-object field is replaced by a fresh instance, a list
    /// field gets a fresh element appended, and the caller fills in the returned object. Two calls
    /// with "Images" leave two new Image entries at the end of the list; unmatched names go to the
    /// dynamic store.
    /// </summary>
    public IMessage MakeObjectField(string name) {
      switch (name) {
        case "Description":
          _Description = new Description();
          return _Description;
        case "Images":
          Image _Imagesvalue = new Image();
          _Images.Add(_Imagesvalue);
          return _Imagesvalue;
        case "CompositionStartDate":
          _CompositionStartDate = new Eldelin.Msg.Common.DateTime();
          return _CompositionStartDate;
        case "CompositionEndDate":
          _CompositionEndDate = new Eldelin.Msg.Common.DateTime();
          return _CompositionEndDate;
        case "CatalogNumbers":
          CatalogNumber _CatalogNumbersvalue = new CatalogNumber();
          _CatalogNumbers.Add(_CatalogNumbersvalue);
          return _CatalogNumbersvalue;
      }
      if (_dynamicmessage == null) {
        _dynamicmessage = new DynamicMessage();
      }
      return _dynamicmessage.MakeObjectField(name);
    }

    /// <summary>
    /// Stops at the first failure in this order: WorkId, ComposerId, Title, then nested messages.
    /// Optional nested objects are checked only when present.
    /// </summary>
    public void Validate(String prefix) {
      if ((_setFlag0 & (uint)1) == 0) {
        throw new System.FormatException(String.Format("Non-nullable field {0}/WorkId is missing", prefix));
      }
      if ((_setFlag0 & (uint)2) == 0) {
        throw new System.FormatException(String.Format("Non-nullable field {0}/ComposerId is missing", prefix));
      }
      if (_Title == null) {
        throw new System.FormatException(String.Format("Non-nullable field {0}/Title is missing", prefix));
      }
      if (_Description != null) {
        _Description.Validate(prefix + "/Description");
      }
      // Each element's path puts the index before the list name: with prefix "w", the third image
      // is validated as "w[2]/Images". The counter is reset to 0 before the CatalogNumbers loop.
      int index = 0;
      foreach (Image elem in _Images) {
        elem.Validate(prefix + "[" + index + "]" + "/Images");
        index++;
      }
      if (_CompositionStartDate != null) {
        _CompositionStartDate.Validate(prefix + "/CompositionStartDate");
      }
      if (_CompositionEndDate != null) {
        _CompositionEndDate.Validate(prefix + "/CompositionEndDate");
      }
      index = 0;
      foreach (CatalogNumber elem in _CatalogNumbers) {
        elem.Validate(prefix + "[" + index + "]" + "/CatalogNumbers");
        index++;
      }
    }

    /// <summary>
    /// Lists are emptied in place rather than replaced, so a list obtained earlier from a getter is
    /// emptied too. The two Sooid fields get new default values and _setFlag0 returns to 0, so
    /// Validate again reports WorkId missing until the setter runs.
    /// </summary>
    public void Clear() {
      _WorkId = new System.Sooid();
      _SourceWorkIds.Clear();
      _ComposerIds.Clear();
      _ComposerId = new System.Sooid();
      _Title = null;
      _PerformanceCount = null;
      _Period = null;
      _Form = null;
      _Description = null;
      _Images.Clear();
      _MainClassificationNumber = null;
      _SecondaryClassificationNumber = null;
      _CompositionStartDate = null;
      _CompositionEndDate = null;
      _LengthSeconds = null;
      _IsGloballyInteresting = null;
      _CatalogNumbers.Clear();
      _SampleAlbumCoverIds.Clear();
      _setFlag0 = 0;
      _dynamicmessage = null;
    }

    /// <summary>
    /// Holder for the instance returned by Empty; shared by every caller, like CatalogNumber's.
    /// </summary>
    internal class Singleton
    {
      private Singleton() {}
      static public WorkLite Instance = new WorkLite();
    }
  }
}

namespace Eldelin.Msg.Metadata
{
  /// <summary>
  /// SectionId and Title are required; the other four fields are optional. It declares no nested
  /// messages.
  /// </summary>
  public class Section : IBinaryMessage {
    DynamicMessage _dynamicmessage;
    /// <summary>
    /// Only bit 1 is used, set by the SectionId setter and checked by Validate.
    /// </summary>
    uint _setFlag0;
    private System.Sooid _SectionId;
    private Nullable<Int32> _SequenceNumber;
    private String _Title;
    private String _FirstLine;
    private String _Role;
    private Nullable<Int32> _SectionImportance;

    public virtual int TypeId { get { return 15; } }
    public virtual int SchemaId { get { return 2; } }
    public static Section Empty { get { return Singleton.Instance; } }

    public string MessageTypeName { get { return GetType().FullName; } }
    public System.Sooid SectionId {
      get { return _SectionId; }
      // Sets bit 1 so Validate accepts SectionId, whatever value was assigned.
      set { _SectionId = value; _setFlag0 |= (uint)1;}
    }
    public Nullable<Int32> SequenceNumber {
      get { return _SequenceNumber; }
      set { _SequenceNumber = value; }
    }
    public String Title {
      get { return _Title; }
      set { _Title = value; }
    }
    public String FirstLine {
      get { return _FirstLine; }
      set { _FirstLine = value; }
    }
    public String Role {
      get { return _Role; }
      set { _Role = value; }
    }
    public Nullable<Int32> SectionImportance {
      get { return _SectionImportance; }
      set { _SectionImportance = value; }
    }

    public Section()
    {
    }

    /// <summary>
    /// The wire order is SectionId, SequenceNumber, Title, FirstLine, Role, SectionImportance, with
    /// no tags; Deserialize must read in the same order.
    /// </summary>
    public virtual void Serialize(Stream s) {
      BinaryMessageUtils.WriteSooid(SectionId, s) ;
      BinaryMessageUtils.WriteOptionalInteger(SequenceNumber, s) ;
      BinaryMessageUtils.WriteString(Title, s) ;
      BinaryMessageUtils.WriteOptionalString(FirstLine, s) ;
      BinaryMessageUtils.WriteOptionalString(Role, s) ;
      BinaryMessageUtils.WriteOptionalInteger(SectionImportance, s) ;
    }

    /// <summary>
    /// Assigning through the properties sets the SectionId flag bit, and pos ends just past this
    /// message for the caller's next read.
    /// </summary>
    public virtual void Deserialize(byte[] r, ref int pos) {
      SectionId = BinaryMessageUtils.ReadSooid(r, ref pos) ;
      SequenceNumber = BinaryMessageUtils.ReadOptionalInteger(r, ref pos) ;
      Title = BinaryMessageUtils.ReadString(r, ref pos) ;
      FirstLine = BinaryMessageUtils.ReadOptionalString(r, ref pos) ;
      Role = BinaryMessageUtils.ReadOptionalString(r, ref pos) ;
      SectionImportance = BinaryMessageUtils.ReadOptionalInteger(r, ref pos) ;
    }    

    public override String ToString() {
      return StringMessageWriter.MessageToStringForLog(this);
    }

    /// <summary>
    /// Under 'S' three names are compared in turn. A null value for SequenceNumber or
    /// SectionImportance throws NullReferenceException when unboxed, and unmatched names go to the
    /// dynamic store.
    /// </summary>
    public void SetField(string name, object value) {
      switch (name[0]) {
        case 'S':
          if (name.Equals("SectionId")) {
            System.Sooid typed_value = (System.Sooid)value;
            SectionId = typed_value;
            return;
          }
          if (name.Equals("SequenceNumber")) {
            Int32 typed_value = (Int32)value;
            SequenceNumber = typed_value;
            return;
          }
          if (name.Equals("SectionImportance")) {
            Int32 typed_value = (Int32)value;
            SectionImportance = typed_value;
            return;
          }
          break;
        case 'T':
          if (name.Equals("Title")) {
            String typed_value = (String)value;
            Title = typed_value;
            return;
          }
          break;
        case 'F':
          if (name.Equals("FirstLine")) {
            String typed_value = (String)value;
            FirstLine = typed_value;
            return;
          }
          break;
        case 'R':
          if (name.Equals("Role")) {
            String typed_value = (String)value;
            Role = typed_value;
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
    /// Every declared field is a value or a string, so a field-by-field copy is complete; assigning
    /// SectionId through its setter sets the copy's flag bit.
    /// </summary>
    public object Clone() {
      Section result = new Section();
      result.SectionId = SectionId;
      result.SequenceNumber = SequenceNumber;
      result.Title = Title;
      result.FirstLine = FirstLine;
      result.Role = Role;
      result.SectionImportance = SectionImportance;
      if (_dynamicmessage != null) {
        result._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
      }
      return result;
    }

    /// <summary>
    /// SectionId and Title are written even when unset or null, while the optional fields are
    /// skipped when absent.
    /// </summary>
    public void Serialize(IMessageWriter writer) {
      writer.WriteField("SectionId", _SectionId);
      if (_SequenceNumber != null) {
        writer.WriteField("SequenceNumber", _SequenceNumber.Value);
      }
      writer.WriteField("Title", _Title);
      if (_FirstLine != null) {
        writer.WriteField("FirstLine", _FirstLine);
      }
      if (_Role != null) {
        writer.WriteField("Role", _Role);
      }
      if (_SectionImportance != null) {
        writer.WriteField("SectionImportance", _SectionImportance.Value);
      }
      if (_dynamicmessage != null) {
        _dynamicmessage.Serialize(writer);
      }
    }

    /// <summary>
    /// Section has no object fields, so every nested object goes to the dynamic store.
    /// </summary>
    public IMessage MakeObjectField(string name) {
      if (_dynamicmessage == null) {
        _dynamicmessage = new DynamicMessage();
      }
      return _dynamicmessage.MakeObjectField(name);
    }

    /// <summary>
    /// Checks the SectionId flag first, then Title, and throws on the first one missing.
    /// </summary>
    public void Validate(String prefix) {
      if ((_setFlag0 & (uint)1) == 0) {
        throw new System.FormatException(String.Format("Non-nullable field {0}/SectionId is missing", prefix));
      }
      if (_Title == null) {
        throw new System.FormatException(String.Format("Non-nullable field {0}/Title is missing", prefix));
      }
    }

    /// <summary>
    /// Clearing _setFlag0 makes Validate report SectionId missing until it is set again.
    /// </summary>
    public void Clear() {
      _SectionId = new System.Sooid();
      _SequenceNumber = null;
      _Title = null;
      _FirstLine = null;
      _Role = null;
      _SectionImportance = null;
      _setFlag0 = 0;
      _dynamicmessage = null;
    }

    /// <summary>
    /// Holder for the instance returned by Empty.
    /// </summary>
    internal class Singleton
    {
      private Singleton() {}
      static public Section Instance = new Section();
    }
  }
}
