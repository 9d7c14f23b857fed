/*
 * Holds one work record as a message that can be written and read in two ways: a fixed-order
 * binary layout through Serialize(Stream) and Deserialize, and a named-field path through
 * SetField, MakeObjectField and Serialize(IMessageWriter). Names that match no declared field go
 * to a DynamicMessage that is created on first use; Clone copies it and the writer-based Serialize
 * emits it after the declared fields, while the binary pair ignores it. A flag word records
 * whether WorkId and ComposerId were assigned through their setters, and Validate checks those
 * bits and Title before validating nested objects. Clear resets the declared fields but leaves the
 * flag word and the dynamic message unchanged.
 */
using Messaging;
using System;
using System.IO;
using System.Collections.Generic;


namespace Eldelin.Msg.Metadata
{
    /// <summary>
    /// Message type that reports SchemaId 2 and TypeId 12; the nested reads in Deserialize pass the
    /// same kind of schema and type pair, together with a full type name, for the objects they
    /// expect.
    /// </summary>
    public class Work
        : IBinaryMessage
    {
        /// <summary>
        /// Holds fields whose names this class does not declare. It stays null until SetField or
        /// MakeObjectField meets an unknown name, or until EnumHelper.SetFieldParse assigns it
        /// through its ref argument. It is written only by Serialize(IMessageWriter), never by
        /// Serialize(Stream).
        /// </summary>
        private DynamicMessage _dynamicmessage;
        /// <summary>
        /// Bit 0x1 is set by the WorkId setter and bit 0x2 by the ComposerId setter, so Validate
        /// can tell an id that was never assigned from one that holds the type's default value. No
        /// method here clears these bits, not even Clear. Deserialize and Clone both assign through
        /// the setters, so their results always have both bits set.
        /// </summary>
        private uint _setFlag0;

        /// <summary>
        /// Fixed per type and virtual, so a subclass can report its own id.
        /// </summary>
        public virtual int TypeId
        {
            get { return 12; }
        }

        public virtual int SchemaId
        {
            get { return 2; }
        }

        /// <summary>
        /// Holder for the shared empty instance, which is built by the static field initializer.
        /// The private constructor stops anyone from creating instances of the holder itself.
        /// </summary>
        internal class Singleton
        {
            /// <summary>
            /// A public, writable static field. Every caller of Empty gets this same object, so any
            /// change made through one caller is seen by all the others.
            /// </summary>
            public static Work Instance = new Work();

            private Singleton() { }
        }

        public static Work Empty
        {
            get { return Singleton.Instance; }
        }

        /// <summary>
        /// Uses the runtime type, so a subclass reports its own full name rather than this class's
        /// name.
        /// </summary>
        public string MessageTypeName
        {
            get { return this.GetType().FullName; }
        }

        #region Public Work fields

        // WorkId (Required)
        private Sooid _WorkId;
        /// <summary>
        /// Required field. Assigning it through this setter sets bit 0x1, which Validate requires;
        /// writing the backing field directly, as Clear does, leaves the bit as it was.
        /// </summary>
        public Sooid WorkId {
		get { return this._WorkId; }
		set { _WorkId = value; _setFlag0 |= 0x1; }
	}

        // SourceWorkIds (Optional)
        private List<Sooid> _SourceWorkIds = new List<Sooid> ();
	/// <summary>
	/// The getter returns the live list, so adding to it changes the message; Clone and the writer
	/// rely on this. The setter copies the given sequence into a new list, so later edits to the
	/// caller's collection are not seen here, and passing null throws ArgumentNullException from
	/// the List constructor. The other list properties below work the same way.
	/// </summary>
	public IList<Sooid> SourceWorkIds {
		get { return _SourceWorkIds; }
		set { _SourceWorkIds = new List<Sooid>(value); }
	}

        // ComposerIds (Optional)
        private List<Sooid> _ComposerIds = new List<Sooid> ();
	public IList<Sooid> ComposerIds {
		get { return _ComposerIds; }
		set { _ComposerIds = new List<Sooid>(value); }
	}

        // ComposerId (Required)
        private Sooid _ComposerId;
        /// <summary>
        /// Required single id, tracked by bit 0x2; it is separate from the ComposerIds list above,
        /// and each is read, written and validated on its own.
        /// </summary>
        public Sooid ComposerId {
		get { return this._ComposerId; }
		set { _ComposerId = value; _setFlag0 |= 0x2; }
	}

        // Title (Required)
        private string _Title;
	/// <summary>
	/// Required, but the setter sets no flag. Validate instead treats a null Title as missing, so
	/// an empty string passes.
	/// </summary>
	public string Title {
		get { return this._Title; }
		set { _Title = value; }
	}

        // Type (Optional)
        private string _Type;
	public string Type {
		get { return this._Type; }
		set { _Type = value; }
	}

        // Genres (Optional)
        private List<String> _Genres = new List<String> ();
	/// <summary>
	/// Element type is string; SetField appends one genre per call instead of replacing the list.
	/// </summary>
	public IList<string> Genres {
		get { return _Genres; }
		set { _Genres = new List<String>(value); }
	}

        // Period (Optional)
        private string _Period;
	public string Period {
		get { return this._Period; }
		set { _Period = value; }
	}

        // Form (Optional)
        private string _Form;
	public string Form {
		get { return this._Form; }
		set { _Form = value; }
	}

        // CompositionStartDate (Optional)
        private Eldelin.Msg.Common.DateTime _CompositionStartDate;
	public Eldelin.Msg.Common.DateTime CompositionStartDate {
		get { return this._CompositionStartDate; }
		set { _CompositionStartDate = value; }
	}

        // CompositionEndDate (Optional)
        private Eldelin.Msg.Common.DateTime _CompositionEndDate;
	public Eldelin.Msg.Common.DateTime CompositionEndDate {
		get { return this._CompositionEndDate; }
		set { _CompositionEndDate = value; }
	}

        // Description (Optional)
        private Description _Description;
	/// <summary>
	/// Nested optional message. It is cloned deeply in Clone and validated only when it is not
	/// null.
	/// </summary>
	public Description Description {
		get { return this._Description; }
		set { _Description = value; }
	}

        // Parts (Optional)
        private List<Part> _Parts = new List<Part> ();
	public IList<Part> Parts {
		get { return _Parts; }
		set { _Parts = new List<Part>(value); }
	}

        // Sections (Optional)
        private List<Section> _Sections = new List<Section> ();
	public IList<Section> Sections {
		get { return _Sections; }
		set { _Sections = new List<Section>(value); }
	}

        // GlobalWorkImportance (Optional)
        private Int32? _GlobalWorkImportance;
	/// <summary>
	/// A null value means the field is absent: the binary writer marks it as missing and the named
	/// writer leaves it out.
	/// </summary>
	public Int32? GlobalWorkImportance {
		get { return this._GlobalWorkImportance; }
		set { _GlobalWorkImportance = value; }
	}

        // MainClassificationNumber (Optional)
        private string _MainClassificationNumber;
	public string MainClassificationNumber {
		get { return this._MainClassificationNumber; }
		set { _MainClassificationNumber = value; }
	}

        // SecondaryClassificationNumber (Optional)
        private string _SecondaryClassificationNumber;
	public string SecondaryClassificationNumber {
		get { return this._SecondaryClassificationNumber; }
		set { _SecondaryClassificationNumber = value; }
	}

        // MusicType (Optional)
        private WorkMusicType? _MusicType;
	/// <summary>
	/// Nullable enum. It is carried as Int32 in the binary layout and as the enum name in the
	/// named-field output.
	/// </summary>
	public WorkMusicType? MusicType {
		get { return this._MusicType; }
		set { _MusicType = value; }
	}

        // PerformanceCount (Optional)
        private Int32? _PerformanceCount;
	public Int32? PerformanceCount {
		get { return this._PerformanceCount; }
		set { _PerformanceCount = value; }
	}

        // Images (Optional)
        private List<Image> _Images = new List<Image> ();
	public IList<Image> Images {
		get { return _Images; }
		set { _Images = new List<Image>(value); }
	}

        // LengthSeconds (Optional)
        private Int32? _LengthSeconds;
	public Int32? LengthSeconds {
		get { return this._LengthSeconds; }
		set { _LengthSeconds = value; }
	}

        // ContentHash (Optional)
        private Int64? _ContentHash;
	/// <summary>
	/// 64-bit value, written with the long writers rather than the integer ones.
	/// </summary>
	public Int64? ContentHash {
		get { return this._ContentHash; }
		set { _ContentHash = value; }
	}

        // Timestamp (Optional)
        private Int64? _Timestamp;
	public Int64? Timestamp {
		get { return this._Timestamp; }
		set { _Timestamp = value; }
	}

        // UserData (Optional)
        private IMessage _UserData;
	/// <summary>
	/// Any message type can be stored here, but Clone casts it to ICloneable, so a value that does
	/// not implement that interface makes Clone throw InvalidCastException.
	/// </summary>
	public IMessage UserData {
		get { return this._UserData; }
		set { _UserData = value; }
	}

        // IsGloballyInteresting (Optional)
        private Boolean? _IsGloballyInteresting;
	public Boolean? IsGloballyInteresting {
		get { return this._IsGloballyInteresting; }
		set { _IsGloballyInteresting = value; }
	}

        // CatalogNumbers (Optional)
        private List<CatalogNumber> _CatalogNumbers = new List<CatalogNumber> ();
	public IList<CatalogNumber> CatalogNumbers {
		get { return _CatalogNumbers; }
		set { _CatalogNumbers = new List<CatalogNumber>(value); }
	}

        // SampleAlbumCoverIds (Optional)
        private List<Sooid> _SampleAlbumCoverIds = new List<Sooid> ();
	public IList<Sooid> SampleAlbumCoverIds {
		get { return _SampleAlbumCoverIds; }
		set { _SampleAlbumCoverIds = new List<Sooid>(value); }
	}

        #endregion Public Work fields

        #region Methods of interface IBinaryMessage

        /// <summary>
        /// Writes every declared field in one fixed order that Deserialize reads back position by
        /// position. Adding, removing or reordering a field means changing both methods in exactly
        /// the same way, or every later field is decoded from the wrong bytes. Required fields use
        /// the plain writers, absent-able scalars use the optional writers, and lists are always
        /// written as arrays, even when empty.
        /// </summary>
        public virtual void Serialize(Stream s)
        {

            // Write all of the public fields to the stream.
            BinaryMessageUtils.WriteSooid(this.WorkId, s);
            BinaryMessageUtils.WriteSooidArray(this.SourceWorkIds, s);
            BinaryMessageUtils.WriteSooidArray(this.ComposerIds, s);
            BinaryMessageUtils.WriteSooid(this.ComposerId, s);
            BinaryMessageUtils.WriteString(this.Title, s);
            BinaryMessageUtils.WriteOptionalString(this.Type, s);
            BinaryMessageUtils.WriteStringArray(this.Genres, s);
            BinaryMessageUtils.WriteOptionalString(this.Period, s);
            BinaryMessageUtils.WriteOptionalString(this.Form, s);
            // Nested objects go through the optional-object writer, so a null date or description
            // is encoded as absent rather than failing.
            BinaryMessageUtils.WriteOptionalObject(this.CompositionStartDate, s);
            BinaryMessageUtils.WriteOptionalObject(this.CompositionEndDate, s);
            BinaryMessageUtils.WriteOptionalObject(this.Description, s);
            BinaryMessageUtils.WriteObjectArray<Part>(this.Parts, s);
            BinaryMessageUtils.WriteObjectArray<Section>(this.Sections, s);
            BinaryMessageUtils.WriteOptionalInteger(this.GlobalWorkImportance, s);
            BinaryMessageUtils.WriteOptionalString(this.MainClassificationNumber, s);
            BinaryMessageUtils.WriteOptionalString(this.SecondaryClassificationNumber, s);
            // Turns the enum into its underlying Int32 so it can share the optional integer
            // encoding, and keeps null as null. For example, an unset MusicType is written the
            // same way as an unset PerformanceCount.
            BinaryMessageUtils.WriteOptionalInteger(this.MusicType == null ? null : (Int32?)this.MusicType, s);
            BinaryMessageUtils.WriteOptionalInteger(this.PerformanceCount, s);
            BinaryMessageUtils.WriteObjectArray<Image>(this.Images, s);
            BinaryMessageUtils.WriteOptionalInteger(this.LengthSeconds, s);
            BinaryMessageUtils.WriteOptionalLong(this.ContentHash, s);
            BinaryMessageUtils.WriteOptionalLong(this.Timestamp, s);
            // Unlike the nested objects above, the matching read gets no schema id, type id or
            // type name, so the type of this message is not fixed by this class.
            BinaryMessageUtils.WriteOptionalMessage(this.UserData, s);
            BinaryMessageUtils.WriteOptionalBoolean(this.IsGloballyInteresting, s);
            BinaryMessageUtils.WriteObjectArray<CatalogNumber>(this.CatalogNumbers, s);
            BinaryMessageUtils.WriteSooidArray(this.SampleAlbumCoverIds, s);
        }

        // Read from a byte array into the current Message.
        public virtual void Deserialize(byte[] r, ref int pos)
        {

            // Set all of the public fields from the byte array.
            this.WorkId = BinaryMessageUtils.ReadSooid(r, ref pos);
            // Each read moves pos forward past what it consumed, so pos ends just after this
            // message and the caller can go on reading from there. Every value, including the
            // WorkId read just above, is assigned through the property setters, so the required-id
            // bits get set and the lists are copied.
            this.SourceWorkIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
            this.ComposerIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
            this.ComposerId = BinaryMessageUtils.ReadSooid(r, ref pos);
            this.Title = BinaryMessageUtils.ReadString(r, ref pos);
            this.Type = BinaryMessageUtils.ReadOptionalString(r, ref pos);
            this.Genres = BinaryMessageUtils.ReadStringArray(r, ref pos);
            this.Period = BinaryMessageUtils.ReadOptionalString(r, ref pos);
            this.Form = BinaryMessageUtils.ReadOptionalString(r, ref pos);
            // The reader takes a schema id, a type id and the full type name, and it returns
            // object, so the result is cast to the field type. The same date pair (1, 2) is used
            // for both composition dates.
            this.CompositionStartDate = ((Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos));
            this.CompositionEndDate = ((Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos));
            // Description is read with the pair (2, 20) and its full type name.
            this.Description = ((Description)BinaryMessageUtils.ReadOptionalObject(2, 20, "Eldelin.Msg.Metadata.Description", r, ref pos));
            // List reads pass the element type's schema id, type id and name, and the setter then
            // copies the returned sequence.
            this.Parts = BinaryMessageUtils.ReadObjectArray<Part>(2, 16, "Eldelin.Msg.Metadata.Part", r, ref pos);
            this.Sections = BinaryMessageUtils.ReadObjectArray<Section>(2, 15, "Eldelin.Msg.Metadata.Section", r, ref pos);
            this.GlobalWorkImportance = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
            this.MainClassificationNumber = BinaryMessageUtils.ReadOptionalString(r, ref pos);
            this.SecondaryClassificationNumber = BinaryMessageUtils.ReadOptionalString(r, ref pos);
            // The integer is read first and cast afterward. C# allows any Int32 to be cast to an
            // enum, so a value with no named member is kept as it is.
            var field_MusicType = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
            this.MusicType = field_MusicType == null ? (WorkMusicType?)null : (WorkMusicType?)field_MusicType;
            this.PerformanceCount = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
            this.Images = BinaryMessageUtils.ReadObjectArray<Image>(2, 26, "Eldelin.Msg.Metadata.Image", r, ref pos);
            this.LengthSeconds = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
            this.ContentHash = BinaryMessageUtils.ReadOptionalLong(r, ref pos);
            this.Timestamp = BinaryMessageUtils.ReadOptionalLong(r, ref pos);
            this.UserData = BinaryMessageUtils.ReadOptionalMessage(r, ref pos);
            this.IsGloballyInteresting = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
            // CatalogNumber elements use the pair (2, 13).
            this.CatalogNumbers = BinaryMessageUtils.ReadObjectArray<CatalogNumber>(2, 13, "Eldelin.Msg.Metadata.CatalogNumber", r, ref pos);
            this.SampleAlbumCoverIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
        }

        #endregion Methods of interface IBinaryMessage

        #region Methods of interface IMessage

        /// <summary>
        /// Uses the shared log formatter, so the text follows whatever that formatter does for any
        /// message.
        /// </summary>
        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        /// <summary>
        /// Dispatches on the first character and then on exact string equality. A null name throws
        /// NullReferenceException and an empty one throws IndexOutOfRangeException at name[0]. Each
        /// value is unboxed or cast to the exact field type, so SetField("Timestamp", 5) with an
        /// int throws InvalidCastException and must be given 5L. List-named fields append one
        /// element per call. Names with no match fall through to the dynamic message.
        /// </summary>
        public void SetField(string name, object value)
        {
            switch (name[0])
            {

                // Only WorkId starts with 'W'; it goes through the setter, so bit 0x1 is set.
                case 'W':
                    if ("WorkId" == name)
                    {
                        var WorkIdVal = (Sooid)value;
                        this.WorkId = WorkIdVal;
                        return;
                    }
                    break;

                // Four names share 'S'. Since each test is an exact comparison, the order of the
                // tests does not matter.
                case 'S':
                    if ("SourceWorkIds" == name)
                    {
                        var SourceWorkIdsVal = (Sooid)value;
                        // Appends to the backing list directly instead of replacing it, so a
                        // reader can call this once per array element.
                        this._SourceWorkIds.Add(SourceWorkIdsVal);
                        return;
                    }
                    if ("Sections" == name)
                    {
                        var SectionsVal = (Section)value;
                        this._Sections.Add(SectionsVal);
                        return;
                    }
                    if ("SecondaryClassificationNumber" == name)
                    {
                        var SecondaryClassificationNumberVal = (string)value;
                        this.SecondaryClassificationNumber = SecondaryClassificationNumberVal;
                        return;
                    }
                    if ("SampleAlbumCoverIds" == name)
                    {
                        var SampleAlbumCoverIdsVal = (Sooid)value;
                        this._SampleAlbumCoverIds.Add(SampleAlbumCoverIdsVal);
                        return;
                    }
                    break;

                // ComposerIds and ComposerId both start with 'C'. The list name appends an
                // element, while the single name goes through the setter and sets bit 0x2.
                case 'C':
                    if ("ComposerIds" == name)
                    {
                        var ComposerIdsVal = (Sooid)value;
                        this._ComposerIds.Add(ComposerIdsVal);
                        return;
                    }
                    if ("ComposerId" == name)
                    {
                        var ComposerIdVal = (Sooid)value;
                        this.ComposerId = ComposerIdVal;
                        return;
                    }
                    if ("CompositionStartDate" == name)
                    {
                        var CompositionStartDateVal = (Eldelin.Msg.Common.DateTime)value;
                        this.CompositionStartDate = CompositionStartDateVal;
                        return;
                    }
                    if ("CompositionEndDate" == name)
                    {
                        var CompositionEndDateVal = (Eldelin.Msg.Common.DateTime)value;
                        this.CompositionEndDate = CompositionEndDateVal;
                        return;
                    }
                    // Unboxes to Int64 before assigning the nullable field, so passing null here
                    // throws rather than clearing the field.
                    if ("ContentHash" == name)
                    {
                        var ContentHashVal = (Int64)value;
                        this.ContentHash = ContentHashVal;
                        return;
                    }
                    if ("CatalogNumbers" == name)
                    {
                        var CatalogNumbersVal = (CatalogNumber)value;
                        this._CatalogNumbers.Add(CatalogNumbersVal);
                        return;
                    }
                    break;

                // Title and Type are plain reference assignments, so a null value is accepted and
                // stored as null.
                case 'T':
                    if ("Title" == name)
                    {
                        var TitleVal = (string)value;
                        this.Title = TitleVal;
                        return;
                    }
                    if ("Type" == name)
                    {
                        var TypeVal = (string)value;
                        this.Type = TypeVal;
                        return;
                    }
                    if ("Timestamp" == name)
                    {
                        var TimestampVal = (Int64)value;
                        this.Timestamp = TimestampVal;
                        return;
                    }
                    break;

                // Genres appends one string per call, while GlobalWorkImportance replaces the
                // nullable value.
                case 'G':
                    if ("Genres" == name)
                    {
                        var GenresVal = (string)value;
                        this._Genres.Add(GenresVal);
                        return;
                    }
                    if ("GlobalWorkImportance" == name)
                    {
                        var GlobalWorkImportanceVal = (Int32)value;
                        this.GlobalWorkImportance = GlobalWorkImportanceVal;
                        return;
                    }
                    break;

                // Parts appends a caller-supplied object; MakeObjectField("Parts") is the path
                // that creates the element itself.
                case 'P':
                    if ("Period" == name)
                    {
                        var PeriodVal = (string)value;
                        this.Period = PeriodVal;
                        return;
                    }
                    if ("Parts" == name)
                    {
                        var PartsVal = (Part)value;
                        this._Parts.Add(PartsVal);
                        return;
                    }
                    if ("PerformanceCount" == name)
                    {
                        var PerformanceCountVal = (Int32)value;
                        this.PerformanceCount = PerformanceCountVal;
                        return;
                    }
                    break;

                case 'F':
                    if ("Form" == name)
                    {
                        var FormVal = (string)value;
                        this.Form = FormVal;
                        return;
                    }
                    break;

                case 'D':
                    if ("Description" == name)
                    {
                        var DescriptionVal = (Description)value;
                        this.Description = DescriptionVal;
                        return;
                    }
                    break;

                case 'M':
                    if ("MainClassificationNumber" == name)
                    {
                        var MainClassificationNumberVal = (string)value;
                        this.MainClassificationNumber = MainClassificationNumberVal;
                        return;
                    }
                    if ("MusicType" == name)
                    {
                        // The enum value is produced by EnumHelper.SetFieldParse instead of a
                        // direct cast. Passing _dynamicmessage by ref lets that helper create or
                        // replace the dynamic message, so the field can change even on this known
                        // name.
                        var MusicTypeVal = (WorkMusicType)EnumHelper.SetFieldParse(name, typeof(WorkMusicType), value, ref _dynamicmessage);
                        this.MusicType = MusicTypeVal;
                        return;
                    }
                    break;

                // Images appends an element, while IsGloballyInteresting unboxes a bool into the
                // nullable field.
                case 'I':
                    if ("Images" == name)
                    {
                        var ImagesVal = (Image)value;
                        this._Images.Add(ImagesVal);
                        return;
                    }
                    if ("IsGloballyInteresting" == name)
                    {
                        var IsGloballyInterestingVal = (Boolean)value;
                        this.IsGloballyInteresting = IsGloballyInterestingVal;
                        return;
                    }
                    break;

                case 'L':
                    if ("LengthSeconds" == name)
                    {
                        var LengthSecondsVal = (Int32)value;
                        this.LengthSeconds = LengthSecondsVal;
                        return;
                    }
                    break;

                // UserData takes any IMessage by reference; MakeObjectField offers no way to
                // create one.
                case 'U':
                    if ("UserData" == name)
                    {
                        var UserDataVal = (IMessage)value;
                        this.UserData = UserDataVal;
                        return;
                    }
                    break;
            }
            // Reached only when no declared field matched. The dynamic message is created here on
            // first use and then kept for later unknown names.
            if (_dynamicmessage == null)
                _dynamicmessage = new DynamicMessage();
            _dynamicmessage.SetField(name, value);
        }

        /// <summary>
        /// Builds a new instance and copies every declared field. Nested messages are cloned, while
        /// ids, strings and nullable values are copied by assignment. Because it assigns WorkId and
        /// ComposerId through their setters, the clone has both required bits set even when the
        /// source never had them assigned.
        /// </summary>
        public Object Clone()
        {
            var m = new Work();

            m.WorkId = this.WorkId;
            // Lists are filled through the getters of the new instance, so the clone owns its own
            // list objects and later changes to one message's lists do not touch the other's.
            foreach (Sooid f in this._SourceWorkIds)
            {
                m.SourceWorkIds.Add(f);
            }
            foreach (Sooid f in this._ComposerIds)
            {
                m.ComposerIds.Add(f);
            }
            m.ComposerId = this.ComposerId;
            m.Title = this.Title;
            m.Type = this.Type;
            foreach (String f in this._Genres)
            {
                m.Genres.Add(f);
            }
            m.Period = this.Period;
            m.Form = this.Form;
            // Each nested object is cloned only when it is present, so a null field stays null in
            // the copy instead of throwing.
            if (this._CompositionStartDate != null)
                m.CompositionStartDate = ((Eldelin.Msg.Common.DateTime)this.CompositionStartDate.Clone());
            if (this._CompositionEndDate != null)
                m.CompositionEndDate = ((Eldelin.Msg.Common.DateTime)this.CompositionEndDate.Clone());
            if (this._Description != null)
                m.Description = ((Description)this.Description.Clone());
            foreach (Part f in this._Parts)
            {
                // List elements that are messages are cloned one by one, which makes the copy deep
                // for them.
                m.Parts.Add((Part)f.Clone());
            }
            foreach (Section f in this._Sections)
            {
                m.Sections.Add((Section)f.Clone());
            }
            m.GlobalWorkImportance = this.GlobalWorkImportance;
            m.MainClassificationNumber = this.MainClassificationNumber;
            m.SecondaryClassificationNumber = this.SecondaryClassificationNumber;
            m.MusicType = this.MusicType;
            m.PerformanceCount = this.PerformanceCount;
            foreach (Image f in this._Images)
            {
                m.Images.Add((Image)f.Clone());
            }
            m.LengthSeconds = this.LengthSeconds;
            m.ContentHash = this.ContentHash;
            m.Timestamp = this.Timestamp;
            // The cast to ICloneable is needed because IMessage is not known here to expose Clone.
            if (this._UserData != null)
                m.UserData = ((IMessage)((ICloneable)this.UserData).Clone());
            m.IsGloballyInteresting = this.IsGloballyInteresting;
            foreach (CatalogNumber f in this._CatalogNumbers)
            {
                m.CatalogNumbers.Add((CatalogNumber)f.Clone());
            }
            foreach (Sooid f in this._SampleAlbumCoverIds)
            {
                m.SampleAlbumCoverIds.Add(f);
            }
            // The unknown fields are copied as well, so a clone written through the named writer
            // gives the same output as its source.
            if (_dynamicmessage != null)
                m._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();

            return m;
        }

        /// <summary>
        /// Writes fields by name in declaration order. Required fields are always written, even
        /// when null or never assigned. Absent optional scalars and objects are left out. Every
        /// list is written with BeginArray and EndArray, even when it is empty, and each element
        /// repeats the array's name.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            writer.WriteField("WorkId", this._WorkId);
            writer.BeginArray("SourceWorkIds");
            foreach (var el in this._SourceWorkIds)
            {
                writer.WriteField("SourceWorkIds", el);
            }
            writer.EndArray("SourceWorkIds");
            writer.BeginArray("ComposerIds");
            foreach (var el in this._ComposerIds)
            {
                writer.WriteField("ComposerIds", el);
            }
            writer.EndArray("ComposerIds");
            writer.WriteField("ComposerId", this._ComposerId);
            writer.WriteField("Title", this._Title);
            if (this._Type != null)
                writer.WriteField("Type", this._Type);
            writer.BeginArray("Genres");
            foreach (var el in this._Genres)
            {
                writer.WriteField("Genres", el);
            }
            writer.EndArray("Genres");
            if (this._Period != null)
                writer.WriteField("Period", this._Period);
            if (this._Form != null)
                writer.WriteField("Form", this._Form);
            if (this._CompositionStartDate != null)
                writer.WriteObject("CompositionStartDate", this._CompositionStartDate);
            if (this._CompositionEndDate != null)
                writer.WriteObject("CompositionEndDate", this._CompositionEndDate);
            if (this._Description != null)
                writer.WriteObject("Description", this._Description);
            writer.BeginArray("Parts");
            foreach (var el in this._Parts)
            {
                writer.WriteObject("Parts", el);
            }
            writer.EndArray("Parts");
            writer.BeginArray("Sections");
            foreach (var el in this._Sections)
            {
                writer.WriteObject("Sections", el);
            }
            writer.EndArray("Sections");
            if (this._GlobalWorkImportance.HasValue)
                writer.WriteField("GlobalWorkImportance", this._GlobalWorkImportance.Value);
            if (this._MainClassificationNumber != null)
                writer.WriteField("MainClassificationNumber", this._MainClassificationNumber);
            if (this._SecondaryClassificationNumber != null)
                writer.WriteField("SecondaryClassificationNumber", this._SecondaryClassificationNumber);
            // MusicType is written as the enum member's name, and a member named Messaging_Unknown
            // is skipped entirely. The binary path, by contrast, writes the integer whatever its
            // value.
            if (this._MusicType.HasValue)
                if (this._MusicType.Value.ToString() != "Messaging_Unknown")
                    writer.WriteField("MusicType", this._MusicType.Value.ToString());
            if (this._PerformanceCount.HasValue)
                writer.WriteField("PerformanceCount", this._PerformanceCount.Value);
            writer.BeginArray("Images");
            foreach (var el in this._Images)
            {
                writer.WriteObject("Images", el);
            }
            writer.EndArray("Images");
            if (this._LengthSeconds.HasValue)
                writer.WriteField("LengthSeconds", this._LengthSeconds.Value);
            if (this._ContentHash.HasValue)
                writer.WriteField("ContentHash", this._ContentHash.Value);
            if (this._Timestamp.HasValue)
                writer.WriteField("Timestamp", this._Timestamp.Value);
            // UserData uses WriteMessage rather than WriteObject, which keeps it apart from the
            // nested objects of fixed type.
            if (this._UserData != null)
                writer.WriteMessage("UserData", this._UserData);
            if (this._IsGloballyInteresting.HasValue)
                writer.WriteField("IsGloballyInteresting", this._IsGloballyInteresting.Value);
            writer.BeginArray("CatalogNumbers");
            foreach (var el in this._CatalogNumbers)
            {
                writer.WriteObject("CatalogNumbers", el);
            }
            writer.EndArray("CatalogNumbers");
            writer.BeginArray("SampleAlbumCoverIds");
            foreach (var el in this._SampleAlbumCoverIds)
            {
                writer.WriteField("SampleAlbumCoverIds", el);
            }
            writer.EndArray("SampleAlbumCoverIds");
            // Unknown fields come last, after all the declared fields.
            if (_dynamicmessage != null)
                _dynamicmessage.Serialize(writer);
        }

