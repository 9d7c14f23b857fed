/*
 * Password variant of the input widget. It sends open, move, hide and commit to the window's
 * password-input calls, and ShowInput also reports whether Tab and reverse Tab have a target.
 * Shown text is masked with one bullet per character.
 */
using Zendazo;
using Fontagoo;

namespace QuameRio
{
	[ZendazoObject("passwordinput")]
	public class PasswordInputWidget : InputWidget
	{
		[ZendazoConstructor]
		public PasswordInputWidget(Engine engine, LoadContext loadcontext) : base(engine, loadcontext, "passwordinput")
		{
		}
		protected override void ChangeInput (Point? p, Size? size)
		{
			_engine.Window.ChangePasswordInput(p, size);
		}
		protected override void HideInput ()
		{
			_engine.Window.HidePasswordInput();
		}
		
		protected override void CommitInput ()
		{
			_engine.Window.CommitPasswordInput();
		}
		
		protected override void ShowInput (Color bg, Color fg, Point p, Size s, string str, SubmitWindowInputHandler cb, WindowInputHandler realtimecb)
		{
			_engine.Window.ShowPasswordInput(bg, fg, MaxChars, p, s, str, _nativefontsize, _explicitactivate, ComputeNextWidget() != null, ComputePreviousWidget() != null, cb, realtimecb);
		}
		
		/// <summary>
		/// For example "abc" is shown as three bullets; the empty text is never masked.
		/// </summary>
		protected override string ProcessText (string text)
		{
			return new string('•', text.Length);
		}
	}
}
