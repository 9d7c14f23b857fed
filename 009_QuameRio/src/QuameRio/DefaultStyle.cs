/*
 * Maps a widget type to the name of its default style. Once loaded, each instance records its
 * style name under its widget type in its load context's cache. GetDefaultStyle resolves a widget
 * type by walking up the parent contexts.
 */
using Zendazo.Runtime;
using System.Runtime.InteropServices;	// for [InAttribute]

namespace QuameRio
{
[ZendazoObject("defaultstyle", Toplevel=true, OnLoaded="OnLoaded", InstantiationBehavior=InstantiationBehavior.Supported)]
public class DefaultStyle
{
    private readonly LoadContext    _loadcontext;

	[ZendazoConstructor]
	public DefaultStyle(LoadContext loadcontext) { _loadcontext = loadcontext; }

	#region static functions

	public static string GetDefaultStyle(LoadContext loadcontext, string name)
	{
		// Searches from the given context up through its parents, and the nearest context holding
		// the name wins over its ancestors. Returns null if no context has it or if the starting
		// context is null.
		for (; loadcontext != null; loadcontext = loadcontext.Parent)
		{
			string defstyle;
			if (loadcontext.DefaultStyleCache.TryGetValue(name, out defstyle)) return defstyle;

			object o;
			if (loadcontext.ZendazoContext.TryGetObject("defaultstyle", name, out o)) return ((DefaultStyle)o)._style;
		}
		return null;
	}

	#endregion

	#region accessors

	private string                  _style;
	private string                  _for;

	[ZendazoProperty("style", Required=true)]
	public string __stylename { set { _style = value; } }

	[ZendazoProperty("forwidget", Required=true, RegistryName="defaultstyle")]
	public string __widgettype { set { _for = value; } }

	#endregion
	
	#region [ZendazoHooks]

	public void OnLoaded()
	{
		// Overwrites any earlier entry for the same widget type, so the last mapping loaded in a
		// context wins.
		_loadcontext.DefaultStyleCache[_for] = _style;
	}
	
	#endregion
}

}