        /// <summary>
        /// Creates an empty nested object for the named field, attaches it to this message and
        /// returns it for the caller to fill. A single field is replaced by the new object, while a
        /// list field gets the object appended. For example, two calls with "Parts" leave two new
        /// Part elements. Unknown names are passed on to the dynamic message.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            switch (name)
            {
                case "CompositionStartDate":
                    this._CompositionStartDate = new Eldelin.Msg.Common.DateTime();
                    return this._CompositionStartDate;
                case "CompositionEndDate":
                    this._CompositionEndDate = new Eldelin.Msg.Common.DateTime();
                    return this._CompositionEndDate;
                case "Description":
                    this._Description = new Description();
                    return this._Description;
                case "Parts":
                    {
                        var r = new Part();
                        this._Parts.Add(r);
                        return r;
                    }
                case "Sections":
                    {
                        var r = new Section();
                        this._Sections.Add(r);
                        return r;
                    }
                case "Images":
                    {
                        var r = new Image();
                        this._Images.Add(r);
                        return r;
                    }
                // No object is created for UserData; the caller gets null and the field is left
                // unchanged.
                case "UserData":
                    return null;
                case "CatalogNumbers":
                    {
                        var r = new CatalogNumber();
                        this._CatalogNumbers.Add(r);
                        return r;
                    }
            }
            // Same lazy creation as in SetField, so the first unknown object field creates the
            // dynamic message.
            if (_dynamicmessage == null)
                _dynamicmessage = new DynamicMessage();
            return _dynamicmessage.MakeObjectField(name);
        }

        /// <summary>
        /// Throws FormatException for the first missing required field, checked in the order
        /// WorkId, ComposerId, Title, and then validates nested objects that are present. The
        /// prefix is the path of this message and is extended for each child. For example, with
        /// prefix "/W" a failing third Part reports under "/W[2]/Parts", with the index placed
        /// before the field name.
        /// </summary>
        public void Validate(string prefix)
        {
            // These checks depend on the setter bits rather than on the values, so an id that was
            // explicitly set to its default value still passes.
            if ((_setFlag0 & 0x1) == 0)
                throw new FormatException(string.Format("Non-nullable field {0}/WorkId is missing", prefix));
            if ((_setFlag0 & 0x2) == 0)
                throw new FormatException(string.Format("Non-nullable field {0}/ComposerId is missing", prefix));
            // Only null counts as missing here; an empty Title is accepted.
            if (this._Title == null)
                throw new FormatException(string.Format("Non-nullable field {0}/Title is missing", prefix));
            if (this._CompositionStartDate != null)
                this._CompositionStartDate.Validate(prefix + "/CompositionStartDate");
            if (this._CompositionEndDate != null)
                this._CompositionEndDate.Validate(prefix + "/CompositionEndDate");
            if (this._Description != null)
                this._Description.Validate(prefix + "/Description");

            // The counter starts at zero and is used only to build the path, so it matches each
            // element's position in the list.
            int Parts_index = 0;
            foreach (var el in this._Parts)
            {
                el.Validate(prefix + "[" + Parts_index + "]/Parts");
                Parts_index++;
            }
            int Sections_index = 0;
            foreach (var el in this._Sections)
            {
                el.Validate(prefix + "[" + Sections_index + "]/Sections");
                Sections_index++;
            }
            int Images_index = 0;
            foreach (var el in this._Images)
            {
                el.Validate(prefix + "[" + Images_index + "]/Images");
                Images_index++;
            }
            int CatalogNumbers_index = 0;
            foreach (var el in this._CatalogNumbers)
            {
                el.Validate(prefix + "[" + CatalogNumbers_index + "]/CatalogNumbers");
                CatalogNumbers_index++;
            }
        }

        /// <summary>
        /// Resets every declared field to null, default or an empty list. The lists are cleared in
        /// place, so references taken earlier from the getters still point to the same, now empty,
        /// lists. Neither _setFlag0 nor _dynamicmessage is touched, so bits set earlier remain in
        /// effect for Validate.
        /// </summary>
        public void Clear()
        {
            this._WorkId = default(Sooid);
            this._SourceWorkIds.Clear();
            this._ComposerIds.Clear();
            this._ComposerId = default(Sooid);
            this._Title = null;
            this._Type = null;
            this._Genres.Clear();
            this._Period = null;
            this._Form = null;
            this._CompositionStartDate = null;
            this._CompositionEndDate = null;
            this._Description = null;
            this._Parts.Clear();
            this._Sections.Clear();
            this._GlobalWorkImportance = null;
            this._MainClassificationNumber = null;
            this._SecondaryClassificationNumber = null;
            this._MusicType = null;
            this._PerformanceCount = null;
            this._Images.Clear();
            this._LengthSeconds = null;
            this._ContentHash = null;
            this._Timestamp = null;
            this._UserData = null;
            this._IsGloballyInteresting = null;
            this._CatalogNumbers.Clear();
            this._SampleAlbumCoverIds.Clear();
        }

        #endregion
    }
}
