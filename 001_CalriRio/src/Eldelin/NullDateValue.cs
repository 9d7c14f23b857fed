using System;
using System.Globalization;

namespace Eldelin
{
    // A date as tags give it: a year, a year and month, or a full date; or none at all (Empty).
    public struct NullDateValue
    {
        readonly int _year;
        readonly int _month;
        readonly int _day;

        /// <summary>
        /// Year 0 is what HasValue tests, so the default struct and Empty mean "no date".
        /// </summary>
        public static readonly NullDateValue Empty = new NullDateValue();

        public NullDateValue(int year)
            : this(year, 0, 0)
        {
        }

        public NullDateValue(int year, int month)
            : this(year, month, 0)
        {
        }

        /// <summary>
        /// Always keeps the day, so it prints as a full yyyy-MM-dd.
        /// </summary>
        public NullDateValue(DateTime date)
            : this(date.Year, date.Month, date.Day)
        {
        }

        /// <summary>
        /// Month 0 and day 0 mean "not given". The public constructors never give a day without a
        /// month.
        /// </summary>
        NullDateValue(int year, int month, int day)
        {
            _year = year;
            _month = month;
            _day = day;
        }

        public bool HasValue
        {
            get { return _year != 0; }
        }

        // the first day the value covers; throws ArgumentException for a month or year out of range
        public DateTime ToDateTime()
        {
            try
            {
                // Missing parts count as 1, so 2004-07 gives 2004-07-01. Empty has year 0, which
                // fails here and surfaces as ArgumentException.
                return new DateTime(_year, Math.Max(_month, 1), Math.Max(_day, 1));
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentException("not a valid date: " + ToTagString(), e);
            }
        }

        // yyyy, yyyy-MM or yyyy-MM-dd
        public string ToTagString()
        {
            // Empty would print "0000" here; ToString returns "" for it instead.
            if (_month == 0)
                return _year.ToString("0000", CultureInfo.InvariantCulture);
            if (_day == 0)
                return string.Format(CultureInfo.InvariantCulture, "{0:0000}-{1:00}", _year, _month);
            return string.Format(CultureInfo.InvariantCulture, "{0:0000}-{1:00}-{2:00}", _year, _month, _day);
        }

        public override string ToString()
        {
            return HasValue ? ToTagString() : "";
        }
    }
}
