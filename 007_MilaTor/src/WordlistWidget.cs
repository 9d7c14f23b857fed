/*
 * Exposes region and data of WordlistWidget's wordlistclickeventargs as read-only properties under
 * WordlistWidget::wordlistClickEventArgsOpaque. Each getter casts by and passes the field through
 * MakeDynamic.
 */
using Zendazo.Runtime;
using QuameRio;

        [Exported("WordlistWidget::wordlistClickEventArgsOpaque")]
        [ExportedTypeKind(TypeKind.Class)]
        [ExportedTypeAccessFlags(TypeAccessFlags.None)]
        [ExportedTypeLocalProperty("region", typeof(Value), TypeAccessFlags.ReadOnly, true)]
        [ExportedTypeLocalProperty("data", typeof(Value), TypeAccessFlags.ReadOnly, true)]

        public static class TypeAdapter_QuameRio_WordlistWidget_p_wordlistclickeventargs {

            /// <summary>
            /// Each getter casts on its own, and a null by throws NullReferenceException when the
            /// member is read.
            /// </summary>
            public static Value property_get_region(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.WordlistWidget.wordlistclickeventargs)by).property_region);
            }

            public static Value property_get_data(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.WordlistWidget.wordlistclickeventargs)by).property_data);
            }
        }
