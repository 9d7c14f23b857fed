using System;
using System.Collections.Generic;

namespace Eldelin.Msg.Metadata
{
        /// <summary>
        /// Holds a DateType, a list of DateTime entries and optional start and end DateTime values.
        /// Only Type is required; the other fields may be empty or null and still pass Validate.
        /// </summary>
        public class PerformanceDates:Messaging.IBinaryMessage
        {
                public PerformanceDates()
                {
                }

                /// <summary>
                /// Catch-all for field names this class does not declare. It stays null until
                /// SetField or MakeObjectField receives such a name. The binary Serialize never
                /// touches it, so those fields are written only by the writer-based Serialize.
                /// </summary>
                private Messaging.DynamicMessage _dynamicmessage;
                /// <summary>
                /// The pair TypeId 19 and SchemaId 2 is the identity this class reports; the other
                /// classes here use 20 to 25 with the same SchemaId.
                /// </summary>
                public virtual int TypeId
                {
                        get
                        {
                                return 19;
                        }
                }

                public virtual int SchemaId
                {
                        get
                        {
                                return 2;
                        }
                }

                /// <summary>
                /// Every call returns the same instance, which is built once by the nested class's
                /// static initializer. The instance has public setters, so a change made through
                /// Empty is seen by every later caller.
                /// </summary>
                public static PerformanceDates Empty
                {
                        get
                        {
                                return Singleton.Instance;
                        }
                }

                /// <summary>
                /// Its private constructor means no Singleton is ever created; the class exists
                /// only to hold the static Instance field.
                /// </summary>
                internal class Singleton
                {
                        private Singleton()
                        {
                        }

                        public static PerformanceDates Instance = new PerformanceDates();
                }

                public string MessageTypeName
                {
                        get
                        {
                                return GetType().FullName;
                        }
                }

                /// <summary>
                /// The setter also raises bit 1 of _setFlag0. Because an enum cannot be null, that
                /// bit is the only way Validate can tell whether Type was ever assigned.
                /// </summary>
                public DateType Type
                {
                        get
                        {
                                return _Type;
                        }

                        set
                        {
                                _Type = value;
                                _setFlag0 |= 1;
                        }
                }

                /// <summary>
                /// The getter returns the live internal list, so callers such as Clone add to it in
                /// place. The setter copies the given sequence into a new list, so later edits to
                /// the caller's list do not reach this message. Passing null to the setter throws
                /// ArgumentNullException from the List constructor.
                /// </summary>
                public IList<Eldelin.Msg.Common.DateTime> Dates
                {
                        get
                        {
                                return _Dates;
                        }

                        set
                        {
                                _Dates = new List<Eldelin.Msg.Common.DateTime>(value);
                        }
                }

                /// <summary>
                /// Optional: null means absent. Unlike Type it has no set flag, and Validate skips
                /// it when null.
                /// </summary>
                public Eldelin.Msg.Common.DateTime StartDate
                {
                        get
                        {
                                return _StartDate;
                        }

                        set
                        {
                                _StartDate = value;
                        }
                }

                public Eldelin.Msg.Common.DateTime EndDate
                {
                        get
                        {
                                return _EndDate;
                        }

                        set
                        {
                                _EndDate = value;
                        }
                }

                /// <summary>
                /// Writes Type, Dates, StartDate and EndDate in that order, and Deserialize must
                /// read them back in exactly the same order. Type goes out as its integer value, so
                /// renumbering DateType members changes what the bytes mean.
                /// </summary>
                public virtual void Serialize(System.IO.Stream s)
                {
                        Messaging.BinaryMessageUtils.WriteInteger((int)this.Type, s);
                        Messaging.BinaryMessageUtils.WriteObjectArray<Eldelin.Msg.Common.DateTime>(this.Dates, s);
                        Messaging.BinaryMessageUtils.WriteOptionalObject(this.StartDate, s);
                        Messaging.BinaryMessageUtils.WriteOptionalObject(this.EndDate, s);
                }

