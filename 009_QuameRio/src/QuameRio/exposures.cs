/*
 * Exposes an IDataSource's count and its indexing, and an out-of-range index returns null instead
 * of reaching the indexer.
 */
using System;
using Zendazo.Runtime;

namespace QuameRio
{

[Extension(typeof(IDataSource))]
[ExposeProperty("count",	"Count")]
public static class brooexposure_IDataSource
{
	public static object subscript_get(IDataSource o, int idx)
	{
		if (idx < 0 || idx >= o.Count) return null;
		return o[idx];
	}
}

}
