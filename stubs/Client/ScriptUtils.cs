// Stand-in for the client library (Eldelin.Client), which is not part of this program: the date and time
// helpers that the scripts reach as ScriptUtils.
using System;
using System.Text.RegularExpressions;

namespace Eldelin.Client
{
	public class ScriptUtils
	{
		public NullDateTime property_nulldatetime_now { get { return new NullDateTime(DateTime.Now); } }
		public NullDate property_nulldate_now { get { var d = DateTime.Today; return new NullDate(d.Year, d.Month, d.Day); } }
		public int property_current_day { get { return DateTime.Today.Day; } }
		public int property_current_month { get { return DateTime.Today.Month; } }
		public int property_current_year { get { return DateTime.Today.Year; } }

		public int constmethod_days_between_dates(DateTime from, DateTime to)
		{
			return (int)(to.Date - from.Date).TotalDays;
		}

		public string constmethod_escape_and_hilight(string text, string hilight, string style)
		{
			throw StandIn.NotHere("ScriptUtils.constmethod_escape_and_hilight");
		}

		public NullDateTime constmethod_new_nulldatetime_from_datetime(DateTime? d)
		{
			return new NullDateTime(d);
		}

		public NullDateTime constmethod_new_nulldatetime(int year, int month, int day, int hour, int minute, int second)
		{
			return new NullDateTime(new DateTime(year, month, day, hour, minute, second));
		}

		public NullDate constmethod_new_nulldate(int year, int month, int day)
		{
			return new NullDate(year, month, day);
		}

		public bool constmethod_is_valid_nulldatetime_string(string s)
		{
			DateTime d;
			return DateTime.TryParse(s, out d);
		}

		// yyyy, yyyy-mm or yyyy-mm-dd
		public bool constmethod_is_valid_nulldate_string(string s)
		{
			var m = Regex.Match(s ?? "", @"^(\d{4})(?:-(\d{1,2})(?:-(\d{1,2}))?)?$");
			if (!m.Success)
				return false;
			Func<int, int?> part = i => m.Groups[i].Success ? int.Parse(m.Groups[i].Value) : (int?)null;
			return new NullDate(part(1), part(2), part(3)).IsValid;
		}

		// seconds as m:ss, or h:mm:ss from an hour on
		public string constmethod_to_time(int? seconds)
		{
			if (!seconds.HasValue)
				return null;
			var t = TimeSpan.FromSeconds(seconds.Value);
			return t.TotalHours >= 1 ? string.Format("{0}:{1:00}:{2:00}", (int)t.TotalHours, t.Minutes, t.Seconds) : string.Format("{0}:{1:00}", t.Minutes, t.Seconds);
		}
	}
}