                /// <summary>
                /// Reads from r starting at pos, and each read advances pos past the field it
                /// consumed. Assigning through the setters raises the Type flag and replaces Dates
                /// with a copy of what was read.
                /// </summary>
                public virtual void Deserialize(byte[] r, ref int pos)
                {
                        this.Type = (DateType)Messaging.BinaryMessageUtils.ReadInteger(r, ref pos);
                        this.Dates = Messaging.BinaryMessageUtils.ReadObjectArray<Eldelin.Msg.Common.DateTime>(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
                        this.StartDate = (Eldelin.Msg.Common.DateTime)Messaging.BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
                        this.EndDate = (Eldelin.Msg.Common.DateTime)Messaging.BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
                }

                public override string ToString()
                {
                        return Messaging.StringMessageWriter.MessageToStringForLog(this);
                }

                /// <summary>
                /// Picks a branch by the first character, then compares the full name, so name must
                /// be non-empty. A name that shares a first letter with a field but differs after
                /// it falls through to the catch-all. For Dates, each call appends one element
                /// rather than replacing the list: three calls with "Dates" leave three entries.
                /// </summary>
                public void SetField(string name, object value)
                {
                        switch (name[0])
                        {
                        case 'T':
                                if (name == "Type")
                                {
                                        // Conversion of value to DateType is left to EnumHelper,
                                        // which also receives the catch-all holder by reference.
                                        // The result is assigned through the setter, so bit 1 is
                                        // raised.
                                        Type = (DateType)Messaging.EnumHelper.SetFieldParse(name, typeof(DateType), value, ref _dynamicmessage);
                                        return;
                                }

                                break;
                        case 'D':
                                if (name == "Dates")
                                {
                                        _Dates.Add((Eldelin.Msg.Common.DateTime)value);
                                        return;
                                }

                                break;
                        case 'S':
                                if (name == "StartDate")
                                {
                                        StartDate = (Eldelin.Msg.Common.DateTime)value;
                                        return;
                                }

                                break;
                        case 'E':
                                if (name == "EndDate")
                                {
                                        EndDate = (Eldelin.Msg.Common.DateTime)value;
                                        return;
                                }

                                break;
                        }

                        // Reached only when no declared field matched; the holder is created on
                        // first use and then keeps every unknown field set later.
                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        _dynamicmessage.SetField(name, value);
                }

                /// <summary>
                /// Makes a deep copy: each DateTime is cloned, null start or end dates stay null,
                /// and the catch-all holder is cloned too. Type is copied through its setter, so
                /// the copy always has bit 1 set.
                /// </summary>
                public object Clone()
                {
                        PerformanceDates other = new PerformanceDates();
                        other.Type = Type;
                        foreach (Eldelin.Msg.Common.DateTime tmp2 in _Dates) other.Dates.Add((Eldelin.Msg.Common.DateTime)tmp2.Clone());
                        if (_StartDate != null) other.StartDate = (Eldelin.Msg.Common.DateTime)StartDate.Clone();
                        if (_EndDate != null) other.EndDate = (Eldelin.Msg.Common.DateTime)EndDate.Clone();
                        if (_dynamicmessage != null) other._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
                        return other;
                }

                /// <summary>
                /// Type is written by its enum name unless that name is "Messaging_Unknown", in
                /// which case it is left out. The Dates array is always opened and closed, even
                /// when it is empty. Start and end dates appear only when non-null, and catch-all
                /// fields come last.
                /// </summary>
                public void Serialize(Messaging.IMessageWriter writer)
                {
                        if (_Type.ToString() != "Messaging_Unknown")
                        {
                                writer.WriteField("Type", _Type.ToString());
                        }

                        writer.BeginArray("Dates");
                        foreach (Eldelin.Msg.Common.DateTime tmp1 in _Dates) writer.WriteObject("Dates", tmp1);
                        writer.EndArray("Dates");
                        if (_StartDate != null)
                        {
                                writer.WriteObject("StartDate", _StartDate);
                        }

                        if (_EndDate != null)
                        {
                                writer.WriteObject("EndDate", _EndDate);
                        }

                        if (_dynamicmessage != null) _dynamicmessage.Serialize(writer);
                }

                /// <summary>
                /// Creates an empty child for a nested field, attaches it, and returns it so the
                /// caller can fill it in place. For Dates the child is appended. For StartDate or
                /// EndDate it replaces any value already there. Any other name is handed to the
                /// catch-all holder.
                /// </summary>
                public Messaging.IMessage MakeObjectField(string name)
                {
                        if (name == "Dates")
                        {
                                Eldelin.Msg.Common.DateTime tmp2 = new Eldelin.Msg.Common.DateTime();
                                _Dates.Add(tmp2);
                                return tmp2;
                        }

                        if (name == "StartDate")
                        {
                                _StartDate = new Eldelin.Msg.Common.DateTime();
                                return _StartDate;
                        }

                        if (name == "EndDate")
                        {
                                _EndDate = new Eldelin.Msg.Common.DateTime();
                                return _EndDate;
                        }

                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        return _dynamicmessage.MakeObjectField(name);
                }

                /// <summary>
                /// Throws FormatException on the first problem found, in field order. Child paths
                /// put the index before the field name: with prefix "/PD", the second date is
                /// checked as "/PD[1]/Dates". A missing Type reads "Non-nullable field /PD/Type is
                /// missing".
                /// </summary>
                public void Validate(string prefix)
                {
                        if ((_setFlag0 & 1) == 0)
                        {
                                throw new FormatException(string.Format("Non-nullable field {0}/Type is missing", prefix));
                        }

                        int tmpi4 = 0;
                        foreach (Eldelin.Msg.Common.DateTime tmp2 in _Dates)
                        {
                                tmp2.Validate(prefix + "[" + tmpi4 + "]" + "/Dates");
                                tmpi4++;
                        }

                        if (_StartDate != null)
                        {
                                _StartDate.Validate(prefix + "/StartDate");
                        }

                        if (_EndDate != null)
                        {
                                _EndDate.Validate(prefix + "/EndDate");
                        }
                }

                /// <summary>
                /// Resets _Type to DateType.Range but also clears the set flags. After Clear,
                /// Validate therefore fails until Type is assigned again, even though _Type holds a
                /// value.
                /// </summary>
                public void Clear()
                {
                        _Type = DateType.Range;
                        _Dates.Clear();
                        _StartDate = null;
                        _EndDate = null;
                        _setFlag0 = 0;
                }

                private DateType _Type;

                private List<Eldelin.Msg.Common.DateTime> _Dates = new List<Eldelin.Msg.Common.DateTime>();

                private Eldelin.Msg.Common.DateTime _StartDate;

                private Eldelin.Msg.Common.DateTime _EndDate;

                /// <summary>
                /// Bit mask of assigned value-typed required fields; bit 1 is Type. Only the Type
                /// setter and Clear change it.
                /// </summary>
                private uint _setFlag0;
        }

