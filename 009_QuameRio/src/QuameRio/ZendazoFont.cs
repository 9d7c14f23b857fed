/*
 * Declares a named font from loaded markup. The name, font name and size properties are set first,
 * and OnLoaded then registers a TextFont built from them with the engine given to the constructor.
 */
using System.Runtime.InteropServices;  // for [InAttribute]
using Zendazo.Runtime;

namespace QuameRio
{
[ZendazoObject("font", Toplevel=true, OnLoaded="OnLoaded", InstantiationBehavior=InstantiationBehavior.Supported)]
public class ZendazoFont
{
    private Engine         _e;

	[ZendazoConstructor]
	public ZendazoFont(Engine engine)
	{
		_e = engine;
	}
	
	#region accessors
	
	[ZendazoProperty("name", Required=true)]
	public string __name { get; set; }
	
	[ZendazoProperty("fontname", Required=true)]
	public string __fontname { get; set; }

	[ZendazoProperty("size", Required=true)]
	public int __size { get; set; }

	#endregion
	#region [ZendazoHooks]

	public void OnLoaded()
	{
		_e.AddFontDefinition(new TextFont(_e, __name, __fontname, __size));
	}
	
	#endregion
}

}	// QuameRio
