/*
 * Exposes TidalGenre's Path, Name and Image to a Binding: getters cast the target and wrap the
 * property with MakeDynamic, and setters pass the incoming Value through CoerceValue to the
 * property type before assigning it.
 */
namespace MilaTor {
    using Zendazo.Runtime;

    public static class TypeAdapter_Eldelin_Broker_Api_TidalGenre {

        public static Value property_get_path(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.TidalGenre)(target)).Path);
        }

        public static Value property_get_name(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.TidalGenre)(target)).Name);
        }

        public static Value property_get_image(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.TidalGenre)(target)).Image);
        }

        /// <summary>
        /// CoerceValue is asked for a string and its result is cast with (string); a result of
        /// another type throws InvalidCastException, while null assigns null.
        /// </summary>
        public static void property_set_path(Binding binding, object target, Value value) {
            ((Eldelin.Broker.Api.TidalGenre)(target)).Path = (string) binding.CoerceValue(value, typeof(string));
        }

        public static void property_set_name(Binding binding, object target, Value value) {
            ((Eldelin.Broker.Api.TidalGenre)(target)).Name = (string) binding.CoerceValue(value, typeof(string));
        }

        public static void property_set_image(Binding binding, object target, Value value) {
            ((Eldelin.Broker.Api.TidalGenre)(target)).Image = (Eldelin.Broker.Api.Image) binding.CoerceValue(value, typeof(Eldelin.Broker.Api.Image));
        }
    }
}