        /// <summary>
        /// A required Text with an optional Author, TypeId 20. Biography and Review have the same
        /// fields and code and differ only in TypeId.
        /// </summary>
        public class Description:Messaging.IBinaryMessage
        {
                public Description()
                {
                }

                private Messaging.DynamicMessage _dynamicmessage;
                public virtual int TypeId
                {
                        get
                        {
                                return 20;
                        }
                }

                public virtual int SchemaId
                {
                        get
                        {
                                return 2;
                        }
                }

                public static Description Empty
                {
                        get
                        {
                                return Singleton.Instance;
                        }
                }

                internal class Singleton
                {
                        private Singleton()
                        {
                        }

                        public static Description Instance = new Description();
                }

                public string MessageTypeName
                {
                        get
                        {
                                return GetType().FullName;
                        }
                }

                public string Text
                {
                        get
                        {
                                return _Text;
                        }

                        set
                        {
                                _Text = value;
                        }
                }

                public string Author
                {
                        get
                        {
                                return _Author;
                        }

                        set
                        {
                                _Author = value;
                        }
                }

                /// <summary>
                /// Text is written with WriteString and Author with WriteOptionalString, so only
                /// Author carries an absent case on the wire. Deserialize reads the two in the same
                /// order.
                /// </summary>
                public virtual void Serialize(System.IO.Stream s)
                {
                        Messaging.BinaryMessageUtils.WriteString(this.Text, s);
                        Messaging.BinaryMessageUtils.WriteOptionalString(this.Author, s);
                }

                public virtual void Deserialize(byte[] r, ref int pos)
                {
                        this.Text = Messaging.BinaryMessageUtils.ReadString(r, ref pos);
                        this.Author = Messaging.BinaryMessageUtils.ReadOptionalString(r, ref pos);
                }

                public override string ToString()
                {
                        return Messaging.StringMessageWriter.MessageToStringForLog(this);
                }

                /// <summary>
                /// Only the names "Text" and "Author" are declared. Each value is cast to string,
                /// so a non-string value throws InvalidCastException, while null is accepted and
                /// clears the field.
                /// </summary>
                public void SetField(string name, object value)
                {
                        switch (name[0])
                        {
                        case 'T':
                                if (name == "Text")
                                {
                                        Text = (string)value;
                                        return;
                                }

                                break;
                        case 'A':
                                if (name == "Author")
                                {
                                        Author = (string)value;
                                        return;
                                }

                                break;
                        }

                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        _dynamicmessage.SetField(name, value);
                }

                /// <summary>
                /// Strings are immutable, so sharing the same references gives an independent copy;
                /// only the catch-all holder needs its own Clone.
                /// </summary>
                public object Clone()
                {
                        Description other = new Description();
                        other.Text = Text;
                        other.Author = Author;
                        if (_dynamicmessage != null) other._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
                        return other;
                }

                /// <summary>
                /// Text is written even when it is null, while Author is written only when it is
                /// non-null.
                /// </summary>
                public void Serialize(Messaging.IMessageWriter writer)
                {
                        writer.WriteField("Text", _Text);
                        if (_Author != null)
                        {
                                writer.WriteField("Author", _Author);
                        }

                        if (_dynamicmessage != null) _dynamicmessage.Serialize(writer);
                }

                /// <summary>
                /// This class has no nested message fields, so every name becomes a child of the
                /// catch-all holder.
                /// </summary>
                public Messaging.IMessage MakeObjectField(string name)
                {
                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        return _dynamicmessage.MakeObjectField(name);
                }

                /// <summary>
                /// Only Text is required; a null Author passes.
                /// </summary>
                public void Validate(string prefix)
                {
                        if (_Text == null)
                        {
                                throw new FormatException(string.Format("Non-nullable field {0}/Text is missing", prefix));
                        }
                }

                /// <summary>
                /// There are no value-typed fields here, so there is no set-flag mask to reset.
                /// </summary>
                public void Clear()
                {
                        _Text = null;
                        _Author = null;
                }

                private string _Text;

                private string _Author;
        }

        /// <summary>
        /// Two required ints that Validate checks through bit 1 (StartYear) and bit 2 (EndYear) of
        /// _setFlag0. Nothing here compares the two years with each other.
        /// </summary>
        public class YearRange:Messaging.IBinaryMessage
        {
                public YearRange()
                {
                }

                private Messaging.DynamicMessage _dynamicmessage;
                public virtual int TypeId
                {
                        get
                        {
                                return 21;
                        }
                }

                public virtual int SchemaId
                {
                        get
                        {
                                return 2;
                        }
                }

