/*
 * Exposes a GenericImage to the Zendazo runtime as nine read-only properties, none of them read
 * directly. Every getter casts the target, passes it to a matching static property_get_ helper on
 * brooexposure_GenericImage, and wraps the result with MakeDynamic. Changing how a value such as
 * the aspect ratio or a sized image is derived therefore means changing that helper, not this
 * adapter.
 */
using Eldelin.Client.Models;
/// <summary>
/// Adapts GenericImage
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_GenericImage {
	/// <summary>
	/// A target that is not a GenericImage throws InvalidCastException before the helper is
	/// reached.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_format(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_GenericImage.property_get_format(((Eldelin.Client.Models.GenericImage)by)));
	}

	public static Zendazo.Runtime.Value property_get_is_generic(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_GenericImage.property_get_is_generic(((Eldelin.Client.Models.GenericImage)by)));
	}

	public static Zendazo.Runtime.Value property_get_aspect_ratio(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_GenericImage.property_get_aspect_ratio(((Eldelin.Client.Models.GenericImage)by)));
	}

	public static Zendazo.Runtime.Value property_get_height(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_GenericImage.property_get_height(((Eldelin.Client.Models.GenericImage)by)));
	}

	public static Zendazo.Runtime.Value property_get_width(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_GenericImage.property_get_width(((Eldelin.Client.Models.GenericImage)by)));
	}

	/// <summary>
	/// image1024, image512 and image256 are separate helpers; this adapter does no size selection
	/// of its own.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_image1024(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_GenericImage.property_get_image1024(((Eldelin.Client.Models.GenericImage)by)));
	}

	public static Zendazo.Runtime.Value property_get_image512(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_GenericImage.property_get_image512(((Eldelin.Client.Models.GenericImage)by)));
	}

	public static Zendazo.Runtime.Value property_get_image256(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_GenericImage.property_get_image256(((Eldelin.Client.Models.GenericImage)by)));
	}

	public static Zendazo.Runtime.Value property_get_image(Zendazo.Runtime.Binding @as, object by) {
		return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_GenericImage.property_get_image(((Eldelin.Client.Models.GenericImage)by)));
	}

}
