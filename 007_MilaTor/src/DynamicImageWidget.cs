/*
 * Exposes two read-only values of DynamicImageWidget's imageactioneventargs, state and image, to
 * the Zendazo runtime under DynamicImageWidget::imageActionEventArgsOpaque. Each getter casts the
 * opaque by object and passes the field through the binding's MakeDynamic.
 */
using Zendazo.Runtime;
using QuameRio;

        [Exported("DynamicImageWidget::imageActionEventArgsOpaque")]
        [ExportedTypeKind(TypeKind.Class)]
        [ExportedTypeAccessFlags(TypeAccessFlags.None)]
        [ExportedTypeLocalProperty("state", typeof(Value), TypeAccessFlags.ReadOnly, true)]
        [ExportedTypeLocalProperty("image", typeof(Value), TypeAccessFlags.ReadOnly, true)]

        public static class TypeAdapter_QuameRio_DynamicImageWidget_p_imageactioneventargs {

            public static Value property_get_state(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.DynamicImageWidget.imageactioneventargs)by).property_state);
            }

            /// <summary>
            /// As with the state getter, a by that is not an imageactioneventargs throws
            /// InvalidCastException.
            /// </summary>
            public static Value property_get_image(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.DynamicImageWidget.imageactioneventargs)by).property_image);
            }
        }
