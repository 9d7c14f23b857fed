using Zendazo;

namespace QuameRio
{
	/// <summary>
	/// Registered as "label"; InputWidget also creates one internally to draw its text.
	/// </summary>
	[ZendazoObject("label")]
	public class LabelWidget : LabelBase
	{
		[ZendazoConstructor]
		public LabelWidget(Engine engine, LoadContext loadcontext) : base(engine, loadcontext, "label")
		{
		}
	}
}
