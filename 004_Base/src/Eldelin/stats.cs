/*
 * When Enable is set, counts events by category and description in a shared table guarded by a
 * lock. Snapshots group these counts by category, with categories and their events each sorted by
 * descending hit count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Base;

namespace Eldelin
{
	/// <summary>
	/// Used as the dictionary key; as a struct it compares equal when both strings are equal,
	/// through default value-type equality.
	/// </summary>
	internal struct StatsStringPair
	{
		public readonly string First;
		public readonly string Second;
		public StatsStringPair( string first, string second )
		{
			First = first;
			Second = second;
		}
	}

	public class EventStats
	{
		public string Name { get; private set; }
		public long HitCount { get; private set; }

		public EventStats( string name, long hitcount )
		{
			Name = name;
			HitCount = hitcount;
		}
	}

	public class CategoryStats
	{
		public IEnumerable<EventStats> Events { get; private set; }
		public string Name { get; private set; }
		public long HitCount { get; private set; }

		internal CategoryStats( string name, List<EventStats> hc )
		{
			Name = name;

			foreach( var h in hc )
				HitCount += h.HitCount;

			// Sorts the list it is given in place and then exposes that same list as Events.
			hc.Sort( (x,y)=>y.HitCount.CompareTo( x.HitCount ) );
			Events = hc;
		}
	}

	public class StatsSnapshot
	{
		public IEnumerable<CategoryStats> Categories { get; private set; }

		internal StatsSnapshot( Dictionary<StatsStringPair,Stats._HitCount> hits )
		{
			var cs = new Dictionary<string, List<EventStats>>();

			// For example, counts {(net,up):3, (net,down):5, (ui,click):4} give net with total 8
			// (down before up), then ui with total 4.
			foreach( var h in hits ) {
				List<EventStats> c;
				if( !cs.TryGetValue( h.Key.First, out c ) )
					c = cs[h.Key.First] = new List<EventStats>();
				c.Add( new EventStats( h.Key.Second, h.Value.HitCount ) );
			}

			var cso = new List<CategoryStats>();
			foreach( var csc in cs )
				cso.Add( new CategoryStats( csc.Key, csc.Value ) );

			cso.Sort( (x,y)=>y.HitCount.CompareTo( x.HitCount ) );

			Categories = cso;
		}
	}

	public static class Stats
	{
		public static bool Enable { get; set; }

		static Dictionary<StatsStringPair,_HitCount> __hits = new Dictionary<StatsStringPair, _HitCount>();
		static object __lock = new object();

		internal class _HitCount
		{
			public long HitCount;
		}

		public static void ReportEvent( string category, string eventdescription )
		{
			if( !Enable ) return;
			lock( __lock ) {
				var sp = new StatsStringPair( category, eventdescription );
				_HitCount hc;
				if( !__hits.TryGetValue( sp, out hc ) )
					__hits[sp] = hc = new _HitCount();
				// _HitCount is a class, so incrementing the instance taken from the table updates
				// the stored count without writing the entry back.
				++hc.HitCount;
			}
		}

		public static StatsSnapshot Snapshot {
			get {
				// The counts are copied into new EventStats objects while the lock is held, so
				// later reports do not change an existing snapshot.
				lock( __lock )
					return new StatsSnapshot( __hits );
			}
		}
	}
}
