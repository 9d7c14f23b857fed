/*
 * Exposes the data value of Widget's nested tooltipeventargs as a read-only property under
 * Engine::Widget::Tooltip::tooltipEventArgs.
 */
using Zendazo.Runtime;
using QuameRio;

        [Exported("Engine::Widget::Tooltip::tooltipEventArgs")]
        [ExportedTypeKind(TypeKind.Class)]
        [ExportedTypeAccessFlags(TypeAccessFlags.None)]
        [ExportedTypeLocalProperty("data", typeof(Value), TypeAccessFlags.ReadOnly, true)]

        public static class TypeAdapter_QuameRio_Widget_p_tooltipeventargs {

            /// <summary>
            /// A by that is not a tooltipeventargs throws InvalidCastException before MakeDynamic
            /// is reached.
            /// </summary>
            public static Value property_get_data(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.Widget.tooltipeventargs)by).property_data);
            }
        }
