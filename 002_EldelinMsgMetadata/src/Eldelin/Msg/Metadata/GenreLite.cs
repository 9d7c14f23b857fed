/*
 * Carries a compact genre summary (an optional parent, a required title, level and child count,
 * plus lists of artist and album Sooid highlights) for use as an element of GenreList.
 * Serialize(Stream) and Deserialize keep one fixed field order, and Serialize(IMessageWriter)
 * produces the text form. Level and ChildCount record assignment in _setFlag0 bits 0x1 and 0x2,
 * and Validate checks those bits and that Title is non-null. Names SetField does not recognise are
 * kept in a lazily created DynamicMessage, which Clone copies and the text writer emits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Messaging;

namespace Eldelin.Msg.Metadata
{
    public class GenreLite : IBinaryMessage, IMessage, ICloneable
    {
        private DynamicMessage _dynamicmessage;
        /// <summary>
        /// Bit 0x1 marks Level as set and bit 0x2 marks ChildCount; both are ints whose zero value
        /// cannot show absence.
        /// </summary>
        private UInt32 _setFlag0;
        private string _Parent;
        private string _Title;
        private int _Level;
        /// <summary>
        /// Holds a number rather than the child names, and is a required field checked through bit
        /// 0x2.
        /// </summary>
        private int _ChildCount;
        private IList<System.Sooid> _ArtistHightlights = new List<System.Sooid>();
        private IList<System.Sooid> _AlbumHightlights = new List<System.Sooid>();

        public GenreLite()
        {
        }

        /// <summary>
        /// TypeId 38 with SchemaId 2 is the pair GenreList passes when reading its elements.
        /// </summary>
        public virtual int TypeId { get { return 38; } }
        public virtual int SchemaId { get { return 2; } }

        public static Eldelin.Msg.Metadata.GenreLite Empty
        {
            get { return Singleton.Instance; }
        }

        public string MessageTypeName
        {
            get { return GetType().FullName; }
        }

        public string Parent
        {
            get { return _Parent; }
            set
            {
                _Parent = value;
            }
        }

        public string Title
        {
            get { return _Title; }
            set
            {
                _Title = value;
            }
        }

        public int Level
        {
            get { return _Level; }
            set
            {
                _Level = value;
                _setFlag0 |= 0x1;
            }
        }

        public int ChildCount
        {
            get { return _ChildCount; }
            set
            {
                _ChildCount = value;
                _setFlag0 |= 0x2;
            }
        }

        /// <summary>
        /// The getter returns the live list. The setter copies into a new list, so the caller's
        /// collection is not aliased.
        /// </summary>
        public IList<System.Sooid> ArtistHightlights
        {
            get { return _ArtistHightlights; }
            set
            {
                _ArtistHightlights = new List<System.Sooid>(value);
            }
        }

        public IList<System.Sooid> AlbumHightlights
        {
            get { return _AlbumHightlights; }
            set
            {
                _AlbumHightlights = new List<System.Sooid>(value);
            }
        }

        /// <summary>
        /// Field order must match Deserialize; Parent is the only optional string.
        /// </summary>
        public virtual void Serialize(Stream s)
        {
            BinaryMessageUtils.WriteOptionalString(Parent, s);
            BinaryMessageUtils.WriteString(Title, s);
            BinaryMessageUtils.WriteInteger(Level, s);
            BinaryMessageUtils.WriteInteger(ChildCount, s);
            BinaryMessageUtils.WriteSooidArray(ArtistHightlights, s);
            BinaryMessageUtils.WriteSooidArray(AlbumHightlights, s);
        }

        /// <summary>
        /// Each read advances pos through r. Assigning Level and ChildCount through their setters
        /// marks both as present for Validate.
        /// </summary>
        public virtual void Deserialize(byte[] r, ref int pos)
        {
            Parent = BinaryMessageUtils.ReadOptionalString(r, ref pos);
            Title = BinaryMessageUtils.ReadString(r, ref pos);
            Level = BinaryMessageUtils.ReadInteger(r, ref pos);
            ChildCount = BinaryMessageUtils.ReadInteger(r, ref pos);
            ArtistHightlights = BinaryMessageUtils.ReadSooidArray(r, ref pos);
            AlbumHightlights = BinaryMessageUtils.ReadSooidArray(r, ref pos);
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        public void SetField(string name, object value)
        {
            // An empty name throws on name[0]. The 'A' case compares both highlight names before
            // falling through to the dynamic message.
            switch (name[0])
            {
            case 'P':
                if (name == "Parent")
                {
                    var casted = (string)value;
                    this.Parent = casted;
                    return;
                }
                break;
            case 'T':
                if (name == "Title")
                {
                    var casted1 = (string)value;
                    this.Title = casted1;
                    return;
                }
                break;
            case 'L':
                if (name == "Level")
                {
                    var casted2 = (int)value;
                    this.Level = casted2;
                    return;
                }
                break;
            case 'C':
                if (name == "ChildCount")
                {
                    var casted3 = (int)value;
                    this.ChildCount = casted3;
                    return;
                }
                break;
            case 'A':
                if (name == "ArtistHightlights")
                {
                    // Adds one Sooid per call rather than replacing the list; value must be a
                    // Sooid or the cast throws.
                    var casted4 = (Sooid)value;
                    _ArtistHightlights.Add(casted4);
                    return;
                }
                else if (name == "AlbumHightlights")
                {
                    var casted5 = (Sooid)value;
                    _AlbumHightlights.Add(casted5);
                    return;
                }
                break;
            }
            if (_dynamicmessage == null)
            {
                _dynamicmessage = new DynamicMessage();
            }
            _dynamicmessage.SetField(name, value);
        }

        /// <summary>
        /// Highlight lists are copied element by element into the new object's lists. Setting Level
        /// and ChildCount through the setters marks both bits on the copy.
        /// </summary>
        public object Clone()
        {
            Eldelin.Msg.Metadata.GenreLite result = new Eldelin.Msg.Metadata.GenreLite();
            result.Parent = this.Parent;
            result.Title = this.Title;
            result.Level = this.Level;
            result.ChildCount = this.ChildCount;
            foreach (var inst in _ArtistHightlights)
            {
                result.ArtistHightlights.Add(inst);
            }
            foreach (var inst1 in _AlbumHightlights)
            {
                result.AlbumHightlights.Add(inst1);
            }
            if (_dynamicmessage != null)
            {
                result._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return result;
        }

        public void Serialize(IMessageWriter writer)
        {
            // Parent is written only when non-null; Title, Level and ChildCount are always
            // written.
            if (_Parent != null)
            {
                writer.WriteField("Parent", _Parent);
            }
            writer.WriteField("Title", _Title);
            writer.WriteField("Level", _Level);
            writer.WriteField("ChildCount", _ChildCount);
            // Each list is bracketed by BeginArray and EndArray even when it holds no elements.
            writer.BeginArray("ArtistHightlights");
            foreach (var vptr in _ArtistHightlights)
            {
                writer.WriteField("ArtistHightlights", vptr);
            }
            writer.EndArray("ArtistHightlights");
            writer.BeginArray("AlbumHightlights");
            foreach (var vptr1 in _AlbumHightlights)
            {
                writer.WriteField("AlbumHightlights", vptr1);
            }
            writer.EndArray("AlbumHightlights");
            if (_dynamicmessage != null)
            {
                _dynamicmessage.Serialize(writer);
            }
        }

        /// <summary>
        /// No name is handled locally, so every nested object request goes to the dynamic message.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (_dynamicmessage == null)
            {
                _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }

        /// <summary>
        /// Checks Title, then Level, then ChildCount, throwing a FormatException for the first one
        /// missing. GenreList passes an indexed prefix such as "root[0]/Genres".
        /// </summary>
        public void Validate(string prefix)
        {
            if (_Title == null)
            {
                throw new System.FormatException(string.Format("Non-nullable field {0}/Title is missing", prefix));
            }
            if ((_setFlag0 & 0x1) == 0)
            {
                throw new System.FormatException(string.Format("Non-nullable field {0}/Level is missing", prefix));
            }
            if ((_setFlag0 & 0x2) == 0)
            {
                throw new System.FormatException(string.Format("Non-nullable field {0}/ChildCount is missing", prefix));
            }
        }

        /// <summary>
        /// Lists are emptied in place, so references taken earlier from the getters see them empty.
        /// The dynamic fields are dropped.
        /// </summary>
        public void Clear()
        {
            _Parent = default(string);
            _Title = default(string);
            _Level = 0;
            _ChildCount = 0;
            _ArtistHightlights.Clear();
            _AlbumHightlights.Clear();
            _dynamicmessage = null;
        }

        internal class Singleton
        {
            private Singleton()
            {
            }

            public static Eldelin.Msg.Metadata.GenreLite Instance = new Eldelin.Msg.Metadata.GenreLite();
        }
    }
}
