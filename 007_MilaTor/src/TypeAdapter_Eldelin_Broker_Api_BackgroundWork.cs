/*
 * Exposes each property a BackgroundWork holds to the Zendazo runtime: the library syncs for
 * several services, retagging, reidentification, metadata update and improvement, import, audio
 * analysis, image retrieval and the background operation list. It also lets a Binding follow
 * BackgroundWork.Changed. Each getter reads one property from the cast object and returns whatever
 * the Binding's MakeDynamic makes of it. No getter caches anything, so every read reflects the
 * object's current property value.
 */
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Broker_Api_BackgroundWork
{
	/// <summary>
	/// If by_ is any other type the cast throws InvalidCastException; the getters do no type
	/// checking of their own.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_tidal_library_sync(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).TidalLibrarySync );
	}

	public static Zendazo.Runtime.Value property_get_rhapsody_library_sync(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).RhapsodyLibrarySync );
	}

	public static Zendazo.Runtime.Value property_get_retagextract(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).ReTagExtract );
	}

	public static Zendazo.Runtime.Value property_get_reidentify(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).ReIdentify );
	}

	public static Zendazo.Runtime.Value property_get_metadata_update(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).MetadataUpdate );
	}

	public static Zendazo.Runtime.Value property_get_metadata_improvement(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).MetadataImprovement );
	}

	public static Zendazo.Runtime.Value property_get_import(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).Import );
	}

	public static Zendazo.Runtime.Value property_get_deezer_library_sync(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).DeezerLibrarySync );
	}

	/// <summary>
	/// BackgroundOperations is returned as the property holds it, with no filtering or copying done
	/// in this adapter.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_background_operations(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).BackgroundOperations );
	}

	public static Zendazo.Runtime.Value property_get_audio_analysis(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).AudioAnalysis );
	}

	public static Zendazo.Runtime.Value property_get_additional_image_retrieval(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( ((Eldelin.Broker.Api.BackgroundWork)by_).AdditionalImageRetrieval );
	}

	/// <summary>
	/// Handler1 is looked up only by a single object parameter, so the same Binding method is the
	/// target used by this and the other adapters' Changed subscriptions.
	/// </summary>
	public static void subscribe(Zendazo.Runtime.Binding as_, object by_ )
	{
		((Eldelin.Broker.Api.BackgroundWork)by_).Changed += (System.Action<Eldelin.Broker.Api.BackgroundWork>)Delegate.CreateDelegate( typeof( System.Action<Eldelin.Broker.Api.BackgroundWork> ), as_, typeof( Zendazo.Runtime.Binding ).GetMethod( "Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

	/// <summary>
	/// Pass the same Binding instance given to subscribe; removal relies on delegate equality of
	/// target and method, and removing a delegate that was never added changes nothing.
	/// </summary>
	public static void unsubscribe(Zendazo.Runtime.Binding as_, object by_ )
	{
		((Eldelin.Broker.Api.BackgroundWork)by_).Changed -= (System.Action<Eldelin.Broker.Api.BackgroundWork>)Delegate.CreateDelegate( typeof( System.Action<Eldelin.Broker.Api.BackgroundWork> ), as_, typeof( Zendazo.Runtime.Binding ).GetMethod( "Handler1", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(object) }, null));
	}

}
