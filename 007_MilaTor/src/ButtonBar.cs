/*
 * Adapts ButtonBar's buttonbareventargs for the Zendazo runtime as ButtonBar::ButtonBarEventArgs,
 * with one read-only property, data.
 */
using Zendazo.Runtime;
using QuameRio;

        [Exported("ButtonBar::ButtonBarEventArgs")]
        [ExportedTypeKind(TypeKind.Class)]
        [ExportedTypeAccessFlags(TypeAccessFlags.None)]
        [ExportedTypeLocalProperty("data", typeof(Value), TypeAccessFlags.ReadOnly, true)]

        public static class TypeAdapter_QuameRio_ButtonBar_p_buttonbareventargs {

            /// <summary>
            /// Casts by to buttonbareventargs, so an object of any other type throws
            /// InvalidCastException, then passes property_data to the binding's MakeDynamic.
            /// </summary>
            public static Value property_get_data(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.ButtonBar.buttonbareventargs)by).property_data);
            }
        }
