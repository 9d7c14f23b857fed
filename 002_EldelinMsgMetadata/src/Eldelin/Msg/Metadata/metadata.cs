/*
 * Seven message classes carry metadata results: lists of lite entries, single full records with
 * related lists, and an optional LiteMetadata of dependencies. Each one is filled field by field
 * through SetField, which assigns or appends a value, or MakeObjectField, which returns a fresh
 * attached child to populate. Names a class does not declare go to a DynamicMessage that is
 * created on first need, and Clone and Serialize carry it along. Validate walks the finished tree
 * and builds slash-separated paths for error messages, Serialize writes arrays, then optional
 * fields, then dynamic fields, and Clone copies every child through its own Clone.
 */
namespace Eldelin.Msg.Metadata
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Messaging;

    /// <summary>
    /// Holds a page of PerformerLite entries with an optional Offset and TotalCount. It is the only
    /// class here that also implements ICustomLogMessage, and its ToStringForLog gives a short
    /// summary instead of listing the entries.
    /// </summary>
    public class PerformerLitesData: IMessage, ICloneable, ICustomLogMessage
    {
        /// <summary>
        /// Holds field names this class does not declare. It stays null until SetField or
        /// MakeObjectField meets an unknown name, and while it is null Clone and Serialize skip it.
        /// </summary>
        private DynamicMessage _dynamicmessage;
        private List<PerformerLite> _Performers;
        /// <summary>
        /// Nullable so that "not sent" can be told apart from zero; Serialize leaves the field out
        /// when it has no value.
        /// </summary>
        private int? _TotalCount;
        private int? _Offset;

        /// <summary>
        /// The list is created here so SetField and MakeObjectField can append at once; Offset and
        /// TotalCount start as null.
        /// </summary>
        public PerformerLitesData()
        {
            _Performers = new List<PerformerLite>();
        }

        /// <summary>
        /// Returns one instance held by the nested Singleton class. Every read returns the same
        /// object, so a change made through it is seen by every other caller of Empty.
        /// </summary>
        public static PerformerLitesData Empty
        {
            get
            {
                return Singleton.Instance;
            }
        }

        /// <summary>
        /// The private constructor stops the holder class from being instantiated; it exists only
        /// to own the static instance.
        /// </summary>
        private class Singleton
        {
            private Singleton() { }
            public static readonly PerformerLitesData Instance = new PerformerLitesData();
        }
        /// <summary>
        /// Built from the runtime type, so here it is "Eldelin.Msg.Metadata.PerformerLitesData",
        /// and a subclass would report its own full name.
        /// </summary>
        public string MessageTypeName
        {
            get { return this.GetType().FullName; }
        }
        /// <summary>
        /// The getter hands out the live list, so adding to it changes this message. The setter
        /// copies the items into a new list, so later changes to the caller's collection do not
        /// show here, and a null value makes the List constructor throw ArgumentNullException.
        /// </summary>
        public IList<PerformerLite> Performers
        {
            get { return _Performers; }

            set { _Performers = new List<PerformerLite>(value); }
        }
        public int? Offset
        {
            get { return _Offset; }

            set { _Offset = value; }
        }
        public int? TotalCount
        {
            get { return _TotalCount; }

            set { _TotalCount = value; }
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        /// <summary>
        /// Switching on the first character limits the work to one string comparison per declared
        /// name. A name whose first letter matches but whose rest does not, such as "Order", breaks
        /// out and goes to the dynamic message. The list field appends one element per call, so
        /// three calls with "Performers" give three entries. A null name throws
        /// NullReferenceException and an empty one IndexOutOfRangeException at name[0].
        /// </summary>
        public void SetField(string name, object value)
        {
            switch (name[0]) {
            case 'P':
                if (name == "Performers") {
                    PerformerLite array_value = (PerformerLite)value;
                    _Performers.Add(array_value);
                    return;
                }
                break;
            case 'O':
                if (name == "Offset") {
                    // Unboxing to int requires a boxed int. A null value throws
                    // NullReferenceException here, so SetField cannot reset Offset to null, and a
                    // boxed long throws InvalidCastException.
                    int nullable_value = (int)value;
                    Offset = nullable_value;
                    return;
                }
                break;
            case 'T':
                if (name == "TotalCount") {
                    int nullable_value = (int)value;
                    TotalCount = nullable_value;
                    return;
                }
                break;
            }
            // Created only on first need, so a message that holds only declared fields carries no
            // dynamic part.
            if (_dynamicmessage == null) {
                _dynamicmessage = new DynamicMessage();
            }
            _dynamicmessage.SetField(name, value);
        }

        /// <summary>
        /// Deep copy: each entry is cloned through its own Clone, so editing an entry of the copy
        /// leaves this message unchanged. The nullable ints are copied by value.
        /// </summary>
        public object Clone()
        {
            PerformerLitesData clone = new PerformerLitesData();
            IEnumerator<PerformerLite> iterator_for_Performers = _Performers.GetEnumerator();
            while (iterator_for_Performers.MoveNext()) {
                clone.Performers.Add((PerformerLite)iterator_for_Performers.Current.Clone());
            }
            clone.Offset = _Offset;
            clone.TotalCount = _TotalCount;
            if (_dynamicmessage != null) {
                clone._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return clone;
        }

        /// <summary>
        /// The array frame is written even when the list is empty, so the output always has a
        /// Performers array. Offset and TotalCount appear only when they hold a value, and unknown
        /// fields come last. The order of these calls sets the order of fields in the output.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            writer.BeginArray("Performers");
            IEnumerator<PerformerLite> iterator_for_Performers = _Performers.GetEnumerator();
            while (iterator_for_Performers.MoveNext()) {
                writer.WriteObject("Performers", iterator_for_Performers.Current);
            }
            writer.EndArray("Performers");

            if (_Offset.HasValue) {
                writer.WriteField("Offset", _Offset.Value);
            }
            if (_TotalCount.HasValue) {
                writer.WriteField("TotalCount", _TotalCount.Value);
            }
            if (_dynamicmessage != null) {
                _dynamicmessage.Serialize(writer);
            }
        }
        /// <summary>
        /// Creates an empty entry, appends it and returns it so the caller fills it in place; the
        /// entry is already in the list before it is populated. Any other name goes to the dynamic
        /// message, which returns the child to fill.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (name == "Performers") {
                PerformerLite sz_performers = new PerformerLite();
                _Performers.Add(sz_performers);
                return sz_performers;
            }
            if (_dynamicmessage == null) {
                _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// Each entry's path puts its index before the field name: with prefix "/msg", the third
        /// entry is checked as "/msg[2]/Performers". Offset and TotalCount are not checked, and an
        /// empty list passes.
        /// </summary>
        public void Validate(string prefix)
        {
            int sz_index = 0;
            IEnumerator<PerformerLite> iterator_for_Performers = _Performers.GetEnumerator();
            while (iterator_for_Performers.MoveNext()) {
                iterator_for_Performers.Current.Validate(prefix + "[" + sz_index + "]/Performers");
                ++sz_index;
            }
        }

        /// <summary>
        /// The list is cleared in place, so a reference taken earlier from Performers also becomes
        /// empty.
        /// </summary>
        public void Clear()
        {
            _Performers.Clear();
            _Offset = null;
            _TotalCount = null;
        }
        /// <summary>
        /// Only the entry count is used, so a message with 3 entries logs as
        /// "Metadata.PerformerLitesData { &lt;3 performers&gt; }" whatever the entries hold.
        /// </summary>
        public string ToStringForLog()
        {
            return "Metadata.PerformerLitesData { <" + Performers.Count + " performers> }";
        }
    }
    
    /// <summary>
    /// Pairs one required Work with its Performance and Track lists and optional dependencies.
    /// Validate rejects an instance whose Work is missing.
    /// </summary>
    public class WorkData: IMessage, ICloneable
    {
        private DynamicMessage _dynamicmessage;
        /// <summary>
        /// Required by Validate, but construction and Clear both leave it null until it is set.
        /// </summary>
        private Work _Work;
        private List<Performance> _Performances;
        private List<Track> _Tracks;
        /// <summary>
        /// Optional; Clone, Serialize and Validate skip it while it is null.
        /// </summary>
        private LiteMetadata _Dependencies;

        /// <summary>
        /// Both lists exist from construction. Work and Dependencies start as null, so a new
        /// instance fails Validate until Work is set.
        /// </summary>
        public WorkData()
        {
            _Performances = new List<Performance>();
            _Tracks = new List<Track>();
        }

        /// <summary>
        /// The same single shared instance pattern as the other classes: every read returns the one
        /// object held by the nested Singleton.
        /// </summary>
        public static WorkData Empty
        {
            get
            {
                return Singleton.Instance;
            }
        }

        private class Singleton
        {
            private Singleton() { }
            public static readonly WorkData Instance = new WorkData();
        }
        public string MessageTypeName
        {
            get { return this.GetType().FullName; }
        }
        public Work Work
        {
            get { return _Work; }

            set { _Work = value; }
        }
        /// <summary>
        /// The getter shares the live list, and the setter copies the given items into a new list.
        /// </summary>
        public IList<Performance> Performances
        {
            get { return _Performances; }

            set { _Performances = new List<Performance>(value); }
        }
        public IList<Track> Tracks
        {
            get { return _Tracks; }

            set { _Tracks = new List<Track>(value); }
        }
        public LiteMetadata Dependencies
        {
            get { return _Dependencies; }

            set { _Dependencies = value; }
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        /// <summary>
        /// Object fields replace the current value, while Performances and Tracks append one
        /// element per call. For example, SetField("Tracks", t) adds t as the new last track.
        /// SetField("Title", x) reaches the 'T' case, fails the comparison with "Tracks" and goes
        /// to the dynamic message.
        /// </summary>
        public void SetField(string name, object value)
        {
            switch (name[0]) {
            case 'W':
                if (name == "Work") {
                    Work obj_value = (Work)value;
                    this.Work = obj_value;
                    return;
                }
                break;
            case 'P':
                if (name == "Performances") {
                    Performance array_value = (Performance)value;
                    _Performances.Add(array_value);
                    return;
                }
                break;
            case 'T':
                if (name == "Tracks") {
                    Track array_value = (Track)value;
                    _Tracks.Add(array_value);
                    return;
                }
                break;
            case 'D':
                if (name == "Dependencies") {
                    LiteMetadata obj_value = (LiteMetadata)value;
                    Dependencies = obj_value;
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
        /// Work is cloned first, then each performance and track, then Dependencies only when set,
        /// then any dynamic fields, so the copy shares no children with this message.
        /// </summary>
        public object Clone()
        {
            WorkData clone = new WorkData();
            clone.Work = (Work)this.Work.Clone();
            IEnumerator<Performance> iterator_for_Performances = _Performances.GetEnumerator();
            while (iterator_for_Performances.MoveNext()) {
                clone.Performances.Add((Performance)iterator_for_Performances.Current.Clone());
            }
            IEnumerator<Track> iterator_for_Tracks = _Tracks.GetEnumerator();
            while (iterator_for_Tracks.MoveNext()) {
                clone.Tracks.Add((Track)iterator_for_Tracks.Current.Clone());
            }
            if (_Dependencies != null) {
                clone.Dependencies = (LiteMetadata)Dependencies.Clone();
            }
            if (_dynamicmessage != null) {
                clone._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Work is written first. The two arrays follow and are always framed, even when empty.
        /// Dependencies is written only when set, and the dynamic fields come last.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            writer.WriteObject("Work", _Work);

            writer.BeginArray("Performances");
            IEnumerator<Performance> iterator_for_Performances = _Performances.GetEnumerator();
            while (iterator_for_Performances.MoveNext()) {
                writer.WriteObject("Performances", iterator_for_Performances.Current);
            }
            writer.EndArray("Performances");

            writer.BeginArray("Tracks");
            IEnumerator<Track> iterator_for_Tracks = _Tracks.GetEnumerator();
            while (iterator_for_Tracks.MoveNext()) {
                writer.WriteObject("Tracks", iterator_for_Tracks.Current);
            }
            writer.EndArray("Tracks");

            if (_Dependencies != null) {
                writer.WriteObject("Dependencies", _Dependencies);
            }
            if (_dynamicmessage != null) {
                _dynamicmessage.Serialize(writer);
            }
        }
        /// <summary>
        /// A single field gets a fresh object that replaces any earlier one. A list field gets a
        /// fresh entry appended at the end. In both cases the returned object is already attached,
        /// so filling it fills this message.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (name == "Work") {
                _Work = new Work();
                return _Work;
            } else if (name == "Performances") {
                Performance sz_performances = new Performance();
                _Performances.Add(sz_performances);
                return sz_performances;
            } else if (name == "Tracks") {
                Track sz_tracks = new Track();
                _Tracks.Add(sz_tracks);
                return sz_tracks;
            } else if (name == "Dependencies") {
                _Dependencies = new LiteMetadata();
                return _Dependencies;
            }
            if (_dynamicmessage == null) {
                _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// Work is checked before anything else, so a missing Work throws FormatException with a
        /// message such as "Non-nullable field /msg/Work is missing", and no list entry is checked.
        /// </summary>
        public void Validate(string prefix)
        {
            if (_Work == null) {
                throw new System.FormatException(string.Format("Non-nullable field {0}/Work is missing", prefix));
            }
            _Work.Validate(prefix + "/Work");
            int sz_index = 0;
            IEnumerator<Performance> iterator_for_Performances = _Performances.GetEnumerator();
            while (iterator_for_Performances.MoveNext()) {
                iterator_for_Performances.Current.Validate(prefix + "[" + sz_index + "]/Performances");
                ++sz_index;
            }
            // The index restarts so each list counts from zero: with prefix "/msg" and two
            // performances, the first track is still "/msg[0]/Tracks".
            sz_index = 0;
            IEnumerator<Track> iterator_for_Tracks = _Tracks.GetEnumerator();
            while (iterator_for_Tracks.MoveNext()) {
                iterator_for_Tracks.Current.Validate(prefix + "[" + sz_index + "]/Tracks");
                ++sz_index;
            }
            if (_Dependencies != null) {
                _Dependencies.Validate(prefix + "/Dependencies");
            }
        }

        /// <summary>
        /// Work goes back to null, so a cleared instance fails Validate until Work is set again.
        /// </summary>
        public void Clear()
        {
            _Work = null;
            _Performances.Clear();
            _Tracks.Clear();
            _Dependencies = null;
        }
    }
    
    /// <summary>
    /// Carries a list of WorkLite entries with optional dependencies. Nothing in it is required, so
    /// an empty instance passes Validate.
    /// </summary>
    public class WorkLitesData: IMessage, ICloneable
    {
        private DynamicMessage _dynamicmessage;
        private List<WorkLite> _Works;
        private LiteMetadata _Dependencies;

        public WorkLitesData()
        {
            _Works = new List<WorkLite>();
        }

        public static WorkLitesData Empty
        {
            get
            {
                return Singleton.Instance;
            }
        }

        private class Singleton
        {
            private Singleton() { }
            public static readonly WorkLitesData Instance = new WorkLitesData();
        }
        public string MessageTypeName
        {
            get { return this.GetType().FullName; }
        }
        public IList<WorkLite> Works
        {
            get { return _Works; }

            set { _Works = new List<WorkLite>(value); }
        }
        public LiteMetadata Dependencies
        {
            get { return _Dependencies; }

            set { _Dependencies = value; }
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        /// <summary>
        /// Only "Works" and "Dependencies" are recognised. "Works" appends one entry and
        /// "Dependencies" replaces the current value. Any other name goes to the dynamic message;
        /// "Work" reaches the 'W' case but does not equal "Works".
        /// </summary>
        public void SetField(string name, object value)
        {
            switch (name[0]) {
            case 'W':
                if (name == "Works") {
                    WorkLite array_value = (WorkLite)value;
                    _Works.Add(array_value);
                    return;
                }
                break;
            case 'D':
                if (name == "Dependencies") {
                    LiteMetadata obj_value = (LiteMetadata)value;
                    Dependencies = obj_value;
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
        /// Each WorkLite is copied through its own Clone, and Dependencies is copied only when set,
        /// so the copy can be changed on its own.
        /// </summary>
        public object Clone()
        {
            WorkLitesData clone = new WorkLitesData();
            IEnumerator<WorkLite> iterator_for_Works = _Works.GetEnumerator();
            while (iterator_for_Works.MoveNext()) {
                clone.Works.Add((WorkLite)iterator_for_Works.Current.Clone());
            }
            if (_Dependencies != null) {
                clone.Dependencies = (LiteMetadata)Dependencies.Clone();
            }
            if (_dynamicmessage != null) {
                clone._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return clone;
        }

        /// <summary>
        /// The Works array is always framed, even when empty; Dependencies and the dynamic fields
        /// follow only when present.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            writer.BeginArray("Works");
            IEnumerator<WorkLite> iterator_for_Works = _Works.GetEnumerator();
            while (iterator_for_Works.MoveNext()) {
                writer.WriteObject("Works", iterator_for_Works.Current);
            }
            writer.EndArray("Works");

            if (_Dependencies != null) {
                writer.WriteObject("Dependencies", _Dependencies);
            }
            if (_dynamicmessage != null) {
                _dynamicmessage.Serialize(writer);
            }
        }
        /// <summary>
        /// "Works" appends a fresh entry, and "Dependencies" replaces any earlier LiteMetadata with
        /// a new empty one. The returned object is attached before the caller fills it.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (name == "Works") {
                WorkLite sz_works = new WorkLite();
                _Works.Add(sz_works);
                return sz_works;
            } else if (name == "Dependencies") {
                _Dependencies = new LiteMetadata();
                return _Dependencies;
            }
            if (_dynamicmessage == null) {
                _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// Each work is checked under prefix + "[i]/Works", for example "/msg[0]/Works" for the
        /// first. Dependencies is checked only when set.
        /// </summary>
        public void Validate(string prefix)
        {
            int sz_index = 0;
            IEnumerator<WorkLite> iterator_for_Works = _Works.GetEnumerator();
            while (iterator_for_Works.MoveNext()) {
                iterator_for_Works.Current.Validate(prefix + "[" + sz_index + "]/Works");
                ++sz_index;
            }
            if (_Dependencies != null) {
                _Dependencies.Validate(prefix + "/Dependencies");
            }
        }

        /// <summary>
        /// The list is emptied in place, so references taken earlier from Works see it empty too.
        /// </summary>
        public void Clear()
        {
            _Works.Clear();
            _Dependencies = null;
        }
    }
    
    /// <summary>
    /// Wraps one required Performance with optional dependencies. The constructor creates nothing
    /// because the class has no lists.
    /// </summary>
    public class PerformanceData: IMessage, ICloneable
    {
        private DynamicMessage _dynamicmessage;
        private Performance _Performance;
        private LiteMetadata _Dependencies;

        /// <summary>
        /// Both fields start as null, so a fresh instance fails Validate until Performance is set.
        /// </summary>
        public PerformanceData()
        {
        }

        public static PerformanceData Empty
        {
            get
            {
                return Singleton.Instance;
            }
        }

        private class Singleton
        {
            private Singleton() { }
            public static readonly PerformanceData Instance = new PerformanceData();
        }
        public string MessageTypeName
        {
            get { return this.GetType().FullName; }
        }
        public Performance Performance
        {
            get { return _Performance; }

            set { _Performance = value; }
        }
        public LiteMetadata Dependencies
        {
            get { return _Dependencies; }

            set { _Dependencies = value; }
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        /// <summary>
        /// "Performance" replaces the current value. "Performances" also reaches the 'P' case, but
        /// it does not equal "Performance", so it goes to the dynamic message.
        /// </summary>
        public void SetField(string name, object value)
        {
            switch (name[0]) {
            case 'P':
                if (name == "Performance") {
                    Performance obj_value = (Performance)value;
                    this.Performance = obj_value;
                    return;
                }
                break;
            case 'D':
                if (name == "Dependencies") {
                    LiteMetadata obj_value = (LiteMetadata)value;
                    Dependencies = obj_value;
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
        /// Performance is copied through its own Clone, and Dependencies only when set, so no child
        /// is shared with the copy.
        /// </summary>
        public object Clone()
        {
            PerformanceData clone = new PerformanceData();
            clone.Performance = (Performance)this.Performance.Clone();
            if (_Dependencies != null) {
                clone.Dependencies = (LiteMetadata)Dependencies.Clone();
            }
            if (_dynamicmessage != null) {
                clone._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Performance is written first and is not guarded by a null check. Dependencies and the
        /// dynamic fields follow only when present.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            writer.WriteObject("Performance", _Performance);

            if (_Dependencies != null) {
                writer.WriteObject("Dependencies", _Dependencies);
            }
            if (_dynamicmessage != null) {
                _dynamicmessage.Serialize(writer);
            }
        }
        /// <summary>
        /// Each call with "Performance" replaces the field with a new empty object, so calling it
        /// twice keeps only the second object.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (name == "Performance") {
                _Performance = new Performance();
                return _Performance;
            } else if (name == "Dependencies") {
                _Dependencies = new LiteMetadata();
                return _Dependencies;
            }
            if (_dynamicmessage == null) {
                _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// A missing Performance throws FormatException before Dependencies is looked at. With
        /// prefix "/msg", the child is validated under "/msg/Performance".
        /// </summary>
        public void Validate(string prefix)
        {
            if (_Performance == null) {
                throw new System.FormatException(string.Format("Non-nullable field {0}/Performance is missing", prefix));
            }
            _Performance.Validate(prefix + "/Performance");
            if (_Dependencies != null) {
                _Dependencies.Validate(prefix + "/Dependencies");
            }
        }

        /// <summary>
        /// Both fields go back to null, which brings the instance back to the state that fails
        /// Validate.
        /// </summary>
        public void Clear()
        {
            _Performance = null;
            _Dependencies = null;
        }
    }
    
    /// <summary>
    /// Carries a list of PerformanceLite entries with optional dependencies. It has no required
    /// field.
    /// </summary>
    public class PerformanceLitesData: IMessage, ICloneable
    {
        private DynamicMessage _dynamicmessage;
        private List<PerformanceLite> _Performances;
        private LiteMetadata _Dependencies;

        public PerformanceLitesData()
        {
            _Performances = new List<PerformanceLite>();
        }

        public static PerformanceLitesData Empty
        {
            get
            {
                return Singleton.Instance;
            }
        }

        private class Singleton
        {
            private Singleton() { }
            public static readonly PerformanceLitesData Instance = new PerformanceLitesData();
        }
        public string MessageTypeName
        {
            get { return this.GetType().FullName; }
        }
        public IList<PerformanceLite> Performances
        {
            get { return _Performances; }

            set { _Performances = new List<PerformanceLite>(value); }
        }
        public LiteMetadata Dependencies
        {
            get { return _Dependencies; }

            set { _Dependencies = value; }
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        /// <summary>
        /// "Performances" appends one entry per call, and "Dependencies" replaces the current
        /// value. A near miss such as "Performance" goes to the dynamic message.
        /// </summary>
        public void SetField(string name, object value)
        {
            switch (name[0]) {
            case 'P':
                if (name == "Performances") {
                    PerformanceLite array_value = (PerformanceLite)value;
                    _Performances.Add(array_value);
                    return;
                }
                break;
            case 'D':
                if (name == "Dependencies") {
                    LiteMetadata obj_value = (LiteMetadata)value;
                    Dependencies = obj_value;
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
        /// Each entry is cloned on its own, so the list in the copy holds new objects in the same
        /// order.
        /// </summary>
        public object Clone()
        {
            PerformanceLitesData clone = new PerformanceLitesData();
            IEnumerator<PerformanceLite> iterator_for_Performances = _Performances.GetEnumerator();
            while (iterator_for_Performances.MoveNext()) {
                clone.Performances.Add((PerformanceLite)iterator_for_Performances.Current.Clone());
            }
            if (_Dependencies != null) {
                clone.Dependencies = (LiteMetadata)Dependencies.Clone();
            }
            if (_dynamicmessage != null) {
                clone._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return clone;
        }

        /// <summary>
        /// The Performances array is framed even when empty. Dependencies and the dynamic fields
        /// are written only when present.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            writer.BeginArray("Performances");
            IEnumerator<PerformanceLite> iterator_for_Performances = _Performances.GetEnumerator();
            while (iterator_for_Performances.MoveNext()) {
                writer.WriteObject("Performances", iterator_for_Performances.Current);
            }
            writer.EndArray("Performances");

            if (_Dependencies != null) {
                writer.WriteObject("Dependencies", _Dependencies);
            }
            if (_dynamicmessage != null) {
                _dynamicmessage.Serialize(writer);
            }
        }
        /// <summary>
        /// The new entry is appended before it is returned, so its position in the list matches the
        /// order of the calls.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (name == "Performances") {
                PerformanceLite sz_performances = new PerformanceLite();
                _Performances.Add(sz_performances);
                return sz_performances;
            } else if (name == "Dependencies") {
                _Dependencies = new LiteMetadata();
                return _Dependencies;
            }
            if (_dynamicmessage == null) {
                _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// Entries are checked in list order, with paths such as "/msg[1]/Performances" for the
        /// second, and then Dependencies when set.
        /// </summary>
        public void Validate(string prefix)
        {
            int sz_index = 0;
            IEnumerator<PerformanceLite> iterator_for_Performances = _Performances.GetEnumerator();
            while (iterator_for_Performances.MoveNext()) {
                iterator_for_Performances.Current.Validate(prefix + "[" + sz_index + "]/Performances");
                ++sz_index;
            }
            if (_Dependencies != null) {
                _Dependencies.Validate(prefix + "/Dependencies");
            }
        }

        /// <summary>
        /// The list is emptied in place and Dependencies is dropped.
        /// </summary>
        public void Clear()
        {
            _Performances.Clear();
            _Dependencies = null;
        }
    }
    
    /// <summary>
    /// Holds one required Genre, the list of its ancestor genres as GenreLite entries, and optional
    /// dependencies.
    /// </summary>
    public class GenreData: IMessage, ICloneable
    {
        private DynamicMessage _dynamicmessage;
        private Genre _Genre;
        private List<GenreLite> _AncestorGenres;
        private LiteMetadata _Dependencies;

        /// <summary>
        /// Only the ancestor list is created; Genre starts as null, so a fresh instance fails
        /// Validate.
        /// </summary>
        public GenreData()
        {
            _AncestorGenres = new List<GenreLite>();
        }

        public static GenreData Empty
        {
            get
            {
                return Singleton.Instance;
            }
        }

        private class Singleton
        {
            private Singleton() { }
            public static readonly GenreData Instance = new GenreData();
        }
        public string MessageTypeName
        {
            get { return this.GetType().FullName; }
        }
        public Genre Genre
        {
            get { return _Genre; }

            set { _Genre = value; }
        }
        public IList<GenreLite> AncestorGenres
        {
            get { return _AncestorGenres; }

            set { _AncestorGenres = new List<GenreLite>(value); }
        }
        public LiteMetadata Dependencies
        {
            get { return _Dependencies; }

            set { _Dependencies = value; }
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        /// <summary>
        /// "Genre" replaces the current value and "AncestorGenres" appends. "Genres" reaches the
        /// 'G' case but does not equal "Genre", so it goes to the dynamic message.
        /// </summary>
        public void SetField(string name, object value)
        {
            switch (name[0]) {
            case 'G':
                if (name == "Genre") {
                    Genre obj_value = (Genre)value;
                    this.Genre = obj_value;
                    return;
                }
                break;
            case 'A':
                if (name == "AncestorGenres") {
                    GenreLite array_value = (GenreLite)value;
                    _AncestorGenres.Add(array_value);
                    return;
                }
                break;
            case 'D':
                if (name == "Dependencies") {
                    LiteMetadata obj_value = (LiteMetadata)value;
                    Dependencies = obj_value;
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
        /// Genre is cloned first, then each ancestor in order, then Dependencies only when set,
        /// then the dynamic fields.
        /// </summary>
        public object Clone()
        {
            GenreData clone = new GenreData();
            clone.Genre = (Genre)this.Genre.Clone();
            IEnumerator<GenreLite> iterator_for_AncestorGenres = _AncestorGenres.GetEnumerator();
            while (iterator_for_AncestorGenres.MoveNext()) {
                clone.AncestorGenres.Add((GenreLite)iterator_for_AncestorGenres.Current.Clone());
            }
            if (_Dependencies != null) {
                clone.Dependencies = (LiteMetadata)Dependencies.Clone();
            }
            if (_dynamicmessage != null) {
                clone._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Genre is written before the AncestorGenres array, which is framed even when empty.
        /// Dependencies and the dynamic fields follow only when present.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            writer.WriteObject("Genre", _Genre);

            writer.BeginArray("AncestorGenres");
            IEnumerator<GenreLite> iterator_for_AncestorGenres = _AncestorGenres.GetEnumerator();
            while (iterator_for_AncestorGenres.MoveNext()) {
                writer.WriteObject("AncestorGenres", iterator_for_AncestorGenres.Current);
            }
            writer.EndArray("AncestorGenres");

            if (_Dependencies != null) {
                writer.WriteObject("Dependencies", _Dependencies);
            }
            if (_dynamicmessage != null) {
                _dynamicmessage.Serialize(writer);
            }
        }
        /// <summary>
        /// "Genre" and "Dependencies" replace their field with a new empty object. "AncestorGenres"
        /// appends a new entry, and that entry is returned already attached.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (name == "Genre") {
                _Genre = new Genre();
                return _Genre;
            } else if (name == "AncestorGenres") {
                GenreLite sz_ancestorgenres = new GenreLite();
                _AncestorGenres.Add(sz_ancestorgenres);
                return sz_ancestorgenres;
            } else if (name == "Dependencies") {
                _Dependencies = new LiteMetadata();
                return _Dependencies;
            }
            if (_dynamicmessage == null) {
                _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// A missing Genre throws FormatException, such as "Non-nullable field /msg/Genre is
        /// missing", before any ancestor is checked. The ancestors are then checked under
        /// "/msg[i]/AncestorGenres".
        /// </summary>
        public void Validate(string prefix)
        {
            if (_Genre == null) {
                throw new System.FormatException(string.Format("Non-nullable field {0}/Genre is missing", prefix));
            }
            _Genre.Validate(prefix + "/Genre");
            int sz_index = 0;
            IEnumerator<GenreLite> iterator_for_AncestorGenres = _AncestorGenres.GetEnumerator();
            while (iterator_for_AncestorGenres.MoveNext()) {
                iterator_for_AncestorGenres.Current.Validate(prefix + "[" + sz_index + "]/AncestorGenres");
                ++sz_index;
            }
            if (_Dependencies != null) {
                _Dependencies.Validate(prefix + "/Dependencies");
            }
        }

        /// <summary>
        /// Genre goes back to null and the ancestor list is emptied in place, so the instance fails
        /// Validate until Genre is set again.
        /// </summary>
        public void Clear()
        {
            _Genre = null;
            _AncestorGenres.Clear();
            _Dependencies = null;
        }
    }
    
    /// <summary>
    /// Holds two lists of the same GenreLite type, Genres and AncestorGenres, which only their
    /// field names keep apart, along with optional dependencies.
    /// </summary>
    public class GenreLitesData: IMessage, ICloneable
    {
        private DynamicMessage _dynamicmessage;
        private List<GenreLite> _Genres;
        private List<GenreLite> _AncestorGenres;
        private LiteMetadata _Dependencies;

        /// <summary>
        /// Both lists are created here so either can be appended to at once.
        /// </summary>
        public GenreLitesData()
        {
            _Genres = new List<GenreLite>();
            _AncestorGenres = new List<GenreLite>();
        }

        public static GenreLitesData Empty
        {
            get
            {
                return Singleton.Instance;
            }
        }

        private class Singleton
        {
            private Singleton() { }
            public static readonly GenreLitesData Instance = new GenreLitesData();
        }
        public string MessageTypeName
        {
            get { return this.GetType().FullName; }
        }
        public IList<GenreLite> Genres
        {
            get { return _Genres; }

            set { _Genres = new List<GenreLite>(value); }
        }
        public IList<GenreLite> AncestorGenres
        {
            get { return _AncestorGenres; }

            set { _AncestorGenres = new List<GenreLite>(value); }
        }
        public LiteMetadata Dependencies
        {
            get { return _Dependencies; }

            set { _Dependencies = value; }
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        /// <summary>
        /// Both lists hold GenreLite, so only the name decides which list a value joins: "Genres"
        /// appends to the first and "AncestorGenres" to the second. Any other name goes to the
        /// dynamic message.
        /// </summary>
        public void SetField(string name, object value)
        {
            switch (name[0]) {
            case 'G':
                if (name == "Genres") {
                    GenreLite array_value = (GenreLite)value;
                    _Genres.Add(array_value);
                    return;
                }
                break;
            case 'A':
                if (name == "AncestorGenres") {
                    GenreLite array_value = (GenreLite)value;
                    _AncestorGenres.Add(array_value);
                    return;
                }
                break;
            case 'D':
                if (name == "Dependencies") {
                    LiteMetadata obj_value = (LiteMetadata)value;
                    Dependencies = obj_value;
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
        /// Both lists are copied entry by entry in their own order, so the copy's lists share no
        /// objects with this message.
        /// </summary>
        public object Clone()
        {
            GenreLitesData clone = new GenreLitesData();
            IEnumerator<GenreLite> iterator_for_Genres = _Genres.GetEnumerator();
            while (iterator_for_Genres.MoveNext()) {
                clone.Genres.Add((GenreLite)iterator_for_Genres.Current.Clone());
            }
            IEnumerator<GenreLite> iterator_for_AncestorGenres = _AncestorGenres.GetEnumerator();
            while (iterator_for_AncestorGenres.MoveNext()) {
                clone.AncestorGenres.Add((GenreLite)iterator_for_AncestorGenres.Current.Clone());
            }
            if (_Dependencies != null) {
                clone.Dependencies = (LiteMetadata)Dependencies.Clone();
            }
            if (_dynamicmessage != null) {
                clone._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Genres is written before AncestorGenres, and both arrays are framed even when empty.
        /// Dependencies and the dynamic fields follow only when present.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            writer.BeginArray("Genres");
            IEnumerator<GenreLite> iterator_for_Genres = _Genres.GetEnumerator();
            while (iterator_for_Genres.MoveNext()) {
                writer.WriteObject("Genres", iterator_for_Genres.Current);
            }
            writer.EndArray("Genres");

            writer.BeginArray("AncestorGenres");
            IEnumerator<GenreLite> iterator_for_AncestorGenres = _AncestorGenres.GetEnumerator();
            while (iterator_for_AncestorGenres.MoveNext()) {
                writer.WriteObject("AncestorGenres", iterator_for_AncestorGenres.Current);
            }
            writer.EndArray("AncestorGenres");

            if (_Dependencies != null) {
                writer.WriteObject("Dependencies", _Dependencies);
            }
            if (_dynamicmessage != null) {
                _dynamicmessage.Serialize(writer);
            }
        }
        /// <summary>
        /// Each list name appends a fresh GenreLite to its own list. Because both lists hold the
        /// same type, the name passed in is the only thing that decides where the entry lands.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (name == "Genres") {
                GenreLite sz_genres = new GenreLite();
                _Genres.Add(sz_genres);
                return sz_genres;
            } else if (name == "AncestorGenres") {
                GenreLite sz_ancestorgenres = new GenreLite();
                _AncestorGenres.Add(sz_ancestorgenres);
                return sz_ancestorgenres;
            } else if (name == "Dependencies") {
                _Dependencies = new LiteMetadata();
                return _Dependencies;
            }
            if (_dynamicmessage == null) {
                _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// Genres are checked first, with paths such as "/msg[0]/Genres".
        /// </summary>
        public void Validate(string prefix)
        {
            int sz_index = 0;
            IEnumerator<GenreLite> iterator_for_Genres = _Genres.GetEnumerator();
            while (iterator_for_Genres.MoveNext()) {
                iterator_for_Genres.Current.Validate(prefix + "[" + sz_index + "]/Genres");
                ++sz_index;
            }
            // The index restarts so ancestors count from zero: with two genres, the first ancestor
            // is still "/msg[0]/AncestorGenres".
            sz_index = 0;
            IEnumerator<GenreLite> iterator_for_AncestorGenres = _AncestorGenres.GetEnumerator();
            while (iterator_for_AncestorGenres.MoveNext()) {
                iterator_for_AncestorGenres.Current.Validate(prefix + "[" + sz_index + "]/AncestorGenres");
                ++sz_index;
            }
            if (_Dependencies != null) {
                _Dependencies.Validate(prefix + "/Dependencies");
            }
        }

        /// <summary>
        /// Both lists are emptied in place and Dependencies is dropped.
        /// </summary>
        public void Clear()
        {
            _Genres.Clear();
            _AncestorGenres.Clear();
            _Dependencies = null;
        }
    }
}
