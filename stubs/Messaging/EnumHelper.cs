// Stand-in for the messaging runtime's EnumHelper (namespace Messaging): turns a field value read from the
// text form into the generated enum; a value the enum does not know is kept in the message's DynamicMessage
// and the field becomes Messaging_Unknown (so it is written out again as it came). Not part of this program's sources.
using System;

namespace Messaging
{
	public static class EnumHelper
	{
		public static object SetFieldParse(string name, Type enumType, object value, ref DynamicMessage dm)
		{
			if (value != null && value.GetType() == enumType)
				return value;
			var s = value as string;
			if (s != null) {
				object r;
				if (s.Length > 0 && !char.IsDigit(s[0]) && s[0] != '-' && Enum.TryParse(enumType, s, false, out r) && Enum.IsDefined(enumType, r))
					return r;
			} else if (value is int && Enum.IsDefined(enumType, (int)value)) {
				return Enum.ToObject(enumType, (int)value);
			}
			if (dm == null)
				dm = new DynamicMessage();
			dm.SetField(name, value);
			return Enum.Parse(enumType, "Messaging_Unknown");
		}
	}
}
