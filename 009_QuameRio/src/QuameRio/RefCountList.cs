/*
 * List carrying a public RefCount field that no code here changes.
 */
using System.Collections.Generic;

namespace QuameRio
{
	public class RefCountList<T> : List<T>
	{
		public int RefCount;
	}
}
