/*
 * Exposes AuxFile objects to the Zendazo runtime as read-only properties, one method and change
 * notification. Six getters, the four image sizes, image and file name, are computed by static
 * helpers on brooexposure_BROKERAuxFile, and the rest read members of the object directly.
 * method_open hands the runtime a reflected helper method. subscribe and unsubscribe attach and
 * detach the binding's Handler1 on the object's Changed event and are meant to be called in
 * matched pairs.
 */
using System;

public static class TypeAdapter_Eldelin_Broker_Api_AuxFile
{
  /// <summary>
  /// The value comes from a static helper that is given the file, not from a member of AuxFile, so
  /// any derivation of the image lives in that helper. The image1024, image512, image256, image and
  /// file_name getters take the same route.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_image2048(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERAuxFile.property_get_image2048(((Eldelin.Broker.Api.AuxFile)by)));
  }
  
  public static Zendazo.Runtime.Value property_get_image1024(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERAuxFile.property_get_image1024(((Eldelin.Broker.Api.AuxFile)by)));
  }
  
  public static Zendazo.Runtime.Value property_get_image512(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERAuxFile.property_get_image512(((Eldelin.Broker.Api.AuxFile)by)));
  }
  
  public static Zendazo.Runtime.Value property_get_image256(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERAuxFile.property_get_image256(((Eldelin.Broker.Api.AuxFile)by)));
  }
  
  public static Zendazo.Runtime.Value property_get_image(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERAuxFile.property_get_image(((Eldelin.Broker.Api.AuxFile)by)));
  }
  
  public static Zendazo.Runtime.Value property_get_file_name(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERAuxFile.property_get_file_name(((Eldelin.Broker.Api.AuxFile)by)));
  }
  
  /// <summary>
  /// The accessor name and the property it reads differ: this returns Type.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_typo(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFile)by).Type);
  }
  
  /// <summary>
  /// This getter casts to AuxFileBase rather than AuxFile, as do the broker and aux_file_id
  /// getters, so these three accept any AuxFileBase instance. The other getters throw on a target
  /// that is not an AuxFile.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_source(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFileBase)by).Source);
  }
  
  public static Zendazo.Runtime.Value property_get_modification_time(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFile)by).ModificationTime);
  }
  
  public static Zendazo.Runtime.Value property_get_image_properties(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFile)by).ImageProperties);
  }
  
  public static Zendazo.Runtime.Value property_get_file_size(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFile)by).FileSize);
  }
  
  public static Zendazo.Runtime.Value property_get_document_properties(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFile)by).DocumentProperties);
  }
  
  public static Zendazo.Runtime.Value property_get_creation_time(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFile)by).CreationTime);
  }
  
  public static Zendazo.Runtime.Value property_get_content_location(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFile)by).ContentLocation);
  }
  
  public static Zendazo.Runtime.Value property_get_broker(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFileBase)by).Broker);
  }
  
  public static Zendazo.Runtime.Value property_get_aux_file_id(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AuxFileBase)by).AuxFileId);
  }

  /// <summary>
  /// Resolves the static method_open helper that takes a single AuxFile. If that helper's signature
  /// changes, GetMethod returns null and the one-slot array carries null.
  /// </summary>
  public static System.Reflection.MethodBase[] method_open()
  {
    System.Reflection.MethodBase[] r = new System.Reflection.MethodBase[1];
    r[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERAuxFile).GetMethod("method_open",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,null,new Type[] { typeof(Eldelin.Broker.Api.AuxFile) },null);
    return r;
  }

  /// <summary>
  /// Builds a delegate bound to this binding that calls its instance method Handler1(object).
  /// CreateDelegate accepts Handler1's object parameter for the AuxFile argument. Each call adds
  /// one more handler, so subscribing twice makes Handler1 run twice each time Changed is raised.
  /// </summary>
  public static void subscribe(Zendazo.Runtime.Binding @as, object by)
  {
    ((Eldelin.Broker.Api.AuxFile)by).Changed += (System.Action<Eldelin.Broker.Api.AuxFile>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.AuxFile>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null,new Type[] {typeof(object)},null));
  }

  /// <summary>
  /// Removal works because a newly built delegate with the same target binding and the same method
  /// compares equal to the one added in subscribe. Pass the same binding used there, or nothing is
  /// removed.
  /// </summary>
  public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
  {
    ((Eldelin.Broker.Api.AuxFile)by).Changed -= (System.Action<Eldelin.Broker.Api.AuxFile>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.AuxFile>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null,new Type[] {typeof(object)},null));
  }
}
