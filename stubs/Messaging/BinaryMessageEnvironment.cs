// Stand-in for the messaging runtime's BinaryMessageEnvironment (namespace Messaging): the registry of binary
// schemas and of (schema id, type id) -> constructor, filled by the generated *_sooschema.Register() calls
// (see EldelinMessages.Init) and used to create nested and polymorphic messages while reading.
// Not part of this program's sources.
using System;
using System.Collections.Generic;
using System.IO;

namespace Messaging
{
	public static class BinaryMessageEnvironment
	{
		static readonly object _lock = new object();
		static readonly Dictionary<int, KeyValuePair<string, string>> _schemas = new Dictionary<int, KeyValuePair<string, string>>();
		static readonly Dictionary<long, Func<IBinaryMessage>> _types = new Dictionary<long, Func<IBinaryMessage>>();

		static long _Key(int schemaId, int typeId) { return ((long)schemaId << 32) | (uint)typeId; }

		public static void RegisterSchema(int schemaId, string name, string hash)
		{
			lock (_lock)
				_schemas[schemaId] = new KeyValuePair<string, string>(name, hash);
		}

		public static void RegisterType(int schemaId, int typeId, Func<IBinaryMessage> factory)
		{
			lock (_lock)
				_types[_Key(schemaId, typeId)] = factory;
		}

		// a new, empty message of that type; typeName only names it in the error
		public static IBinaryMessage Create(int schemaId, int typeId, string typeName)
		{
			Func<IBinaryMessage> f;
			lock (_lock)
				_types.TryGetValue(_Key(schemaId, typeId), out f);
			if (f == null)
				throw new InvalidDataException(string.Format("Unknown binary message type {0}/{1} ({2}); is its schema registered (EldelinMessages.Init)?", schemaId, typeId, typeName ?? "?"));
			return f();
		}
	}
}
