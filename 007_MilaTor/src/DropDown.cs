/*
 * Adapts DropDown's dropdowneventargs for the Zendazo runtime as DropDown::DropdownEventArgs, with
 * one read-only property, data.
 */
using Zendazo.Runtime;
using QuameRio;

        [Exported("DropDown::DropdownEventArgs")]
        [ExportedTypeKind(TypeKind.Class)]
        [ExportedTypeAccessFlags(TypeAccessFlags.None)]
        [ExportedTypeLocalProperty("data", typeof(Value), TypeAccessFlags.ReadOnly, true)]

        public static class TypeAdapter_QuameRio_DropDown_p_dropdowneventargs {

            /// <summary>
            /// Casts by to dropdowneventargs, so an object of another type throws
            /// InvalidCastException, then hands property_data to MakeDynamic.
            /// </summary>
            public static Value property_get_data(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.DropDown.dropdowneventargs)by).property_data);
            }
        }
