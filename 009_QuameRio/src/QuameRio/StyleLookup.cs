/*
 * Holds the ordered style roots found for a widget and whether any of them needs hit testing.
 */
using System.Runtime.InteropServices;	// for [InAttribute]
using Zendazo.Runtime;
using System.Collections.Generic;

namespace QuameRio
{
public class StyleLookup
{
	public List<StyleRoot> Items;
	public bool NeedsHitTest;
}

}
