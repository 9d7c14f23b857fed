/*
 * Registers LabelBase under the markup name "button" and uses "button" as its widget type.
 */
using Zendazo;

namespace QuameRio
{
	[ZendazoObject("button")]
	public class ButtonWidget : LabelBase
	{
		[ZendazoConstructor]
		public ButtonWidget(Engine engine, LoadContext loadcontext) : base(engine, loadcontext, "button")
		{
		}
	}
}
