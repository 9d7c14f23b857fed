// Stand-in for the messaging runtime's BinaryMessageUtils (namespace Messaging): the primitives that the
// generated Serialize(Stream)/Deserialize(byte[], ref int) of 002's messages call. Where 004's
// Eldelin.BinaryHelper has the primitive it is handed on to, so the bytes are the ones the rest of the tree
// writes (int32 little-endian, string = int32 UTF-8 length or -1, optional = bool flag + value, lists = int32
// count + items). Messages carry no tags: fields follow in declaration order; a nested message is its fields,
// an optional one is preceded by a bool flag, and a message of no fixed type (WriteOptionalMessage) by its
// schema id and type id, by which BinaryMessageEnvironment creates it again. Not part of this program's sources.
using System;
using BinaryHelper = Eldelin.BinaryHelper;
using System.Collections.Generic;
using System.IO;
using Eldelin;

namespace Messaging
{
	public static class BinaryMessageUtils
	{
		// Writers

		public static void WriteString(string v, Stream s) { BinaryHelper.WriteString(v, s); }
		public static void WriteOptionalString(string v, Stream s) { BinaryHelper.WriteOptionalString(v, s); }
		public static void WriteInteger(int v, Stream s) { BinaryHelper.WriteInteger(v, s); }
		public static void WriteOptionalInteger(int? v, Stream s) { BinaryHelper.WriteOptionalInteger(v, s); }
		public static void WriteOptionalLong(long? v, Stream s) { BinaryHelper.WriteOptionalLong(v, s); }
		public static void WriteOptionalDouble(double? v, Stream s) { BinaryHelper.WriteOptionalDouble(v, s); }
		public static void WriteBoolean(bool v, Stream s) { BinaryHelper.WriteBoolean(v, s); }
		public static void WriteOptionalBoolean(bool? v, Stream s) { BinaryHelper.WriteOptionalBoolean(v, s); }
		public static void WriteSooid(Sooid v, Stream s) { BinaryHelper.WriteSooid(v, s); }
		public static void WriteOptionalSooid(Sooid? v, Stream s) { BinaryHelper.WriteOptionalSooid(v, s); }
		public static void WriteOptionalByteArray(byte[] v, Stream s) { BinaryHelper.WriteOptionalByteArray(v, s); }
		public static void WriteSooidArray(IList<Sooid> v, Stream s) { BinaryHelper.WriteSooidList(v, s); }

		public static void WriteStringArray(IList<string> v, Stream s)
		{
			BinaryHelper.WriteInteger(v.Count, s);
			foreach (var x in v)
				BinaryHelper.WriteString(x, s);
		}

		public static void WriteIntegerArray(IList<int> v, Stream s)
		{
			BinaryHelper.WriteInteger(v.Count, s);
			foreach (var x in v)
				BinaryHelper.WriteInteger(x, s);
		}

		public static void WriteObject<T>(T msg, Stream s) where T : IBinaryMessage
		{
			msg.Serialize(s);
		}

		public static void WriteOptionalObject<T>(T msg, Stream s) where T : IBinaryMessage
		{
			BinaryHelper.WriteBoolean(msg != null, s);
			if (msg != null)
				msg.Serialize(s);
		}

		public static void WriteObjectArray<T>(IList<T> v, Stream s) where T : IBinaryMessage
		{
			BinaryHelper.WriteInteger(v.Count, s);
			foreach (var x in v)
				x.Serialize(s);
		}

		public static void WriteOptionalMessage(IMessage msg, Stream s)
		{
			BinaryHelper.WriteBoolean(msg != null, s);
			if (msg == null)
				return;
			var b = msg as IBinaryMessage;
			if (b == null)
				throw new InvalidOperationException(msg.MessageTypeName + " has no binary form");
			BinaryHelper.WriteInteger(b.SchemaId, s);
			BinaryHelper.WriteInteger(b.TypeId, s);
			b.Serialize(s);
		}

		// Readers

		public static string ReadString(byte[] r, ref int pos) { return BinaryHelper.ReadString(r, ref pos); }
		public static string ReadOptionalString(byte[] r, ref int pos) { return BinaryHelper.ReadOptionalString(r, ref pos); }
		public static int ReadInteger(byte[] r, ref int pos) { return BinaryHelper.ReadInteger(r, ref pos); }
		public static int? ReadOptionalInteger(byte[] r, ref int pos) { return BinaryHelper.ReadOptionalInteger(r, ref pos); }
		public static long? ReadOptionalLong(byte[] r, ref int pos) { return BinaryHelper.ReadOptionalLong(r, ref pos); }
		public static double? ReadOptionalDouble(byte[] r, ref int pos) { return BinaryHelper.ReadOptionalDouble(r, ref pos); }
		public static bool ReadBoolean(byte[] r, ref int pos) { return BinaryHelper.ReadBoolean(r, ref pos); }
		public static bool? ReadOptionalBoolean(byte[] r, ref int pos) { return BinaryHelper.ReadOptionalBoolean(r, ref pos); }
		public static Sooid ReadSooid(byte[] r, ref int pos) { return BinaryHelper.ReadSooid(r, ref pos); }
		public static Sooid? ReadOptionalSooid(byte[] r, ref int pos) { return BinaryHelper.ReadOptionalSooid(r, ref pos); }
		public static byte[] ReadOptionalByteArray(byte[] r, ref int pos) { return BinaryHelper.ReadOptionalByteArray(r, ref pos); }
		public static IList<Sooid> ReadSooidArray(byte[] r, ref int pos) { return new List<Sooid>(BinaryHelper.ReadSooidList(r, ref pos)); }
		public static IList<string> ReadStringArray(byte[] r, ref int pos) { return new List<string>(BinaryHelper.ReadStringList(r, ref pos)); }
		public static IList<int> ReadIntegerArray(byte[] r, ref int pos) { return new List<int>(BinaryHelper.ReadIntegerList(r, ref pos)); }

		public static object ReadObject(int schemaId, int typeId, string typeName, byte[] r, ref int pos)
		{
			var m = BinaryMessageEnvironment.Create(schemaId, typeId, typeName);
			m.Deserialize(r, ref pos);
			return m;
		}

		public static object ReadOptionalObject(int schemaId, int typeId, string typeName, byte[] r, ref int pos)
		{
			if (!BinaryHelper.ReadBoolean(r, ref pos))
				return null;
			return ReadObject(schemaId, typeId, typeName, r, ref pos);
		}

		public static IList<T> ReadObjectArray<T>(int schemaId, int typeId, string typeName, byte[] r, ref int pos) where T : IBinaryMessage
		{
			int n = BinaryHelper.ReadInteger(r, ref pos);
			var l = new List<T>(n);
			for (int i = 0; i < n; ++i)
				l.Add((T)ReadObject(schemaId, typeId, typeName, r, ref pos));
			return l;
		}

		public static IMessage ReadOptionalMessage(byte[] r, ref int pos)
		{
			if (!BinaryHelper.ReadBoolean(r, ref pos))
				return null;
			int schemaId = BinaryHelper.ReadInteger(r, ref pos);
			int typeId = BinaryHelper.ReadInteger(r, ref pos);
			var m = BinaryMessageEnvironment.Create(schemaId, typeId, null);
			m.Deserialize(r, ref pos);
			return m;
		}
	}
}
