/*
 * Resolves callable methods of GenericImages for the Zendazo runtime by reflection, returning each
 * as a one-element MethodBase array.
 */
using System;
using System.Reflection;

using Eldelin.Client.Models;
/// <summary>
/// Adapts GenericImages
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_GenericImages {
	public static MethodBase[] method_random() {
		// random is not an instance method. It is the static constmethod_random on
		// brooexposure_GenericImages, which takes the GenericImages as its first argument and an
		// object as its second. method_random and constmethod_random return the same lookup.
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.Models.brooexposure_GenericImages).GetMethod("constmethod_random", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Client.Models.GenericImages),typeof(object)}, null) }; return rval;
	}

	public static MethodBase[] constmethod_random() {
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.Models.brooexposure_GenericImages).GetMethod("constmethod_random", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Client.Models.GenericImages),typeof(object)}, null) }; return rval;
	}

	public static MethodBase[] method_get() {
		// Both get and constmethod_get resolve the instance method GetObject(object).
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.Models.GenericImages).GetMethod("GetObject", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(object)}, null) }; return rval;
	}

	public static MethodBase[] constmethod_get() {
		MethodBase[] rval = new MethodBase[1] {typeof(Eldelin.Client.Models.GenericImages).GetMethod("GetObject", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(object)}, null) }; return rval;
	}

}
