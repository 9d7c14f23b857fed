/*
 * A method attribute that can be applied more than once; it stores the Type given to its
 * constructor and returns it, read-only, from Type.
 */
using System;

[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
public class MonoPInvokeCallbackAttribute : System.Attribute {
	Type _t;

	public Type Type {
		get {
			return _t;
		}
	}
	public MonoPInvokeCallbackAttribute(Type Type) {
		_t = Type;
	}
}
