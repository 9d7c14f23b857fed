/*
 * Describes one genre in full as a message with a binary form and a text form: an optional parent
 * and description, a required title and level, and lists of child names and of artist and album
 * Sooid highlights. Serialize(Stream) and Deserialize share one fixed field order, and
 * Serialize(IMessageWriter) writes the text form with each list bracketed by BeginArray and
 * EndArray. Only Level is tracked in _setFlag0; Validate checks Title by testing for null instead.
 * SetField appends one element per call to a list field, and unrecognised names go into a lazily
 * created DynamicMessage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Messaging;

namespace Eldelin.Msg.Metadata
{
    public class Genre : IBinaryMessage, IMessage, ICloneable
    {
        private DynamicMessage _dynamicmessage;
        /// <summary>
        /// Only bit 0x1 is used, recording that Level was assigned, because an int of 0 cannot show
        /// that it was never set.
        /// </summary>
        private UInt32 _setFlag0;
        private string _Parent;
        private string _Title;
        private string _Description;
        private int _Level;
        /// <summary>
        /// The list fields start as empty lists, not null, so Serialize, Clone and Clear can walk
        /// them without checks.
        /// </summary>
        private IList<string> _Children = new List<string>();
        private IList<System.Sooid> _ArtistHightlights = new List<System.Sooid>();
        private IList<System.Sooid> _AlbumHightlights = new List<System.Sooid>();

        public Genre()
        {
        }

        public virtual int TypeId { get { return 37; } }
        public virtual int SchemaId { get { return 2; } }

        public static Eldelin.Msg.Metadata.Genre Empty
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

        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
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

        /// <summary>
        /// The getter hands out the live list, so callers can add to it directly. The setter copies
        /// the given sequence into a new list, so later changes to the caller's collection do not
        /// reach this message, and a null value throws from the List constructor.
        /// </summary>
        public IList<string> Children
        {
            get { return _Children; }
            set
            {
                _Children = new List<string>(value);
            }
        }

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
        /// Parent and Description are written as optional strings and Title as a plain one. The
        /// order must stay in step with Deserialize.
        /// </summary>
        public virtual void Serialize(Stream s)
        {
            BinaryMessageUtils.WriteOptionalString(Parent, s);
            BinaryMessageUtils.WriteString(Title, s);
            BinaryMessageUtils.WriteOptionalString(Description, s);
            BinaryMessageUtils.WriteInteger(Level, s);
            BinaryMessageUtils.WriteStringArray(Children, s);
            BinaryMessageUtils.WriteSooidArray(ArtistHightlights, s);
            BinaryMessageUtils.WriteSooidArray(AlbumHightlights, s);
        }

        /// <summary>
        /// Each read advances pos. The array results go through the setters and are copied into
        /// fresh lists.
        /// </summary>
        public virtual void Deserialize(byte[] r, ref int pos)
        {
            Parent = BinaryMessageUtils.ReadOptionalString(r, ref pos);
            Title = BinaryMessageUtils.ReadString(r, ref pos);
            Description = BinaryMessageUtils.ReadOptionalString(r, ref pos);
            Level = BinaryMessageUtils.ReadInteger(r, ref pos);
            Children = BinaryMessageUtils.ReadStringArray(r, ref pos);
            ArtistHightlights = BinaryMessageUtils.ReadSooidArray(r, ref pos);
            AlbumHightlights = BinaryMessageUtils.ReadSooidArray(r, ref pos);
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        public void SetField(string name, object value)
        {
            // The first letter picks a small group and the full comparison settles it; the 'A'
            // group must tell ArtistHightlights from AlbumHightlights. An empty name throws on
            // name[0].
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
            case 'D':
                if (name == "Description")
                {
                    var casted2 = (string)value;
                    this.Description = casted2;
                    return;
                }
                break;
            case 'L':
                if (name == "Level")
                {
                    var casted3 = (int)value;
                    this.Level = casted3;
                    return;
                }
                break;
            case 'C':
                if (name == "Children")
                {
                    // Children is a list, so each call adds one element: three calls with "Rock",
                    // "Pop" and "Jazz" leave three entries in that order.
                    var casted4 = (string)value;
                    _Children.Add(casted4);
                    return;
                }
                break;
            case 'A':
                if (name == "ArtistHightlights")
                {
                    var casted5 = (Sooid)value;
                    _ArtistHightlights.Add(casted5);
                    return;
                }
                else if (name == "AlbumHightlights")
                {
                    var casted6 = (Sooid)value;
                    _AlbumHightlights.Add(casted6);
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
        /// Lists are rebuilt element by element into the copy's own lists, so adding to one
        /// object's list does not affect the other. Strings are immutable, so they are assigned
        /// without copying, and the dynamic message is cloned.
        /// </summary>
        public object Clone()
        {
            Eldelin.Msg.Metadata.Genre result = new Eldelin.Msg.Metadata.Genre();
            result.Parent = this.Parent;
            result.Title = this.Title;
            result.Description = this.Description;
            result.Level = this.Level;
            foreach (var inst in _Children)
            {
                result.Children.Add(inst);
            }
            foreach (var inst1 in _ArtistHightlights)
            {
                result.ArtistHightlights.Add(inst1);
            }
            foreach (var inst2 in _AlbumHightlights)
            {
                result.AlbumHightlights.Add(inst2);
            }
            if (_dynamicmessage != null)
            {
                result._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return result;
        }

        public void Serialize(IMessageWriter writer)
        {
            // Null optional strings are skipped entirely, while Title is written even when null.
            if (_Parent != null)
            {
                writer.WriteField("Parent", _Parent);
            }
            writer.WriteField("Title", _Title);
            if (_Description != null)
            {
                writer.WriteField("Description", _Description);
            }
            writer.WriteField("Level", _Level);
            // Arrays are bracketed even when empty, so an empty Children list still produces a
            // begin and end pair with nothing between them.
            writer.BeginArray("Children");
            foreach (var vptr in _Children)
            {
                writer.WriteField("Children", vptr);
            }
            writer.EndArray("Children");
            writer.BeginArray("ArtistHightlights");
            foreach (var vptr1 in _ArtistHightlights)
            {
                writer.WriteField("ArtistHightlights", vptr1);
            }
            writer.EndArray("ArtistHightlights");
            writer.BeginArray("AlbumHightlights");
            foreach (var vptr2 in _AlbumHightlights)
            {
                writer.WriteField("AlbumHightlights", vptr2);
            }
            writer.EndArray("AlbumHightlights");
            if (_dynamicmessage != null)
            {
                _dynamicmessage.Serialize(writer);
            }
        }

        /// <summary>
        /// Genre has no nested message fields, so every name goes to the dynamic message.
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
        /// Title, as a reference type, is checked for null, and Level by its flag; Parent and
        /// Description are optional and not checked. The first failure throws a FormatException
        /// naming prefix/field.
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
        }

        /// <summary>
        /// Resetting _setFlag0 makes Validate fail on Level until Level is assigned again. The
        /// lists are emptied in place, so references obtained earlier from the getters see the
        /// cleared contents.
        /// </summary>
        public void Clear()
        {
            _Parent = default(string);
            _Title = default(string);
            _Description = default(string);
            _Level = 0;
            _setFlag0 = 0;
            _dynamicmessage = null;
            _Children.Clear();
            _ArtistHightlights.Clear();
            _AlbumHightlights.Clear();
        }

        internal class Singleton
        {
            private Singleton()
            {
            }

            public static Eldelin.Msg.Metadata.Genre Instance = new Eldelin.Msg.Metadata.Genre();
        }
    }
}
