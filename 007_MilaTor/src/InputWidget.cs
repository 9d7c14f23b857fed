/*
 * Adapts three nested argument types of InputWidget for the Zendazo runtime: actionhandlerargs,
 * changehandlerargs and cancelhandlerargs. Each adapter exposes read-only properties through
 * getters that cast the opaque by object to its args type and pass the member to the binding's
 * MakeDynamic. Each adapter also exposes a reset method, which it resolves by reflection. All
 * three share self and reset; the change adapter adds text, and the action adapter adds text,
 * by_keyboard and submitted. The three classes share no state, so each getter and each lookup
 * stands alone.
 */
using System;
using System.Reflection;

using Zendazo.Runtime;
using QuameRio;

        /// <summary>
        /// The property attributes declare concrete types (InputWidget, bool, string) rather than
        /// Value, yet every getter still returns a Value built by MakeDynamic.
        /// </summary>
        [Exported("InputWidget::ActionHandlerArgs")]
        [ExportedTypeKind(TypeKind.Class)]
        [ExportedTypeAccessFlags(TypeAccessFlags.None)]
        [ExportedTypeLocalProperty("self", typeof(InputWidget), TypeAccessFlags.ReadOnly, true)]
        [ExportedTypeLocalProperty("by_keyboard", typeof(bool), TypeAccessFlags.ReadOnly, true)]
        [ExportedTypeLocalProperty("submitted", typeof(bool), TypeAccessFlags.ReadOnly, true)]
        [ExportedTypeLocalProperty("text", typeof(string), TypeAccessFlags.ReadOnly, true)]
        [ExportedTypeLocalMethod("reset", typeof(void), TypeAccessFlags.OpenType)]

        public static class TypeAdapter_QuameRio_InputWidget_p_actionhandlerargs {

            /// <summary>
            /// A by of any type other than actionhandlerargs throws InvalidCastException, and a
            /// null by throws NullReferenceException when the member is read.
            /// </summary>
            public static Value property_get_self(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.InputWidget.actionhandlerargs)by).property_self);
            }

            public static Value property_get_by_keyboard(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.InputWidget.actionhandlerargs)by).property_by_keyboard);
            }

            public static Value property_get_submitted(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.InputWidget.actionhandlerargs)by).property_submitted);
            }

            public static Value property_get_text(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.InputWidget.actionhandlerargs)by).property_text);
            }

            /// <summary>
            /// Resolves method_reset on actionhandlerargs. The empty Type array matches only a
            /// parameterless overload, and a failed lookup leaves a null element in the array.
            /// </summary>
            public static MethodBase[] method_reset() {
                return new MethodBase[] { typeof(QuameRio.InputWidget.actionhandlerargs).GetMethod("method_reset",
                (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
                null,
                new System.Type[] { }
                , null)
                };
            }
        }

        /// <summary>
        /// Follows the same layout as the action adapter without by_keyboard and submitted, and is
        /// bound to changehandlerargs.
        /// </summary>
        [Exported("InputWidget::ChangeHandlerArgs")]
        [ExportedTypeKind(TypeKind.Class)]
        [ExportedTypeAccessFlags(TypeAccessFlags.None)]
        [ExportedTypeLocalProperty("self", typeof(InputWidget), TypeAccessFlags.ReadOnly, true)]
        [ExportedTypeLocalProperty("text", typeof(string), TypeAccessFlags.ReadOnly, true)]
        [ExportedTypeLocalMethod("reset", typeof(void), TypeAccessFlags.OpenType)]

        public static class TypeAdapter_QuameRio_InputWidget_p_changehandlerargs {

            public static Value property_get_self(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.InputWidget.changehandlerargs)by).property_self);
            }

            public static Value property_get_text(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.InputWidget.changehandlerargs)by).property_text);
            }

            /// <summary>
            /// Resolves method_reset against changehandlerargs itself, so this lookup succeeds or
            /// fails independently of the other two args types.
            /// </summary>
            public static MethodBase[] method_reset() {
                return new MethodBase[] { typeof(QuameRio.InputWidget.changehandlerargs).GetMethod("method_reset",
                (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
                null,
                new System.Type[] { }
                , null)
                };
            }
        }

        /// <summary>
        /// Only self and reset are exported for cancelhandlerargs.
        /// </summary>
        [Exported("InputWidget::CancelHandlerArgs")]
        [ExportedTypeKind(TypeKind.Class)]
        [ExportedTypeAccessFlags(TypeAccessFlags.None)]
        [ExportedTypeLocalProperty("self", typeof(InputWidget), TypeAccessFlags.ReadOnly, true)]
        [ExportedTypeLocalMethod("reset", typeof(void), TypeAccessFlags.OpenType)]

        public static class TypeAdapter_QuameRio_InputWidget_p_cancelhandlerargs {

            public static Value property_get_self(Binding @as, object by) {
                return @as.MakeDynamic(((QuameRio.InputWidget.cancelhandlerargs)by).property_self);
            }

            /// <summary>
            /// Looks up the parameterless method_reset on cancelhandlerargs and returns it in a
            /// one-element array.
            /// </summary>
            public static MethodBase[] method_reset() {
                return new MethodBase[] { typeof(QuameRio.InputWidget.cancelhandlerargs).GetMethod("method_reset",
                (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
                null,
                new System.Type[] { }
                , null)
                };
            }
        }