                public static YearRange Empty
                {
                        get
                        {
                                return Singleton.Instance;
                        }
                }

                internal class Singleton
                {
                        private Singleton()
                        {
                        }

                        public static YearRange Instance = new YearRange();
                }

                public string MessageTypeName
                {
                        get
                        {
                                return GetType().FullName;
                        }
                }

                /// <summary>
                /// Setting the value also raises bit 1, because 0 here could mean either an
                /// explicit year 0 or a year never assigned.
                /// </summary>
                public int StartYear
                {
                        get
                        {
                                return _StartYear;
                        }

                        set
                        {
                                _StartYear = value;
                                _setFlag0 |= 1;
                        }
                }

                /// <summary>
                /// Raises bit 2 for EndYear, in the same way that StartYear raises bit 1.
                /// </summary>
                public int EndYear
                {
                        get
                        {
                                return _EndYear;
                        }

                        set
                        {
                                _EndYear = value;
                                _setFlag0 |= 2;
                        }
                }

                /// <summary>
                /// Both years are always written as integers, StartYear first, and Deserialize
                /// reads them back in that order through the setters, which raises both bits.
                /// </summary>
                public virtual void Serialize(System.IO.Stream s)
                {
                        Messaging.BinaryMessageUtils.WriteInteger(this.StartYear, s);
                        Messaging.BinaryMessageUtils.WriteInteger(this.EndYear, s);
                }

                public virtual void Deserialize(byte[] r, ref int pos)
                {
                        this.StartYear = Messaging.BinaryMessageUtils.ReadInteger(r, ref pos);
                        this.EndYear = Messaging.BinaryMessageUtils.ReadInteger(r, ref pos);
                }

                public override string ToString()
                {
                        return Messaging.StringMessageWriter.MessageToStringForLog(this);
                }

                /// <summary>
                /// The value must be a boxed int: unboxing a boxed long or a string throws
                /// InvalidCastException, and a null throws NullReferenceException.
                /// </summary>
                public void SetField(string name, object value)
                {
                        switch (name[0])
                        {
                        case 'S':
                                if (name == "StartYear")
                                {
                                        StartYear = (int)value;
                                        return;
                                }

                                break;
                        case 'E':
                                if (name == "EndYear")
                                {
                                        EndYear = (int)value;
                                        return;
                                }

                                break;
                        }

                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        _dynamicmessage.SetField(name, value);
                }

                /// <summary>
                /// Copies through the setters, so the clone always has both bits set. A clone of a
                /// YearRange that never had its years assigned holds 0 and 0 and passes Validate.
                /// </summary>
                public object Clone()
                {
                        YearRange other = new YearRange();
                        other.StartYear = StartYear;
                        other.EndYear = EndYear;
                        if (_dynamicmessage != null) other._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
                        return other;
                }

                /// <summary>
                /// Both years are written unconditionally, so an unassigned year appears as 0.
                /// </summary>
                public void Serialize(Messaging.IMessageWriter writer)
                {
                        writer.WriteField("StartYear", _StartYear);
                        writer.WriteField("EndYear", _EndYear);
                        if (_dynamicmessage != null) _dynamicmessage.Serialize(writer);
                }

                public Messaging.IMessage MakeObjectField(string name)
                {
                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        return _dynamicmessage.MakeObjectField(name);
                }

                /// <summary>
                /// Example: after only EndYear = 2001, _setFlag0 is 2, and 2 &amp; 1 is 0, so the
                /// StartYear message is thrown. EndYear is checked only once StartYear passes.
                /// </summary>
                public void Validate(string prefix)
                {
                        if ((_setFlag0 & 1) == 0)
                        {
                                throw new FormatException(string.Format("Non-nullable field {0}/StartYear is missing", prefix));
                        }

                        if ((_setFlag0 & 2) == 0)
                        {
                                throw new FormatException(string.Format("Non-nullable field {0}/EndYear is missing", prefix));
                        }
                }

                /// <summary>
                /// Clearing the mask to 0 makes Validate fail again until both years are assigned.
                /// </summary>
                public void Clear()
                {
                        _StartYear = 0;
                        _EndYear = 0;
                        _setFlag0 = 0;
                }

                private int _StartYear;

                private int _EndYear;

                /// <summary>
                /// Bit 1 records StartYear and bit 2 records EndYear.
                /// </summary>
                private uint _setFlag0;
        }

        /// <summary>
        /// Same layout and behavior as Description (a required Text and an optional Author),
        /// identified by TypeId 22.
        /// </summary>
        public class Biography:Messaging.IBinaryMessage
        {
                public Biography()
                {
                }

                private Messaging.DynamicMessage _dynamicmessage;
                public virtual int TypeId
                {
                        get
                        {
                                return 22;
                        }
                }

                public virtual int SchemaId
                {
                        get
                        {
                                return 2;
                        }
                }

                public static Biography Empty
                {
                        get
                        {
                                return Singleton.Instance;
                        }
                }

                internal class Singleton
                {
                        private Singleton()
                        {
                        }

                        public static Biography Instance = new Biography();
                }

                public string MessageTypeName
                {
                        get
                        {
                                return GetType().FullName;
                        }
                }

