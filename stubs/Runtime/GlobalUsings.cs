// Stand-in for the UI script runtime (Zendazo.Runtime), not part of this program.
// The 009 sources use the runtime's types (ZendazoObject, IScope, Template<T> ...) in many files with no
// `using Zendazo.Runtime;`; the runtime made them visible to the whole program, so this line does too.
global using Zendazo.Runtime;
