/*
 * Gives a Binding read and write access to TidalMood's Path, Name and Image, with the same shape
 * as the genre adapter: reads go through MakeDynamic and writes through CoerceValue.
 */
namespace MilaTor {
    using Zendazo.Runtime;

    public static class TypeAdapter_Eldelin_Broker_Api_TidalMood {

        public static Value property_get_path(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.TidalMood)(target)).Path);
        }

        public static Value property_get_name(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.TidalMood)(target)).Name);
        }

        public static Value property_get_image(Binding binding, object target) {
            return binding.MakeDynamic(((Eldelin.Broker.Api.TidalMood)(target)).Image);
        }

        public static void property_set_path(Binding binding, object target, Value value) {
            ((Eldelin.Broker.Api.TidalMood)(target)).Path = (string) binding.CoerceValue(value, typeof(string));
        }

        public static void property_set_name(Binding binding, object target, Value value) {
            ((Eldelin.Broker.Api.TidalMood)(target)).Name = (string) binding.CoerceValue(value, typeof(string));
        }

        /// <summary>
        /// Image needs conversion to the Eldelin.Broker.Api.Image type, so CoerceValue receives
        /// that type, and the cast throws InvalidCastException if it returns anything else.
        /// </summary>
        public static void property_set_image(Binding binding, object target, Value value) {
            ((Eldelin.Broker.Api.TidalMood)(target)).Image = (Eldelin.Broker.Api.Image) binding.CoerceValue(value, typeof(Eldelin.Broker.Api.Image));
        }
    }
}
