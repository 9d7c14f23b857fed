// Stand-in for the messaging runtime's StringMessageWriter (namespace Messaging): the text form of a message
// that the generated ToString() (and 001's log lines) give:
//   Type.Name { Field: "text", Number: 3, Flag: true, List: [ 1, 2 ], Child: { ... }, UserData: Type.Name { ... } }
// Empty arrays are left out. A message with its own log text (ICustomLogMessage) gives that instead.
// Not part of this program's sources.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Messaging
{
	public class StringMessageWriter : IMessageWriter
	{
		class Scope
		{
			public bool IsArray;
			public string Name;     // of the array
			public bool First = true;
		}

		readonly StringBuilder _sb = new StringBuilder();
		readonly List<Scope> _scopes = new List<Scope>();

		StringMessageWriter()
		{
		}

		public static string MessageToStringForLog(IMessage m)
		{
			if (m == null)
				return "null";
			var c = m as ICustomLogMessage;
			if (c != null)
				return c.ToStringForLog();
			var w = new StringMessageWriter();
			w._sb.Append(m.MessageTypeName).Append(' ');
			w._Object(m);
			return w._sb.ToString();
		}

		void _Object(IMessage o)
		{
			var sc = new Scope();
			_sb.Append('{');
			_scopes.Add(sc);
			o.Serialize(this);
			_scopes.RemoveAt(_scopes.Count - 1);
			_sb.Append(sc.First ? "}" : " }");
		}

		void _Next(Scope sc)
		{
			_sb.Append(sc.First ? " " : ", ");
			sc.First = false;
		}

		// the name (or, inside an array, the array's head or separator) before a value
		void _Field(string name, string text)
		{
			var sc = _scopes[_scopes.Count - 1];
			if (sc.IsArray) {
				if (sc.First)
					_Next(_scopes[_scopes.Count - 2]);
				_sb.Append(sc.First ? sc.Name + ": [ " : ", ");
				sc.First = false;
			} else {
				_Next(sc);
				_sb.Append(name).Append(": ");
			}
			_sb.Append(text);
		}

		public void BeginArray(string name)
		{
			_scopes.Add(new Scope { IsArray = true, Name = name });
		}

		public void EndArray(string name)
		{
			var sc = _scopes[_scopes.Count - 1];
			_scopes.RemoveAt(_scopes.Count - 1);
			if (!sc.First)
				_sb.Append(" ]");
		}

		public void WriteField(string name, string v)
		{
			_Field(name, v == null ? "null" : _Quote(v));
		}

		public void WriteField(string name, int v) { _Field(name, v.ToString(CultureInfo.InvariantCulture)); }
		public void WriteField(string name, long v) { _Field(name, v.ToString(CultureInfo.InvariantCulture)); }
		public void WriteField(string name, bool v) { _Field(name, v ? "true" : "false"); }
		public void WriteField(string name, double v) { _Field(name, v.ToString("R", CultureInfo.InvariantCulture)); }
		public void WriteField(string name, Sooid v) { _Field(name, v.ToString()); }
		public void WriteField(string name, byte[] v) { _Field(name, v == null ? "null" : "<" + Convert.ToBase64String(v) + ">"); }

		public void WriteObject(string name, IMessage o)
		{
			if (o == null) {
				_Field(name, "null");
				return;
			}
			_Field(name, "");
			_Object(o);
		}

		public void WriteMessage(string name, IMessage m)
		{
			if (m == null) {
				_Field(name, "null");
				return;
			}
			_Field(name, m.MessageTypeName + " ");
			_Object(m);
		}

		static string _Quote(string s)
		{
			var sb = new StringBuilder(s.Length + 2);
			sb.Append('"');
			foreach (char ch in s) {
				switch (ch) {
				case '"': sb.Append("\\\""); break;
				case '\\': sb.Append("\\\\"); break;
				case '\n': sb.Append("\\n"); break;
				case '\r': sb.Append("\\r"); break;
				case '\t': sb.Append("\\t"); break;
				default: sb.Append(ch); break;
				}
			}
			sb.Append('"');
			return sb.ToString();
		}
	}
}