                public string Text
                {
                        get
                        {
                                return _Text;
                        }

                        set
                        {
                                _Text = value;
                        }
                }

                public string Author
                {
                        get
                        {
                                return _Author;
                        }

                        set
                        {
                                _Author = value;
                        }
                }

                /// <summary>
                /// The field order (Text, then the optional Author) must stay matched with
                /// Deserialize below.
                /// </summary>
                public virtual void Serialize(System.IO.Stream s)
                {
                        Messaging.BinaryMessageUtils.WriteString(this.Text, s);
                        Messaging.BinaryMessageUtils.WriteOptionalString(this.Author, s);
                }

                /// <summary>
                /// Each read moves pos forward, so the caller's pos ends just past this message's
                /// bytes.
                /// </summary>
                public virtual void Deserialize(byte[] r, ref int pos)
                {
                        this.Text = Messaging.BinaryMessageUtils.ReadString(r, ref pos);
                        this.Author = Messaging.BinaryMessageUtils.ReadOptionalString(r, ref pos);
                }

                public override string ToString()
                {
                        return Messaging.StringMessageWriter.MessageToStringForLog(this);
                }

                /// <summary>
                /// Unknown names, including names starting with T or A that are not exactly "Text"
                /// or "Author", go to the catch-all holder.
                /// </summary>
                public void SetField(string name, object value)
                {
                        switch (name[0])
                        {
                        case 'T':
                                if (name == "Text")
                                {
                                        Text = (string)value;
                                        return;
                                }

                                break;
                        case 'A':
                                if (name == "Author")
                                {
                                        Author = (string)value;
                                        return;
                                }

                                break;
                        }

                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        _dynamicmessage.SetField(name, value);
                }

                /// <summary>
                /// The new Biography gets the same string references plus its own clone of any
                /// catch-all fields.
                /// </summary>
                public object Clone()
                {
                        Biography other = new Biography();
                        other.Text = Text;
                        other.Author = Author;
                        if (_dynamicmessage != null) other._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
                        return other;
                }

                /// <summary>
                /// A null Text is still passed to WriteField; how it is rendered is up to the
                /// writer.
                /// </summary>
                public void Serialize(Messaging.IMessageWriter writer)
                {
                        writer.WriteField("Text", _Text);
                        if (_Author != null)
                        {
                                writer.WriteField("Author", _Author);
                        }

                        if (_dynamicmessage != null) _dynamicmessage.Serialize(writer);
                }

                /// <summary>
                /// There are no object-valued fields to create, so the request always goes to the
                /// catch-all holder.
                /// </summary>
                public Messaging.IMessage MakeObjectField(string name)
                {
                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        return _dynamicmessage.MakeObjectField(name);
                }

                /// <summary>
                /// Fails only when Text is null; an empty string passes.
                /// </summary>
                public void Validate(string prefix)
                {
                        if (_Text == null)
                        {
                                throw new FormatException(string.Format("Non-nullable field {0}/Text is missing", prefix));
                        }
                }

                /// <summary>
                /// Any catch-all fields are not reset here; only Text and Author are set to null.
                /// </summary>
                public void Clear()
                {
                        _Text = null;
                        _Author = null;
                }

                private string _Text;

                private string _Author;
        }

        public class Lyrics:Messaging.IBinaryMessage
        {
                public Lyrics()
                {
                }

                private Messaging.DynamicMessage _dynamicmessage;
                public virtual int TypeId
                {
                        get
                        {
                                return 23;
                        }
                }

                public virtual int SchemaId
                {
                        get
                        {
                                return 2;
                        }
                }

                public static Lyrics Empty
                {
                        get
                        {
                                return Singleton.Instance;
                        }
                }

                internal class Singleton
                {
                        private Singleton()
                        {
                        }

                        public static Lyrics Instance = new Lyrics();
                }

                public string MessageTypeName
                {
                        get
                        {
                                return GetType().FullName;
                        }
                }

                /// <summary>
                /// Raises bit 1, since a value-typed Sooid always holds some value and cannot show
                /// by itself whether it was assigned.
                /// </summary>
                public System.Sooid LyricsId
                {
                        get
                        {
                                return _LyricsId;
                        }

                        set
                        {
                                _LyricsId = value;
                                _setFlag0 |= 1;
                        }
                }

                /// <summary>
                /// Optional, held as a nullable Sooid: no value means absent, and the writer-based
                /// Serialize then leaves it out.
                /// </summary>
                public System.Sooid? RoviTrackId
                {
                        get
                        {
                                return _RoviTrackId;
                        }

                        set
                        {
                                _RoviTrackId = value;
                        }
                }

                public string Text
                {
                        get
                        {
                                return _Text;
                        }

                        set
                        {
                                _Text = value;
                        }
                }

                public string LRC
                {
                        get
                        {
                                return _LRC;
                        }

                        set
                        {
                                _LRC = value;
                        }
                }

                /// <summary>
                /// The getter returns the live list and the setter copies the given sequence, as
                /// with Dates in PerformanceDates.
                /// </summary>
                public IList<Copyright> Copyrights
                {
                        get
                        {
                                return _Copyrights;
                        }

                        set
                        {
                                _Copyrights = new List<Copyright>(value);
                        }
                }

