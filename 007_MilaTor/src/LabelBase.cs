/*
 * Exposes data and region of LabelBase's textclickeventargs as read-only properties of
 * LabelBase::TextClickEventArgs. Each getter casts by and passes the field to MakeDynamic.
 */
using Zendazo.Runtime;
using QuameRio;

        [Exported("LabelBase::TextClickEventArgs")]
        [ExportedTypeKind(TypeKind.Class)]
        [ExportedTypeAccessFlags(TypeAccessFlags.None)]
        [ExportedTypeLocalProperty("data", typeof(Value), TypeAccessFlags.ReadOnly, true)]
        [ExportedTypeLocalProperty("region", typeof(Value), TypeAccessFlags.ReadOnly, true)]

        public static class TypeAdapter_QuameRio_LabelBase_p_textclickeventargs {

            public static Value property_get_data(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.LabelBase.textclickeventargs)by).property_data);
            }

            /// <summary>
            /// Reads property_region; a by of another type throws InvalidCastException.
            /// </summary>
            public static Value property_get_region(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.LabelBase.textclickeventargs)by).property_region);
            }
        }
