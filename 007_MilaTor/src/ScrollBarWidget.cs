/*
 * Publishes the when value of ScrollBarWidget's scrolleventargs as a read-only property under
 * ScrollBarWidget::scrollEventArgsOpaque.
 */
using Zendazo.Runtime;
using QuameRio;

        [Exported("ScrollBarWidget::scrollEventArgsOpaque")]
        [ExportedTypeKind(TypeKind.Class)]
        [ExportedTypeAccessFlags(TypeAccessFlags.None)]
        [ExportedTypeLocalProperty("when", typeof(Value), TypeAccessFlags.ReadOnly, true)]

        public static class TypeAdapter_QuameRio_ScrollBarWidget_p_scrolleventargs {

            /// <summary>
            /// Casts by to scrolleventargs, so other types throw InvalidCastException, and wraps
            /// property_when with MakeDynamic.
            /// </summary>
            public static Value property_get_when(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.ScrollBarWidget.scrolleventargs)by).property_when);
            }
        }
