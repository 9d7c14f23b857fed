namespace Fontagoo {
/// <summary>
/// The result of Engine.Analyze: the text split into shaped runs, handed back to Engine.Layout.
/// </summary>
public abstract class Analysis {
}

}
