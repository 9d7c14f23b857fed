// Stand-in for the client library (Eldelin.Client), which is not part of this program: how the client's
// Subscribe/Unsubscribe helpers tie an object's Changed event to the script context, and what the stand-in
// answers for work that needs the real core or a device.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Zendazo.Runtime;

namespace Eldelin.Client
{
	// Hooks the Changed event of an object (a model or an object of the core) to the context's NotifyChanged.
	static class Changes
	{
		class Hook
		{
			public object Target;
			public ZendazoContext Context;
			public Delegate Handler;

			public void Fire(object ignored)
			{
				Context.NotifyChanged(Target);
			}
		}

		static readonly ConditionalWeakTable<object, Hook> _hooks = new ConditionalWeakTable<object, Hook>();

		public static void Subscribe(object target, ZendazoContext cx)
		{
			var ev = target == null ? null : target.GetType().GetEvent("Changed");
			if (ev == null || cx == null)
				return;
			Unsubscribe(target, cx);
			var hook = new Hook { Target = target, Context = cx };
			hook.Handler = Delegate.CreateDelegate(ev.EventHandlerType, hook, typeof(Hook).GetMethod("Fire"));
			ev.AddEventHandler(target, hook.Handler);
			_hooks.Add(target, hook);
		}

		public static void Unsubscribe(object target, ZendazoContext cx)
		{
			Hook hook;
			if (target == null || !_hooks.TryGetValue(target, out hook))
				return;
			target.GetType().GetEvent("Changed").RemoveEventHandler(target, hook.Handler);
			_hooks.Remove(target);
		}
	}
}

namespace Eldelin.Client
{
	// What the stand-in answers for work that needs the real core or a device.
	static class StandIn
	{
		public static string Cannot(string what)
		{
			return what + ": the stand-in client has no real core or device to do this";
		}

		public static NotSupportedException NotHere(string what)
		{
			return new NotSupportedException(Cannot(what));
		}
	}
}