                /// <summary>
                /// Optional 64-bit value; an absent value is skipped by the writer-based Serialize.
                /// </summary>
                public long? ContentHash
                {
                        get
                        {
                                return _ContentHash;
                        }

                        set
                        {
                                _ContentHash = value;
                        }
                }

                public long? Timestamp
                {
                        get
                        {
                                return _Timestamp;
                        }

                        set
                        {
                                _Timestamp = value;
                        }
                }

                public virtual void Serialize(System.IO.Stream s)
                {
                        Messaging.BinaryMessageUtils.WriteSooid(this.LyricsId, s);
                        Messaging.BinaryMessageUtils.WriteOptionalSooid(this.RoviTrackId, s);
                        Messaging.BinaryMessageUtils.WriteString(this.Text, s);
                        Messaging.BinaryMessageUtils.WriteOptionalString(this.LRC, s);
                        Messaging.BinaryMessageUtils.WriteObjectArray<Copyright>(this.Copyrights, s);
                        Messaging.BinaryMessageUtils.WriteOptionalLong(this.ContentHash, s);
                        Messaging.BinaryMessageUtils.WriteOptionalLong(this.Timestamp, s);
                }

                public virtual void Deserialize(byte[] r, ref int pos)
                {
                        this.LyricsId = Messaging.BinaryMessageUtils.ReadSooid(r, ref pos);
                        this.RoviTrackId = Messaging.BinaryMessageUtils.ReadOptionalSooid(r, ref pos);
                        this.Text = Messaging.BinaryMessageUtils.ReadString(r, ref pos);
                        this.LRC = Messaging.BinaryMessageUtils.ReadOptionalString(r, ref pos);
                        this.Copyrights = Messaging.BinaryMessageUtils.ReadObjectArray<Copyright>(2, 24, "Eldelin.Msg.Metadata.Copyright", r, ref pos);
                        this.ContentHash = Messaging.BinaryMessageUtils.ReadOptionalLong(r, ref pos);
                        this.Timestamp = Messaging.BinaryMessageUtils.ReadOptionalLong(r, ref pos);
                }

                public override string ToString()
                {
                        return Messaging.StringMessageWriter.MessageToStringForLog(this);
                }

                public void SetField(string name, object value)
                {
                        switch (name[0])
                        {
                        case 'L':
                                if (name == "LyricsId")
                                {
                                        LyricsId = (System.Sooid)value;
                                        return;
                                }

                                if (name == "LRC")
                                {
                                        LRC = (string)value;
                                        return;
                                }

                                break;
                        case 'R':
                                if (name == "RoviTrackId")
                                {
                                        RoviTrackId = (System.Sooid)value;
                                        return;
                                }

                                break;
                        case 'T':
                                if (name == "Text")
                                {
                                        Text = (string)value;
                                        return;
                                }

                                if (name == "Timestamp")
                                {
                                        Timestamp = (long)value;
                                        return;
                                }

                                break;
                        case 'C':
                                if (name == "Copyrights")
                                {
                                        _Copyrights.Add((Copyright)value);
                                        return;
                                }

                                if (name == "ContentHash")
                                {
                                        ContentHash = (long)value;
                                        return;
                                }

                                break;
                        }

                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        _dynamicmessage.SetField(name, value);
                }

                public object Clone()
                {
                        Lyrics other = new Lyrics();
                        other.LyricsId = LyricsId;
                        other.RoviTrackId = RoviTrackId;
                        other.Text = Text;
                        other.LRC = LRC;
                        foreach (Copyright tmp6 in _Copyrights) other.Copyrights.Add((Copyright)tmp6.Clone());
                        other.ContentHash = ContentHash;
                        other.Timestamp = Timestamp;
                        if (_dynamicmessage != null) other._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
                        return other;
                }

                public void Serialize(Messaging.IMessageWriter writer)
                {
                        writer.WriteField("LyricsId", _LyricsId);
                        if (_RoviTrackId.HasValue)
                        {
                                writer.WriteField("RoviTrackId", _RoviTrackId.Value);
                        }

                        writer.WriteField("Text", _Text);
                        if (_LRC != null)
                        {
                                writer.WriteField("LRC", _LRC);
                        }

                        writer.BeginArray("Copyrights");
                        foreach (Copyright tmp5 in _Copyrights) writer.WriteObject("Copyrights", tmp5);
                        writer.EndArray("Copyrights");
                        if (_ContentHash.HasValue)
                        {
                                writer.WriteField("ContentHash", _ContentHash.Value);
                        }

                        if (_Timestamp.HasValue)
                        {
                                writer.WriteField("Timestamp", _Timestamp.Value);
                        }

                        if (_dynamicmessage != null) _dynamicmessage.Serialize(writer);
                }

                public Messaging.IMessage MakeObjectField(string name)
                {
                        if (name == "Copyrights")
                        {
                                Copyright tmp7 = new Copyright();
                                _Copyrights.Add(tmp7);
                                return tmp7;
                        }

                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        return _dynamicmessage.MakeObjectField(name);
                }

