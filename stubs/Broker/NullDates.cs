// Stand-in for the core's (Eldelin.Broker) partial-date types, which this program does not contain:
// a date whose year, month or day may be unknown, a date-and-time that may be unset, and a range of them.
using System;

namespace Eldelin
{
	public class NullDate
	{
		public NullDate(int? year, int? month, int? day)
		{
			Year = year;
			Month = month;
			Day = day;
		}

		public int? Year { get; private set; }
		public int? Month { get; private set; }
		public int? Day { get; private set; }

		public bool IsEmpty { get { return !Year.HasValue && !Month.HasValue && !Day.HasValue; } }
		public bool AnyEmpty { get { return !Year.HasValue || !Month.HasValue || !Day.HasValue; } }

		public bool IsValid
		{
			get
			{
				if (!Year.HasValue || Year < 1 || Year > 9999) return false;
				if (!Month.HasValue) return !Day.HasValue;
				if (Month < 1 || Month > 12) return false;
				return !Day.HasValue || (Day >= 1 && Day <= DateTime.DaysInMonth(Year.Value, Month.Value));
			}
		}

		public NullDate AddDays(int days)
		{
			if (AnyEmpty || !IsValid)
				throw new InvalidOperationException("only a whole date can move by days");
			var d = new DateTime(Year.Value, Month.Value, Day.Value).AddDays(days);
			return new NullDate(d.Year, d.Month, d.Day);
		}

		public override string ToString()
		{
			return (Year.HasValue ? Year.Value.ToString("0000") : "????") + "-" + (Month.HasValue ? Month.Value.ToString("00") : "??") + "-" + (Day.HasValue ? Day.Value.ToString("00") : "??");
		}
	}

	public class NullDateTime
	{
		public NullDateTime(DateTime? value)
		{
			Value = value;
		}

		public DateTime? Value { get; private set; }
		public bool IsEmpty { get { return !Value.HasValue; } }
		public bool AnyEmpty { get { return !Value.HasValue; } }
		public bool IsValid { get { return Value.HasValue; } }
	}

	public class NullDateRange
	{
		public NullDateRange(object start, object end)
		{
			Start = start;
			End = end;
		}

		public object Start { get; private set; }
		public object End { get; private set; }
	}
}
