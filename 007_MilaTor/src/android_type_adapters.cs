/*
 * Lets the Zendazo runtime read and drive several broker API objects through one static adapter
 * class per type. Getters cast an untyped object to the concrete type and wrap a member, or a
 * helper's result, with Binding.MakeDynamic. DspChannel's setters coerce a runtime Value back to a
 * CLR type. Method lookups return MethodBase arrays that point at static helpers, which take the
 * target object as their first argument. Each subscribe attaches the Binding's Handler1 to the
 * object's Changed event, and its unsubscribe detaches it only when given the same Binding
 * instance.
 */
using System;

/// <summary>
/// Adapts PEQDelay with one readable member, Rules, plus Changed wiring. It has no setters and no
/// method lookups.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQDelay {
	/// <summary>
	/// Casts thisObject to PEQDelay and passes Rules to MakeDynamic. A thisObject of another type
	/// throws InvalidCastException, and a null one fails on the member access.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_rules(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.PEQDelay)thisObject).Rules);
	}
	/// <summary>
	/// Builds an Action&lt;PEQDelay&gt; whose target is bind and whose method is Handler1, found by
	/// reflection with both Public and NonPublic flags so a private handler still matches.
	/// CreateDelegate accepts Handler1's object parameter for a PEQDelay argument because a
	/// reference-type parameter may widen. Each call adds another entry, so subscribing twice makes
	/// Handler1 run twice for each Changed.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		((Eldelin.Broker.Api.PEQDelay) thisObject).Changed += (Action<Eldelin.Broker.Api.PEQDelay>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQDelay>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	})); 
	}
	/// <summary>
	/// Removal works with a freshly built delegate because two delegates are equal when their
	/// target and method match. Passing a different Binding instance than subscribe received leaves
	/// the original handler attached. Removing when nothing was added does nothing.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		var ev = (Action<Eldelin.Broker.Api.PEQDelay>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQDelay>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	}));
		((Eldelin.Broker.Api.PEQDelay) thisObject).Changed -= ev; 
	}
}
/// <summary>
/// Adapts PEQDelayRule with three getters, a single method lookup for the delay, and the same
/// Changed wiring as PEQDelay.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQDelayRule {
	public static Zendazo.Runtime.Value property_get_is_hidden(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.PEQDelayRule)thisObject).IsHidden);
	}
	/// <summary>
	/// DelayMs is only read here. Writes go through method_set_delay_ms rather than a property
	/// setter.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_delay_ms(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.PEQDelayRule)thisObject).DelayMs);
	}
	public static Zendazo.Runtime.Value property_get_channel(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.PEQDelayRule)thisObject).Channel);
	}
	/// <summary>
	/// Returns a one-element array holding the static method_set_delay_ms of
	/// brooexposure_BROKERPEQDelayRule, matched on the exact list (PEQDelayRule, double,
	/// Action&lt;string&gt;). The rule travels as the first argument, not as this. If no method
	/// matches, GetMethod returns null and the array holds null.
	/// </summary>
	public static System.Reflection.MethodBase[] method_set_delay_ms()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		// The empty ParameterModifier array only satisfies the GetMethod overload that takes
		// explicit parameter types. It adds no constraint to the match.
		methods[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQDelayRule).GetMethod("method_set_delay_ms", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.PEQDelayRule), typeof(double), typeof(Action<string>) }, new System.Reflection.ParameterModifier[] {	});
		return methods;
	}
	/// <summary>
	/// Same construction as PEQDelay.subscribe, typed Action&lt;PEQDelayRule&gt; to fit this
	/// class's Changed event.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		((Eldelin.Broker.Api.PEQDelayRule) thisObject).Changed += (Action<Eldelin.Broker.Api.PEQDelayRule>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQDelayRule>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	})); 
	}
	/// <summary>
	/// Must receive the same bind that subscribe received, or -= finds no equal delegate to remove.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		var ev = (Action<Eldelin.Broker.Api.PEQDelayRule>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQDelayRule>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	}));
		((Eldelin.Broker.Api.PEQDelayRule) thisObject).Changed -= ev; 
	}
}
/// <summary>
/// Adapts DspChannel, the only type here with property setters. It has no subscribe or unsubscribe,
/// so Handler1 cannot be attached to it through this class.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_DspChannel {
	public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.DspChannel)thisObject).Name);
	}
	public static Zendazo.Runtime.Value property_get_channel(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.DspChannel)thisObject).Channel);
	}
	/// <summary>
	/// CoerceValue converts arg toward string and returns it as object. The cast then needs only a
	/// reference conversion, and a null result is stored as a null Name.
	/// </summary>
	public static void property_set_name(Zendazo.Runtime.Binding binding, object thisObject, Zendazo.Runtime.Value arg)
	{
		((Eldelin.Broker.Api.DspChannel)thisObject).Name = ((string)binding.CoerceValue(arg, typeof(string)));
	}
	/// <summary>
	/// The (Int32) cast is an unbox, so CoerceValue must return a boxed Int32 exactly. A boxed long
	/// or double throws InvalidCastException even when its value, such as 3, would fit.
	/// </summary>
	public static void property_set_channel(Zendazo.Runtime.Binding binding, object thisObject, Zendazo.Runtime.Value arg)
	{
		((Eldelin.Broker.Api.DspChannel)thisObject).Channel = ((Int32)binding.CoerceValue(arg, typeof(Int32)));
	}
}
/// <summary>
/// Adapts PEQGain with GainDb and Channels getters, a gain-setting method lookup, and Changed
/// wiring.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQGain {
	public static Zendazo.Runtime.Value property_get_gain_db(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.PEQGain)thisObject).GainDb);
	}
	public static Zendazo.Runtime.Value property_get_channels(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.PEQGain)thisObject).Channels);
	}
	/// <summary>
	/// Looks up the helper in the same way as method_set_delay_ms, with the list (PEQGain, double,
	/// Action&lt;string&gt;). Any change to the helper's signature, even renaming a type in the
	/// list, leaves a null element.
	/// </summary>
	public static System.Reflection.MethodBase[] method_set_gain_db()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		methods[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQGain).GetMethod("method_set_gain_db", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.PEQGain), typeof(double), typeof(Action<string>) }, new System.Reflection.ParameterModifier[] {	});
		return methods;
	}
	/// <summary>
	/// Same pattern as the other subscribe methods, typed Action&lt;PEQGain&gt;.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		((Eldelin.Broker.Api.PEQGain) thisObject).Changed += (Action<Eldelin.Broker.Api.PEQGain>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQGain>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	})); 
	}
	/// <summary>
	/// Mirrors subscribe so that the matching target and method let -= find the earlier delegate.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		var ev = (Action<Eldelin.Broker.Api.PEQGain>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQGain>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	}));
		((Eldelin.Broker.Api.PEQGain) thisObject).Changed -= ev; 
	}
}
/// <summary>
/// Adapts PEQInvertPhase, which exposes only Channels plus Changed wiring.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQInvertPhase {
	/// <summary>
	/// Returns whatever Channels holds at call time. A null collection goes straight to
	/// MakeDynamic.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_channels(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.PEQInvertPhase)thisObject).Channels);
	}
	/// <summary>
	/// Attaches Handler1 to PEQInvertPhase.Changed in the same way as the other adapters.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		((Eldelin.Broker.Api.PEQInvertPhase) thisObject).Changed += (Action<Eldelin.Broker.Api.PEQInvertPhase>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQInvertPhase>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	})); 
	}
	/// <summary>
	/// Needs the same Binding as the matching subscribe.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		var ev = (Action<Eldelin.Broker.Api.PEQInvertPhase>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQInvertPhase>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	}));
		((Eldelin.Broker.Api.PEQInvertPhase) thisObject).Changed -= ev; 
	}
}
/// <summary>
/// Adapts PEQMute, which has the same shape as the PEQInvertPhase adapter and differs only in its
/// cast type.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQMute {
	public static Zendazo.Runtime.Value property_get_channels(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.PEQMute)thisObject).Channels);
	}
	/// <summary>
	/// One Changed entry is added per call, with no check for an existing one.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		((Eldelin.Broker.Api.PEQMute) thisObject).Changed += (Action<Eldelin.Broker.Api.PEQMute>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQMute>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	})); 
	}
	/// <summary>
	/// Has no effect if this bind was never subscribed to the object.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		var ev = (Action<Eldelin.Broker.Api.PEQMute>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQMute>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	}));
		((Eldelin.Broker.Api.PEQMute) thisObject).Changed -= ev; 
	}
}
/// <summary>
/// Adapts PEQParametricEqualizer. Its design comes from a static helper, its channels from a
/// property, and it has two method lookups plus Changed wiring.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PEQParametricEqualizer {
	/// <summary>
	/// Unlike the other getters, design is not read from a member. The cast object goes to the
	/// static property_get_design on brooexposure_BROKERPEQParametricEqualizer, and that result is
	/// what gets wrapped.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_design(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPEQParametricEqualizer.property_get_design(((Eldelin.Broker.Api.PEQParametricEqualizer)thisObject)));
	}
	public static Zendazo.Runtime.Value property_get_channels(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.PEQParametricEqualizer)thisObject).Channels);
	}
	/// <summary>
	/// The helper's only parameter is the equalizer, so the runtime supplies no further arguments.
	/// </summary>
	public static System.Reflection.MethodBase[] method_reset_to_default()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		methods[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQParametricEqualizer).GetMethod("method_reset_to_default", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.PEQParametricEqualizer) }, new System.Reflection.ParameterModifier[] {	});
		return methods;
	}
	/// <summary>
	/// The second parameter must be declared exactly as ParametricEqualizerPreset. A helper
	/// declared with a base or interface type there would not match, leaving the element null.
	/// </summary>
	public static System.Reflection.MethodBase[] method_load_preset()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		methods[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPEQParametricEqualizer).GetMethod("method_load_preset", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.PEQParametricEqualizer), typeof(Eldelin.Broker.Api.ParametricEqualizerPreset) }, new System.Reflection.ParameterModifier[] {	});
		return methods;
	}
	/// <summary>
	/// Handler1 receives the equalizer that raised Changed, typed as object.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		((Eldelin.Broker.Api.PEQParametricEqualizer) thisObject).Changed += (Action<Eldelin.Broker.Api.PEQParametricEqualizer>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQParametricEqualizer>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	})); 
	}
	/// <summary>
	/// Rebuilds the delegate rather than storing it, relying on delegate equality for the removal.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		var ev = (Action<Eldelin.Broker.Api.PEQParametricEqualizer>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PEQParametricEqualizer>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	}));
		((Eldelin.Broker.Api.PEQParametricEqualizer) thisObject).Changed -= ev; 
	}
}
/// <summary>
/// Adapts ParametricEqualizerItem, which mirrors the PEQParametricEqualizer adapter without
/// Channels. Its helpers are looked up on brooexposure_BROKERParametricEqualizerItem instead.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ParametricEqualizerItem {
	public static Zendazo.Runtime.Value property_get_design(Zendazo.Runtime.Binding binding, object thisObject)
	{
		// Design again comes from a static helper that takes the cast item, not from a property.
		return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERParametricEqualizerItem.property_get_design(((Eldelin.Broker.Api.ParametricEqualizerItem)thisObject)));
	}
	public static System.Reflection.MethodBase[] method_reset_to_default()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		methods[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERParametricEqualizerItem).GetMethod("method_reset_to_default", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.ParametricEqualizerItem) }, new System.Reflection.ParameterModifier[] {	});
		return methods;
	}
	/// <summary>
	/// Takes the same ParametricEqualizerPreset as the equalizer's load_preset, with the item as
	/// the first parameter.
	/// </summary>
	public static System.Reflection.MethodBase[] method_load_preset()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		methods[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERParametricEqualizerItem).GetMethod("method_load_preset", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(Eldelin.Broker.Api.ParametricEqualizerItem), typeof(Eldelin.Broker.Api.ParametricEqualizerPreset) }, new System.Reflection.ParameterModifier[] {	});
		return methods;
	}
	/// <summary>
	/// Typed Action&lt;ParametricEqualizerItem&gt;, so it fits only this type's Changed event.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		((Eldelin.Broker.Api.ParametricEqualizerItem) thisObject).Changed += (Action<Eldelin.Broker.Api.ParametricEqualizerItem>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.ParametricEqualizerItem>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	})); 
	}
	/// <summary>
	/// Succeeds only with the Binding passed to subscribe.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		var ev = (Action<Eldelin.Broker.Api.ParametricEqualizerItem>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.ParametricEqualizerItem>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	}));
		((Eldelin.Broker.Api.ParametricEqualizerItem) thisObject).Changed -= ev; 
	}
}
/// <summary>
/// Adapts ParametricEqualizerPreset with a read-only Name plus Changed wiring. Objects of this type
/// are what both method_load_preset lookups expect as their second argument.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ParametricEqualizerPreset {
	public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding binding, object thisObject)
	{
		return binding.MakeDynamic(((Eldelin.Broker.Api.ParametricEqualizerPreset)thisObject).Name);
	}
	/// <summary>
	/// Adds Handler1 to the preset's Changed event once per call.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		((Eldelin.Broker.Api.ParametricEqualizerPreset) thisObject).Changed += (Action<Eldelin.Broker.Api.ParametricEqualizerPreset>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.ParametricEqualizerPreset>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	})); 
	}
	/// <summary>
	/// A second unsubscribe after one subscribe finds nothing left to remove and changes nothing.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding bind, object thisObject)
	{
		var ev = (Action<Eldelin.Broker.Api.ParametricEqualizerPreset>) Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.ParametricEqualizerPreset>), bind, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[] { typeof(object) }, new System.Reflection.ParameterModifier[] {	}));
		((Eldelin.Broker.Api.ParametricEqualizerPreset) thisObject).Changed -= ev; 
	}
}
