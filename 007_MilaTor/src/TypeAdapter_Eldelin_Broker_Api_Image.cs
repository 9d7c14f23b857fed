/*
 * Exposes the read-only properties of Eldelin.Broker.Api.Image to the Zendazo runtime. Each getter
 * receives the runtime binding and an untyped instance, and casts the instance to Image. It then
 * asks the static helper brooexposure_BROKERImage for the value and wraps the result with
 * binding.MakeDynamic, so the runtime receives a Zendazo.Runtime.Value. No setters are defined
 * here, so these members can be read but not assigned through this adapter.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client;

public static class TypeAdapter_Eldelin_Broker_Api_Image
{
    /// <summary>
    /// Every getter in this class has this shape: it takes a Binding and an object and returns a
    /// Value. A new property getter should follow the same shape.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_format(Zendazo.Runtime.Binding binding, object instance)
    {
        // The cast throws InvalidCastException when the instance is not an Image, because nothing
        // checks the type first.
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        // The value comes from the helper rather than from a member on Image, so the helper
        // decides what is returned before MakeDynamic wraps it.
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_format(target));
    }

    public static Zendazo.Runtime.Value property_get_is_generic(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_is_generic(target));
    }

    public static Zendazo.Runtime.Value property_get_image_id(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_image_id(target));
    }

    public static Zendazo.Runtime.Value property_get_aspect_ratio(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_aspect_ratio(target));
    }

    public static Zendazo.Runtime.Value property_get_height(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_height(target));
    }

    public static Zendazo.Runtime.Value property_get_width(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_width(target));
    }

    /// <summary>
    /// The getters image2048, image1024, image512 and image256 are separate from the plain image
    /// getter. Each one forwards to the helper of the same name, so adding a size needs both a
    /// getter here and a matching helper.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_image2048(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_image2048(target));
    }

    public static Zendazo.Runtime.Value property_get_image1024(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_image1024(target));
    }

    public static Zendazo.Runtime.Value property_get_image512(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_image512(target));
    }

    public static Zendazo.Runtime.Value property_get_image256(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_image256(target));
    }

    public static Zendazo.Runtime.Value property_get_image(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.Image target = (Eldelin.Broker.Api.Image)instance;
        // Same cast-then-wrap pattern as the sized variants above.
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERImage.property_get_image(target));
    }
}
