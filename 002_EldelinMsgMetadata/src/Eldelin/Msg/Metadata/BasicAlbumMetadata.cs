/*
 * Holds album metadata (a performer list, an optional PerformedBy text, a required Title and an
 * optional Date) and moves it between three forms. The binary Serialize and Deserialize write and
 * read the fields in one fixed order. Named-field readers drive SetField and MakeObjectField, and
 * the IMessageWriter overload emits named fields. Any name the class does not declare goes to a
 * DynamicMessage created on first use, which Clone copies and the writer overload emits last.
 * Validate checks Title, then walks into each performer and the date.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Messaging;
using Eldelin.Msg.Common;

namespace Eldelin.Msg.Metadata {
    public partial class BasicAlbumMetadata {
        /// <summary>
        /// Returns one shared instance that is built once, so any change made through it is seen by
        /// every caller of Empty.
        /// </summary>
        public static Eldelin.Msg.Metadata.BasicAlbumMetadata Empty { get { return Singleton.Instance; } }
        public string MessageTypeName { get { return GetType().FullName; }}
        internal class Singleton {
            private Singleton() {
            }
            public static Eldelin.Msg.Metadata.BasicAlbumMetadata Instance = new Eldelin.Msg.Metadata.BasicAlbumMetadata();
        }
    }
}

namespace Eldelin.Msg.Metadata {
    public partial class BasicAlbumMetadata  : Messaging.IBinaryMessage {
             Messaging.DynamicMessage _dynamicmessage;
        List<Eldelin.Msg.Metadata.BasicPerformerMetadata> _MainPerformers=new List<Eldelin.Msg.Metadata.BasicPerformerMetadata>();
        /// <summary>
        /// The setter copies the given sequence into a new list, so later changes to the caller's
        /// collection do not reach this message; the getter returns the live list.
        /// </summary>
        public System.Collections.Generic.IList<Eldelin.Msg.Metadata.BasicPerformerMetadata> MainPerformers { set { _MainPerformers=new System.Collections.Generic.List<Eldelin.Msg.Metadata.BasicPerformerMetadata>(value); } get { return _MainPerformers; } }

        string _PerformedBy;
        public string PerformedBy { set { _PerformedBy=value; } get { return _PerformedBy; } }

        string _Title;
        public string Title { set { _Title=value; } get { return _Title; } }

        Eldelin.Msg.Common.DateTime _Date;
        public Eldelin.Msg.Common.DateTime Date { set { _Date=value; } get { return _Date; } }



        public virtual int TypeId { get {return 30;}}
        public virtual int SchemaId { get {return 2;}}
        public virtual void Serialize(System.IO.Stream s) {
// The four writes must stay in the order Deserialize reads them back. The DynamicMessage is not
// written in this binary form.
BinaryMessageUtils.WriteObjectArray(MainPerformers, s);
BinaryMessageUtils.WriteOptionalString(PerformedBy, s);
BinaryMessageUtils.WriteString(Title, s);
BinaryMessageUtils.WriteOptionalObject(Date, s);
        }
        public virtual void Deserialize(byte[] r,ref int pos) {
// pos advances past each field as it is read, so each call starts where the previous one ended;
// the 2 and 31 match BasicPerformerMetadata's SchemaId and TypeId.
MainPerformers = BinaryMessageUtils.ReadObjectArray<Eldelin.Msg.Metadata.BasicPerformerMetadata>(2, 31, "Eldelin.Msg.Metadata.BasicPerformerMetadata", r, ref pos);
PerformedBy = BinaryMessageUtils.ReadOptionalString(r, ref pos);
Title = BinaryMessageUtils.ReadString(r, ref pos);
Date = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
        }
        public override string ToString() { return StringMessageWriter.MessageToStringForLog(this); }
        }
    public partial class BasicAlbumMetadata : Messaging.IMessage, System.ICloneable {
        public void SetField(string name,object value) {
            // An empty name throws IndexOutOfRangeException here and a null name throws
            // NullReferenceException; the first letter only narrows which full names are compared.
            switch(name[0]) {
            case 'M':
                if(name=="MainPerformers") {
                    // Each call appends one performer rather than replacing the list, so a reader
                    // that sets MainPerformers three times leaves three entries.
                    Eldelin.Msg.Metadata.BasicPerformerMetadata _v=(Eldelin.Msg.Metadata.BasicPerformerMetadata)value; _MainPerformers.Add(_v); return;
                }

                break;
            case 'P':
                if(name=="PerformedBy") {
                    string _v=(string)value; PerformedBy=_v; return;
                }

                break;
            case 'T':
                if(name=="Title") {
                    string _v=(string)value; Title=_v; return;
                }

                break;
            case 'D':
                if(name=="Date") {
                    Eldelin.Msg.Common.DateTime _v=(Eldelin.Msg.Common.DateTime)value; Date=_v; return;
                }

                break;
            }
            // Reached for any name not matched above; the dynamic store is created on first use.
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            _dynamicmessage.SetField(name,value);
        }
        public object Clone() {
            Eldelin.Msg.Metadata.BasicAlbumMetadata _c=new Eldelin.Msg.Metadata.BasicAlbumMetadata();
            // Each performer is cloned, so the copy shares no performer objects, while the
            // immutable strings are shared as they are.
            var _myMainPerformers=_MainPerformers.GetEnumerator();
            while(_myMainPerformers.MoveNext()){
                _c.MainPerformers.Add((Eldelin.Msg.Metadata.BasicPerformerMetadata)(_myMainPerformers.Current.Clone()));
            }

            _c.PerformedBy=PerformedBy;
            _c.Title=Title;
            // Date is cloned only when present, and a null Date stays null in the copy.
            if (_Date!=null) _c.Date=(Eldelin.Msg.Common.DateTime)(Date.Clone());
            if (_dynamicmessage!=null) _c._dynamicmessage=(Messaging.DynamicMessage)(_dynamicmessage.Clone());
            return _c;
        }


        public void Serialize(Messaging.IMessageWriter writer) {
            writer.BeginArray("MainPerformers");
            var _myMainPerformers=_MainPerformers.GetEnumerator();
            while(_myMainPerformers.MoveNext()){
                 writer.WriteObject("MainPerformers",_myMainPerformers.Current);
            }

            writer.EndArray("MainPerformers");
            // A null PerformedBy or Date is left out, while Title is always written, even when
            // null.
            if (_PerformedBy!=null) writer.WriteField("PerformedBy",_PerformedBy);
            writer.WriteField("Title",_Title);
            if (_Date!=null) writer.WriteObject("Date",_Date);
            if (_dynamicmessage!=null) _dynamicmessage.Serialize(writer);
        }
        public Messaging.IMessage MakeObjectField(string name) {
            if(name=="MainPerformers") {
                Eldelin.Msg.Metadata.BasicPerformerMetadata _x=new Eldelin.Msg.Metadata.BasicPerformerMetadata();_MainPerformers.Add(_x);return _x;
            }
            if(name=="Date") {
                _Date=new Eldelin.Msg.Common.DateTime();
                return _Date;
            }
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        public void Validate(string prefix) {
// With prefix "/album", the first performer validates under "/album[0]/MainPerformers", so a
// missing name reports "/album[0]/MainPerformers/Name is missing".
int _idx0=0;
var _myMainPerformers=_MainPerformers.GetEnumerator();
while(_myMainPerformers.MoveNext()){
_myMainPerformers.Current.Validate(prefix+"["+_idx0+"]"+"/MainPerformers");
 _idx0++;

}

{
// Title is the only field required here; PerformedBy and Date may be null.
if(_Title==null)
throw new System.FormatException(string.Format("Non-nullable field {0}/Title is missing",prefix));



}            
            if (_Date!=null) _Date.Validate(prefix+"/Date");
        }
        /// <summary>
        /// Clears the list in place rather than replacing it, so a reference taken earlier from the
        /// MainPerformers getter also sees it empty.
        /// </summary>
        public void Clear() {
            _MainPerformers.Clear();
            _PerformedBy=null;
            _Title=null;
            _Date=null;
        }
    }
}