                public void Validate(string prefix)
                {
                        if ((_setFlag0 & 1) == 0)
                        {
                                throw new FormatException(string.Format("Non-nullable field {0}/LyricsId is missing", prefix));
                        }

                        if (_Text == null)
                        {
                                throw new FormatException(string.Format("Non-nullable field {0}/Text is missing", prefix));
                        }

                        int tmpi9 = 0;
                        foreach (Copyright tmp5 in _Copyrights)
                        {
                                tmp5.Validate(prefix + "[" + tmpi9 + "]" + "/Copyrights");
                                tmpi9++;
                        }
                }

                /// <summary>
                /// LyricsId is reset to a default-constructed Sooid and its bit cleared, so
                /// Validate fails until it is assigned again.
                /// </summary>
                public void Clear()
                {
                        _LyricsId = new System.Sooid();
                        _RoviTrackId = null;
                        _Text = null;
                        _LRC = null;
                        _Copyrights.Clear();
                        _ContentHash = null;
                        _Timestamp = null;
                        _setFlag0 = 0;
                }

                private System.Sooid _LyricsId;

                private System.Sooid? _RoviTrackId;

                private string _Text;

                private string _LRC;

                private List<Copyright> _Copyrights = new List<Copyright>();

                private long? _ContentHash;

                private long? _Timestamp;

                /// <summary>
                /// Bit 1 records LyricsId; it is the only value-typed required field in this class.
                /// </summary>
                private uint _setFlag0;
        }

        public class Copyright:Messaging.IBinaryMessage
        {
                public Copyright()
                {
                }

                private Messaging.DynamicMessage _dynamicmessage;
                public virtual int TypeId
                {
                        get
                        {
                                return 24;
                        }
                }

                public virtual int SchemaId
                {
                        get
                        {
                                return 2;
                        }
                }

                public static Copyright Empty
                {
                        get
                        {
                                return Singleton.Instance;
                        }
                }

                internal class Singleton
                {
                        private Singleton()
                        {
                        }

                        public static Copyright Instance = new Copyright();
                }

                public string MessageTypeName
                {
                        get
                        {
                                return GetType().FullName;
                        }
                }

                /// <summary>
                /// The getter returns the live list; the setter, also used by Deserialize, stores a
                /// copy, and a null argument throws ArgumentNullException.
                /// </summary>
                public IList<string> Regions
                {
                        get
                        {
                                return _Regions;
                        }

                        set
                        {
                                _Regions = new List<string>(value);
                        }
                }

                public string Author
                {
                        get
                        {
                                return _Author;
                        }

                        set
                        {
                                _Author = value;
                        }
                }

                public string Publisher
                {
                        get
                        {
                                return _Publisher;
                        }

                        set
                        {
                                _Publisher = value;
                        }
                }

                /// <summary>
                /// Unlike the Author of Description, Author and Publisher here are written with the
                /// non-optional WriteString. Deserialize reads Regions, Author and Publisher in
                /// that same order.
                /// </summary>
                public virtual void Serialize(System.IO.Stream s)
                {
                        Messaging.BinaryMessageUtils.WriteStringArray(this.Regions, s);
                        Messaging.BinaryMessageUtils.WriteString(this.Author, s);
                        Messaging.BinaryMessageUtils.WriteString(this.Publisher, s);
                }

                public virtual void Deserialize(byte[] r, ref int pos)
                {
                        this.Regions = Messaging.BinaryMessageUtils.ReadStringArray(r, ref pos);
                        this.Author = Messaging.BinaryMessageUtils.ReadString(r, ref pos);
                        this.Publisher = Messaging.BinaryMessageUtils.ReadString(r, ref pos);
                }

                public override string ToString()
                {
                        return Messaging.StringMessageWriter.MessageToStringForLog(this);
                }

                /// <summary>
                /// Regions appends one string per call, so a list of three regions needs three
                /// calls. The other two names replace their value.
                /// </summary>
                public void SetField(string name, object value)
                {
                        switch (name[0])
                        {
                        case 'R':
                                if (name == "Regions")
                                {
                                        _Regions.Add((string)value);
                                        return;
                                }

                                break;
                        case 'A':
                                if (name == "Author")
                                {
                                        Author = (string)value;
                                        return;
                                }

                                break;
                        case 'P':
                                if (name == "Publisher")
                                {
                                        Publisher = (string)value;
                                        return;
                                }

                                break;
                        }

                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        _dynamicmessage.SetField(name, value);
                }

                /// <summary>
                /// Region strings are added one by one to the clone's own list, so adding to or
                /// removing from either list later does not affect the other.
                /// </summary>
                public object Clone()
                {
                        Copyright other = new Copyright();
                        foreach (string tmp8 in _Regions) other.Regions.Add(tmp8);
                        other.Author = Author;
                        other.Publisher = Publisher;
                        if (_dynamicmessage != null) other._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
                        return other;
                }

                /// <summary>
                /// Each region is written as a plain field named "Regions" between BeginArray and
                /// EndArray; Author and Publisher are written even when null.
                /// </summary>
                public void Serialize(Messaging.IMessageWriter writer)
                {
                        writer.BeginArray("Regions");
                        foreach (string tmp8 in _Regions) writer.WriteField("Regions", tmp8);
                        writer.EndArray("Regions");
                        writer.WriteField("Author", _Author);
                        writer.WriteField("Publisher", _Publisher);
                        if (_dynamicmessage != null) _dynamicmessage.Serialize(writer);
                }

