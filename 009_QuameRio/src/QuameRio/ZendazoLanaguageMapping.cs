/*
 * Declares a language from loaded markup. The name, display and native strings and an optional
 * beta flag are stored as properties are set, and OnLoaded passes them to the engine.
 */
using Zendazo.Runtime;

namespace QuameRio
{
[ZendazoObject("language", Toplevel=true, OnLoaded="OnLoaded", InstantiationBehavior=InstantiationBehavior.Supported)]
public class ZendazoLanaguageMapping
{
	private Engine			_e;
	private string 			_name;
	private string			_display;
	private string 			_native;
	private bool			_beta;
	
	[ZendazoConstructor]
	public ZendazoLanaguageMapping(Engine engine)
	{
		_e = engine;
	}
	
	[ZendazoProperty("name", Required=true)]
	public string __name { set { _name = value; } }

	[ZendazoProperty("display", Required=true)]
	public string __display { set { _display = value; } }

	[ZendazoProperty("native", Required=true)]
	public string __native { set { _native = value; } }

	[ZendazoProperty("beta")]
	public bool __beta { set { _beta = value; } }

	/// <summary>
	/// The value is accepted and thrown away, and nothing here records a default language.
	/// </summary>
	[ZendazoProperty("default")]
	public bool __default { set {} }
	
	public void OnLoaded()
	{
		_e.AddLanguage(_name, _display, _native, _beta);
	}
}

}
