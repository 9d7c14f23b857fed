// Stand-in for the generated message Eldelin.Msg.Common.DateTime (schema 1 "common", type 2), whose schema is
// not among this program's sources; 002's messages hold it for their dates. Written in the generated style
// of 002. A date as music metadata knows it: the year, and the month and day when known.
using System;
using System.Collections.Generic;
using System.IO;
using Messaging;

namespace Eldelin.Msg.Common
{
	public class DateTime : IBinaryMessage, IMessage, ICloneable
	{
		private DynamicMessage _dynamicmessage;
		private UInt32 _setFlag0;
		private int _Year;
		private int? _Month;
		private int? _Day;

		public DateTime()
		{
		}

		public virtual int TypeId { get { return 2; } }
		public virtual int SchemaId { get { return 1; } }

		public static Eldelin.Msg.Common.DateTime Empty
		{
			get { return Singleton.Instance; }
		}

		public string MessageTypeName
		{
			get { return GetType().FullName; }
		}

		public int Year
		{
			get { return _Year; }
			set
			{
				_Year = value;
				_setFlag0 |= 0x1;
			}
		}

		public int? Month
		{
			get { return _Month; }
			set { _Month = value; }
		}

		public int? Day
		{
			get { return _Day; }
			set { _Day = value; }
		}

		public virtual void Serialize(Stream s)
		{
			BinaryMessageUtils.WriteInteger(Year, s);
			BinaryMessageUtils.WriteOptionalInteger(Month, s);
			BinaryMessageUtils.WriteOptionalInteger(Day, s);
		}

		public virtual void Deserialize(byte[] r, ref int pos)
		{
			Year = BinaryMessageUtils.ReadInteger(r, ref pos);
			Month = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			Day = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
		}

		public override string ToString()
		{
			return StringMessageWriter.MessageToStringForLog(this);
		}

		public void SetField(string name, object value)
		{
			switch (name[0])
			{
			case 'Y':
				if (name == "Year")
				{
					this.Year = (int)value;
					return;
				}
				break;
			case 'M':
				if (name == "Month")
				{
					this.Month = (int)value;
					return;
				}
				break;
			case 'D':
				if (name == "Day")
				{
					this.Day = (int)value;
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
			Eldelin.Msg.Common.DateTime result = new Eldelin.Msg.Common.DateTime();
			result._Year = this._Year;
			result._setFlag0 = this._setFlag0;
			result.Month = this.Month;
			result.Day = this.Day;
			if (_dynamicmessage != null)
			{
				result._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
			}
			return result;
		}

		public void Serialize(IMessageWriter writer)
		{
			writer.WriteField("Year", _Year);
			if (_Month != null)
			{
				writer.WriteField("Month", (int)_Month);
			}
			if (_Day != null)
			{
				writer.WriteField("Day", (int)_Day);
			}
			if (_dynamicmessage != null)
			{
				_dynamicmessage.Serialize(writer);
			}
		}

		public IMessage MakeObjectField(string name)
		{
			if (_dynamicmessage == null)
			{
				_dynamicmessage = new DynamicMessage();
			}
			return _dynamicmessage.MakeObjectField(name);
		}

		public void Validate(string prefix)
		{
			if ((_setFlag0 & 0x1) == 0)
			{
				throw new System.FormatException(string.Format("Non-nullable field {0}/Year is missing", prefix));
			}
		}

		public void Clear()
		{
			_Year = 0;
			_setFlag0 = 0;
			_Month = null;
			_Day = null;
		}

		internal class Singleton
		{
			private Singleton()
			{
			}

			public static Eldelin.Msg.Common.DateTime Instance = new Eldelin.Msg.Common.DateTime();
		}
	}
}
