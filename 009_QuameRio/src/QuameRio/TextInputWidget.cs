/*
 * Plain text variant of the input widget. It sends open, move, hide and commit to the window's
 * text-input calls. Text is shown unchanged because ProcessText is not overridden. ShowInput
 * passes MaxChars, the native font size, whether activation was explicit, and whether a next or
 * previous input exists.
 */
using Zendazo;
using Fontagoo;

namespace QuameRio
{
	[ZendazoObject("textinput")]
	public class TextInputWidget : InputWidget
	{
		[ZendazoConstructor]
		public TextInputWidget(Engine engine, LoadContext loadcontext) : base(engine, loadcontext, "textinput")
		{
		}
		protected override void ChangeInput (Point? p, Size? size)
		{
			_engine.Window.ChangeTextInput(p, size);
		}
		
		protected override void HideInput ()
		{
			_engine.Window.HideTextInput();
		}
		protected override void CommitInput ()
		{
			_engine.Window.CommitTextInput();
		}
		
		protected override void ShowInput (Color bg, Color fg, Point p, Size s, string str, SubmitWindowInputHandler cb, WindowInputHandler realtimecb)
		{
			_engine.Window.ShowTextInput(bg, fg, false, MaxChars, p, s, str, _nativefontsize, _explicitactivate, ComputeNextWidget() != null, ComputePreviousWidget() != null, cb, realtimecb);
		}
	}
}
