/*
 * Wraps a list of GenreLite summaries as one message. Binary Serialize and Deserialize move the
 * whole list as an object array, the text form writes each element through WriteObject, and
 * Validate walks the elements, passing each one an indexed path. A reader can grow the list with
 * SetField, which appends a ready GenreLite, or with MakeObjectField("Genres"), which appends a
 * new empty one and returns it to be filled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Messaging;

namespace Eldelin.Msg.Metadata
{
    public class GenreList : IBinaryMessage, IMessage, ICloneable
    {
        private DynamicMessage _dynamicmessage;
        private IList<Eldelin.Msg.Metadata.GenreLite> _Genres = new List<Eldelin.Msg.Metadata.GenreLite>();

        public GenreList()
        {
        }

        public virtual int TypeId { get { return 39; } }
        public virtual int SchemaId { get { return 2; } }

        public static Eldelin.Msg.Metadata.GenreList Empty
        {
            get { return Singleton.Instance; }
        }

        public string MessageTypeName
        {
            get { return GetType().FullName; }
        }

        public IList<Eldelin.Msg.Metadata.GenreLite> Genres
        {
            get { return _Genres; }
            set
            {
                // Copies the given sequence into a new list. The elements are not cloned, so the
                // GenreLite objects stay shared with the caller.
                _Genres = new List<Eldelin.Msg.Metadata.GenreLite>(value);
            }
        }

        public virtual void Serialize(Stream s)
        {
            BinaryMessageUtils.WriteObjectArray(Genres, s);
        }

        public virtual void Deserialize(byte[] r, ref int pos)
        {
            // The 2 and 38 passed here equal GenreLite's SchemaId and TypeId.
            Genres = BinaryMessageUtils.ReadObjectArray<Eldelin.Msg.Metadata.GenreLite>(2, 38, "Eldelin.Msg.Metadata.GenreLite", r, ref pos);
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        public void SetField(string name, object value)
        {
            switch (name[0])
            {
            case 'G':
                if (name == "Genres")
                {
                    var casted = (Eldelin.Msg.Metadata.GenreLite)value;
                    _Genres.Add(casted);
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

        public object Clone()
        {
            Eldelin.Msg.Metadata.GenreList result = new Eldelin.Msg.Metadata.GenreList();
            foreach (var inst in _Genres)
            {
                // Each element is cloned, so the copy owns separate GenreLite objects rather than
                // sharing them with the source.
                var cloned = (GenreLite)inst.Clone();
                result.Genres.Add(cloned);
            }
            if (_dynamicmessage != null)
            {
                result._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return result;
        }

        public void Serialize(IMessageWriter writer)
        {
            writer.BeginArray("Genres");
            foreach (var vptr in _Genres)
            {
                writer.WriteObject("Genres", vptr);
            }
            writer.EndArray("Genres");
            if (_dynamicmessage != null)
            {
                _dynamicmessage.Serialize(writer);
            }
        }

        public IMessage MakeObjectField(string name)
        {
            // A new GenreLite is appended before it is returned, so the caller fills an object
            // that is already in the list; two calls leave two elements.
            if (name == "Genres")
            {
                var v = new Eldelin.Msg.Metadata.GenreLite();
                _Genres.Add(v);
                return v;
            }
            if (_dynamicmessage == null)
            {
                _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }

        public void Validate(string prefix)
        {
            int i = 0;
            foreach (var vptr in _Genres)
            {
                // The index gives each element its own path. With prefix "root" and a third
                // element missing Title, the error is "Non-nullable field root[2]/Genres/Title is
                // missing".
                vptr.Validate(string.Format("{0}[{1}]/Genres", prefix, i));
                i++;
            }
        }

        public void Clear()
        {
            _Genres.Clear();
            _dynamicmessage = null;
        }

        internal class Singleton
        {
            private Singleton()
            {
            }

            public static Eldelin.Msg.Metadata.GenreList Instance = new Eldelin.Msg.Metadata.GenreList();
        }
    }
}
