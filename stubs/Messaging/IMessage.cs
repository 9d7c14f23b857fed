// Stand-in for the messaging runtime's message interfaces (namespace Messaging), which the generated
// messages of 002_EldelinMsgMetadata implement and 001 passes around. Not part of this program's sources.
using System;
using System.IO;

namespace Messaging
{
	// Every generated message: named fields that a reader sets one by one and a writer walks.
	public interface IMessage
	{
		string MessageTypeName { get; }
		void SetField(string name, object value);
		IMessage MakeObjectField(string name);
		void Serialize(IMessageWriter writer);
		void Validate(string prefix);
		void Clear();
	}

	// A message with a binary form: fields in declaration order, no tags (see BinaryMessageUtils).
	public interface IBinaryMessage : IMessage
	{
		int TypeId { get; }
		int SchemaId { get; }
		void Serialize(Stream s);
		void Deserialize(byte[] r, ref int pos);
	}

	// A message that gives its own short text for the log instead of all its fields.
	public interface ICustomLogMessage
	{
		string ToStringForLog();
	}

	// What IMessage.Serialize(IMessageWriter) writes to: fields by name, arrays bracketed by Begin/EndArray
	// (each element written under the array's name), nested messages as objects.
	public interface IMessageWriter
	{
		void BeginArray(string name);
		void EndArray(string name);
		void WriteField(string name, string v);
		void WriteField(string name, int v);
		void WriteField(string name, long v);
		void WriteField(string name, bool v);
		void WriteField(string name, double v);
		void WriteField(string name, Sooid v);
		void WriteField(string name, byte[] v);
		void WriteObject(string name, IMessage o);
		// a field whose message type is not fixed by the schema (e.g. UserData): the writer records the type
		void WriteMessage(string name, IMessage m);
	}
}