                public Messaging.IMessage MakeObjectField(string name)
                {
                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        return _dynamicmessage.MakeObjectField(name);
                }

                /// <summary>
                /// Author is checked before Publisher, so when both are null only the Author error
                /// is thrown. Regions is not checked, and an empty list passes.
                /// </summary>
                public void Validate(string prefix)
                {
                        if (_Author == null)
                        {
                                throw new FormatException(string.Format("Non-nullable field {0}/Author is missing", prefix));
                        }

                        if (_Publisher == null)
                        {
                                throw new FormatException(string.Format("Non-nullable field {0}/Publisher is missing", prefix));
                        }
                }

                /// <summary>
                /// The region list is emptied in place, so a list reference obtained earlier from
                /// the getter sees the change.
                /// </summary>
                public void Clear()
                {
                        _Regions.Clear();
                        _Author = null;
                        _Publisher = null;
                }

                private List<string> _Regions = new List<string>();

                private string _Author;

                private string _Publisher;
        }

        /// <summary>
        /// Same fields and code as Description and Biography, identified by TypeId 25.
        /// </summary>
        public class Review:Messaging.IBinaryMessage
        {
                public Review()
                {
                }

                private Messaging.DynamicMessage _dynamicmessage;
                public virtual int TypeId
                {
                        get
                        {
                                return 25;
                        }
                }

                public virtual int SchemaId
                {
                        get
                        {
                                return 2;
                        }
                }

                public static Review Empty
                {
                        get
                        {
                                return Singleton.Instance;
                        }
                }

                internal class Singleton
                {
                        private Singleton()
                        {
                        }

                        public static Review Instance = new Review();
                }

                public string MessageTypeName
                {
                        get
                        {
                                return GetType().FullName;
                        }
                }

                public string Text
                {
                        get
                        {
                                return _Text;
                        }

                        set
                        {
                                _Text = value;
                        }
                }

                public string Author
                {
                        get
                        {
                                return _Author;
                        }

                        set
                        {
                                _Author = value;
                        }
                }

                /// <summary>
                /// Text is written as a required string and Author as an optional one; the reader
                /// below expects them in this order.
                /// </summary>
                public virtual void Serialize(System.IO.Stream s)
                {
                        Messaging.BinaryMessageUtils.WriteString(this.Text, s);
                        Messaging.BinaryMessageUtils.WriteOptionalString(this.Author, s);
                }

                /// <summary>
                /// The ref pos is shared with the caller, so reading a Review inside a larger
                /// message continues from where the previous field ended.
                /// </summary>
                public virtual void Deserialize(byte[] r, ref int pos)
                {
                        this.Text = Messaging.BinaryMessageUtils.ReadString(r, ref pos);
                        this.Author = Messaging.BinaryMessageUtils.ReadOptionalString(r, ref pos);
                }

                public override string ToString()
                {
                        return Messaging.StringMessageWriter.MessageToStringForLog(this);
                }

                /// <summary>
                /// Names other than exactly "Text" or "Author" are stored in the catch-all holder
                /// rather than rejected.
                /// </summary>
                public void SetField(string name, object value)
                {
                        switch (name[0])
                        {
                        case 'T':
                                if (name == "Text")
                                {
                                        Text = (string)value;
                                        return;
                                }

                                break;
                        case 'A':
                                if (name == "Author")
                                {
                                        Author = (string)value;
                                        return;
                                }

                                break;
                        }

                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        _dynamicmessage.SetField(name, value);
                }

                /// <summary>
                /// This copy does not go through any set flags because Review has none; the strings
                /// are shared and the catch-all holder is cloned.
                /// </summary>
                public object Clone()
                {
                        Review other = new Review();
                        other.Text = Text;
                        other.Author = Author;
                        if (_dynamicmessage != null) other._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
                        return other;
                }

                /// <summary>
                /// Author is omitted when null, while Text is always handed to the writer.
                /// </summary>
                public void Serialize(Messaging.IMessageWriter writer)
                {
                        writer.WriteField("Text", _Text);
                        if (_Author != null)
                        {
                                writer.WriteField("Author", _Author);
                        }

                        if (_dynamicmessage != null) _dynamicmessage.Serialize(writer);
                }

                /// <summary>
                /// Review has no nested messages, so every requested child is created inside the
                /// catch-all holder.
                /// </summary>
                public Messaging.IMessage MakeObjectField(string name)
                {
                        if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
                        return _dynamicmessage.MakeObjectField(name);
                }

                /// <summary>
                /// The only required field is Text; this throws FormatException with the prefix
                /// path when Text is null.
                /// </summary>
                public void Validate(string prefix)
                {
                        if (_Text == null)
                        {
                                throw new FormatException(string.Format("Non-nullable field {0}/Text is missing", prefix));
                        }
                }

                /// <summary>
                /// Clears the two strings; a Review left this way fails Validate until Text is set
                /// again.
                /// </summary>
                public void Clear()
                {
                        _Text = null;
                        _Author = null;
                }

                private string _Text;

                private string _Author;
        }
}
