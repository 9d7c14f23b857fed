using System.IO;
using Messaging;

namespace Eldelin.Msg.Music.Dump
{
	// The music library dump that goes into a support package as collection.fse (schema "music_dump", type 1).
	// Its fields are not read anywhere in this program; the ones it is given travel as unknown fields.
	public class Collection : IBinaryMessage
	{
		/// <summary>
		/// All fields set through SetField or MakeObjectField live here and are written by
		/// Serialize(IMessageWriter).
		/// </summary>
		DynamicMessage _dynamicmessage = new DynamicMessage();

		public virtual int TypeId { get { return 1; } }
		public virtual int SchemaId { get { return 3; } }
		public string MessageTypeName { get { return GetType().FullName; } }

		/// <summary>
		/// The stream overloads do nothing, so bytes passed to Deserialize are ignored and
		/// Serialize(Stream) writes nothing.
		/// </summary>
		public virtual void Serialize(Stream s) { }
		public virtual void Deserialize(byte[] r, ref int pos) { }

		public void SetField(string name, object value) { _dynamicmessage.SetField(name, value); }
		public IMessage MakeObjectField(string name) { return _dynamicmessage.MakeObjectField(name); }
		public void Serialize(IMessageWriter writer) { _dynamicmessage.Serialize(writer); }
		public void Validate(string prefix) { }
		public void Clear() { _dynamicmessage.Clear(); }

		public override string ToString() { return StringMessageWriter.MessageToStringForLog(this); }
	}
}
