// Stand-in for the UI script runtime (Zendazo.Runtime), not part of this program:
// the attributes by which C# classes declare what the UI file (.broox) and the scripts see of them.
using System;

namespace Zendazo.Runtime
{
	public enum ChildCount
	{
		Zero, One, Two, Single, ZeroOrOne, Multiple, Any, Variable,
		ZERO = Zero, ONE = One, TWO = Two,
	}

	public enum ScopingBehavior
	{
		ChildScope, NewScopeForAll, Public, Required, Root, ScopeOnly,
		CREATE,
	}

	public enum InstantiationBehavior
	{
		Supported, Persistent,
	}

	public enum TypeKind
	{
		Class,
	}

	[Flags]
	public enum TypeAccessFlags
	{
		None = 0, ReadOnly = 1, ConstMethod = 2, OpenType = 4,
	}

	// A class the .broox can hold: an element named Name builds it (through its [ZendazoConstructor]).
	[AttributeUsage(AttributeTargets.Class)]
	public class ZendazoObjectAttribute : Attribute
	{
		public readonly string Name;
		public bool Toplevel;
		public string OnLoaded;
		public InstantiationBehavior InstantiationBehavior;
		public ScopingBehavior ScopingBehavior;
		public string[] ScopeVariables;
		public string[] ScopeNoDepsVariables;

		public ZendazoObjectAttribute() { }
		public ZendazoObjectAttribute(string name) { Name = name; }
	}

	// A member that an attribute of the element sets.
	public class ZendazoPropertyAttribute : Attribute
	{
		public readonly string Name;
		public Type Type;
		public bool Required;
		public bool IsNameProperty;
		public string RegistryName;

		public ZendazoPropertyAttribute(string name) { Name = name; }
	}

	[AttributeUsage(AttributeTargets.Constructor)]
	public class ZendazoConstructorAttribute : Attribute
	{
	}

	// A method that takes the child elements (named Name, or any kind when Name is null).
	[AttributeUsage(AttributeTargets.Method)]
	public class ZendazoChildObjectAttribute : Attribute
	{
		public readonly string Name;
		public ChildCount Count;

		public ZendazoChildObjectAttribute() { }
		public ZendazoChildObjectAttribute(string name) { Name = name; }
	}

	// A parameter of a child-object method, set from an attribute of the child element.
	[AttributeUsage(AttributeTargets.Parameter)]
	public class ZendazoChildPropertyAttribute : Attribute
	{
		public readonly string Name;
		public Type Type;
		public bool Required;

		public ZendazoChildPropertyAttribute(string name) { Name = name; }
	}

	// An ICustomValue that reads and builds values of Type.
	[AttributeUsage(AttributeTargets.Class)]
	public class ZendazoCustomValueAttribute : Attribute
	{
		public readonly Type Type;

		public ZendazoCustomValueAttribute(Type type) { Type = type; }
	}

	// The script name (and default) of a method parameter.
	[AttributeUsage(AttributeTargets.Parameter)]
	public class NamedAttribute : Attribute
	{
		public readonly string Name;
		public object DefaultValue;

		public NamedAttribute(string name) { Name = name; }
	}

	// A static class whose methods extend Type for scripts.
	[AttributeUsage(AttributeTargets.Class)]
	public class ExtensionAttribute : Attribute
	{
		public readonly Type Type;

		public ExtensionAttribute(Type type) { Type = type; }
	}

	// Script property ScriptName read from the C# member Member of the extended type.
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class ExposePropertyAttribute : Attribute
	{
		public readonly string ScriptName;
		public readonly string Member;

		public ExposePropertyAttribute(string scriptname, string member) { ScriptName = scriptname; Member = member; }
	}

	// The script name of an adapted type.
	[AttributeUsage(AttributeTargets.Class)]
	public class ExportedAttribute : Attribute
	{
		public readonly string Name;

		public ExportedAttribute(string name) { Name = name; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ExportedTypeKindAttribute : Attribute
	{
		public readonly TypeKind Kind;

		public ExportedTypeKindAttribute(TypeKind kind) { Kind = kind; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ExportedTypeAccessFlagsAttribute : Attribute
	{
		public readonly TypeAccessFlags Flags;

		public ExportedTypeAccessFlagsAttribute(TypeAccessFlags flags) { Flags = flags; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class ExportedTypeLocalPropertyAttribute : Attribute
	{
		public readonly string Name;
		public readonly Type Type;
		public readonly TypeAccessFlags Flags;
		public readonly bool Nullable;

		public ExportedTypeLocalPropertyAttribute(string name, Type type, TypeAccessFlags flags, bool nullable)
		{
			Name = name; Type = type; Flags = flags; Nullable = nullable;
		}
	}

	// ExportedTypeLocalMethod(name, return type, flags [, return nullable, (argument type, argument nullable)*])
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class ExportedTypeLocalMethodAttribute : Attribute
	{
		public readonly string Name;
		public readonly Type ReturnType;
		public readonly TypeAccessFlags Flags;
		public readonly object[] Signature;

		public ExportedTypeLocalMethodAttribute(string name, Type returntype, TypeAccessFlags flags, params object[] signature)
		{
			Name = name; ReturnType = returntype; Flags = flags; Signature = signature;
		}
	}
}
