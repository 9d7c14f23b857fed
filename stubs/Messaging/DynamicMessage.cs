// Stand-in for the messaging runtime's DynamicMessage (namespace Messaging): keeps the fields a generated
// message does not know, in the order they came, and writes them out again. Not part of this program's sources.
using System;
using System.Collections.Generic;

namespace Messaging
{
	public class DynamicMessage : IMessage, ICloneable
	{
		// a name set more than once is an array
		readonly List<KeyValuePair<string, List<object>>> _fields = new List<KeyValuePair<string, List<object>>>();

		public string MessageTypeName { get { return GetType().FullName; } }

		List<object> _Values(string name)
		{
			foreach (var f in _fields)
				if (f.Key == name)
					return f.Value;
			var l = new List<object>();
			_fields.Add(new KeyValuePair<string, List<object>>(name, l));
			return l;
		}

		public void SetField(string name, object value)
		{
			_Values(name).Add(value);
		}

		public IMessage MakeObjectField(string name)
		{
			var m = new DynamicMessage();
			_Values(name).Add(m);
			return m;
		}

		public void Serialize(IMessageWriter writer)
		{
			foreach (var f in _fields) {
				if (f.Value.Count == 1) {
					_Write(writer, f.Key, f.Value[0]);
					continue;
				}
				writer.BeginArray(f.Key);
				foreach (var v in f.Value)
					_Write(writer, f.Key, v);
				writer.EndArray(f.Key);
			}
		}

		static void _Write(IMessageWriter writer, string name, object v)
		{
			if (v is DynamicMessage)       writer.WriteObject(name, (IMessage)v);
			else if (v is IMessage)        writer.WriteMessage(name, (IMessage)v);
			else if (v is string || v == null) writer.WriteField(name, (string)v);
			else if (v is int)             writer.WriteField(name, (int)v);
			else if (v is long)            writer.WriteField(name, (long)v);
			else if (v is bool)            writer.WriteField(name, (bool)v);
			else if (v is double)          writer.WriteField(name, (double)v);
			else if (v is Sooid)           writer.WriteField(name, (Sooid)v);
			else if (v is byte[])          writer.WriteField(name, (byte[])v);
			else                           writer.WriteField(name, Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
		}

		// unknown fields have no rules of their own
		public void Validate(string prefix)
		{
		}

		public void Clear()
		{
			_fields.Clear();
		}

		public object Clone()
		{
			var c = new DynamicMessage();
			foreach (var f in _fields) {
				var l = new List<object>(f.Value.Count);
				foreach (var v in f.Value) {
					if (v is ICloneable)
						l.Add(((ICloneable)v).Clone());
					else
						l.Add(v);
				}
				c._fields.Add(new KeyValuePair<string, List<object>>(f.Key, l));
			}
			return c;
		}
	}
}
