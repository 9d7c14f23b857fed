/*
 * Lets .NET code invoke a script Function with typed arguments. Each static method takes the
 * Function plus zero to four values, converts each value with the Binding read from fn._cx, pushes
 * them into an ArgList sized to that count, and calls fn.Call. The class holds no state, so its
 * methods can be called in any order, and each call reads the binding again from the function it
 * is given. Most methods discard what fn.Call returns; ai, al, bf and bg instead pass the result
 * through Binding.CoerceValue and cast it to bool, int or Value. The using directive supplies the
 * InAttribute placed on many parameters.
 */
using System.Runtime.InteropServices;
using QuameRio;
using Zendazo.Runtime;
/// <summary>
/// No fields and only static methods, so adapters bound to functions from different script contexts
/// cannot interfere. Every method uses the same steps: read the binding, build an ArgList whose
/// size equals the number of Push calls that follow, push the converted arguments in parameter
/// order, and call fn. When adding an adapter, keep the ArgList size and the Push count equal, and
/// push in declaration order, because the script receives the arguments by position.
/// </summary>
public static class DelegateAdapters {
   /// <summary>
   /// Single string argument. fn._cx is read before anything else, so a null fn throws
   /// NullReferenceException at that point, before value is converted or the call is made. ah has
   /// the same signature and the same body.
   /// </summary>
   public static void a([In] Function fn, string value)
   {
      // Declared without a value and assigned only once the binding is available, the same layout
      // every method below uses.
      ArgList args;
      // The binding comes from the function itself rather than from a shared instance, so the
      // value is converted by the binding attached to the function that will receive it.
      Binding binding = fn._cx.Binding;
      // Capacity 1 matches the single Push that follows.
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      // Whatever the call returns is dropped, because this adapter returns void.
      fn.Call(args);
   }
   /// <summary>
   /// Forwards one Eldelin.Client.BrooZalsabexApiSettings instance as the only script argument,
   /// which lands at position 0.
   /// </summary>
   public static void b([In] Function fn, Eldelin.Client.BrooZalsabexApiSettings value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Zero-argument adapter. The binding is still read from fn._cx, so a null fn fails there, and
   /// an ArgList of size 0 is passed so that fn.Call always receives a list, even an empty one. ag
   /// has the same shape.
   /// </summary>
   public static void c(Function fn)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      // An empty ArgList, not null, keeps the call signature the same as in the adapters that take
      // arguments.
      args = new ArgList(0);
      fn.Call(args);
   }
   /// <summary>
   /// Forwards one Eldelin.Broker.Api.DspConfigItem as the script's only argument.
   /// </summary>
   public static void d([In] Function fn, Eldelin.Broker.Api.DspConfigItem value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a ConvolutionFilterParseResult as the single argument at position 0.
   /// </summary>
   public static void e([In] Function fn, Eldelin.Broker.Api.ConvolutionFilterParseResult value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards one PEQFilter to the script function.
   /// </summary>
   public static void f([In] Function fn, Eldelin.Broker.Api.PEQFilter value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Two-argument adapter: the string goes to position 0 and the Zone to position 1. For example,
   /// g(fn, "z1", zone) builds ArgList(2) and pushes the converted "z1" first and the converted
   /// zone second.
   /// </summary>
   public static void g([In] Function fn, [In] string first, Eldelin.Broker.Api.Zone second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      // Size 2 matches the two pushes below. If it were smaller than the number of pushes, the
      // list's capacity would no longer match its contents.
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string at position 0 followed by a RaatServerAudioDeviceConfigInfo at position 1.
   /// </summary>
   public static void h([In] Function fn, [In] string first, Eldelin.Broker.Api.RaatServerAudioDeviceConfigInfo second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Two strings. Because both parameters have the same type, only their order separates them:
   /// first is pushed before second.
   /// </summary>
   public static void i([In] Function fn, [In] string first, string second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a whole DspConfig as the single argument.
   /// </summary>
   public static void j([In] Function fn, Eldelin.Broker.Api.DspConfig value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards an AudioDeviceCommonConfigEdit as the only argument.
   /// </summary>
   public static void k([In] Function fn, Eldelin.Client.Models.AudioDeviceCommonConfigEdit value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an AlbumLite, pushed in that order.
   /// </summary>
   public static void l([In] Function fn, [In] string first, Eldelin.Broker.Api.AlbumLite second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// The widest adapter here, with four arguments: the string, the IList of TrackLite, the
   /// ClumpingBrowser and a second string are pushed at positions 0 to 3.
   /// </summary>
   public static void m([In] Function fn, [In] string first, [In] System.Collections.Generic.IList<Eldelin.Broker.Api.TrackLite> second, [In] Eldelin.Client.Models.ClumpingBrowser third, string fourth)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      // Capacity 4 matches the four pushes. If you add or remove a parameter, change this number
      // and the pushes together.
      args = new ArgList(4);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      args.Push(binding.MakeDynamic(third));
      // The trailing string goes last, at index 3, after the browser object.
      args.Push(binding.MakeDynamic(fourth));
      fn.Call(args);
   }
   /// <summary>
   /// A string at position 0 and a ConfirmationAlbum at position 1.
   /// </summary>
   public static void n([In] Function fn, [In] string first, Eldelin.Client.Models.ConfirmationAlbum second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an AlternativeAlbums value.
   /// </summary>
   public static void o([In] Function fn, [In] string first, Eldelin.Client.Models.AlternativeAlbums second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Three arguments in order: a string, an Album and an AlternativeAlbums. The ArgList is sized 3
   /// to match.
   /// </summary>
   public static void p([In] Function fn, [In] string first, [In] Eldelin.Broker.Api.Album second, Eldelin.Client.Models.AlternativeAlbums third)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(3);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      args.Push(binding.MakeDynamic(third));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a bool. The bool also goes through MakeDynamic, as every argument in
   /// this class does.
   /// </summary>
   public static void q([In] Function fn, [In] string first, bool second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a QuameRio.ListDataSource of FileSearchResult. The data source object is
   /// passed as a single argument and its items are not pushed one by one.
   /// </summary>
   public static void r([In] Function fn, [In] string first, QuameRio.ListDataSource<Eldelin.Broker.Api.FileSearchResult> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an AlbumBase. bb takes an AlbumBase on its own, without the string.
   /// </summary>
   public static void s([In] Function fn, [In] string first, Eldelin.Broker.Api.AlbumBase second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards an Alert as the only argument.
   /// </summary>
   public static void t([In] Function fn, Eldelin.Client.Models.Alert value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a Zendazo.Runtime.BrooMap. Like every argument here, it still goes through
   /// MakeDynamic.
   /// </summary>
   public static void u([In] Function fn, Zendazo.Runtime.BrooMap value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// The IList of TagItem is pushed as one argument; the list is not spread into several script
   /// arguments.
   /// </summary>
   public static void v([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.TagItem> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the whole IList of WorkLite.
   /// </summary>
   public static void w([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.WorkLite> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the whole IList of Performance.
   /// </summary>
   public static void x([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.Performance> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string at position 0 and a Playlist at position 1.
   /// </summary>
   public static void y([In] Function fn, [In] string first, Eldelin.Broker.Api.Playlist second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a PlayFeedback as the only argument.
   /// </summary>
   public static void z([In] Function fn, Eldelin.Broker.Api.PlayFeedback value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of PlaylistItem.
   /// </summary>
   public static void aa([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.PlaylistItem> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a SwimItemBrowser.
   /// </summary>
   public static void ab([In] Function fn, [In] string first, Eldelin.Client.Models.SwimItemBrowser second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a QueueItemBrowser.
   /// </summary>
   public static void ac([In] Function fn, [In] string first, Eldelin.Client.Models.QueueItemBrowser second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of TransportItem.
   /// </summary>
   public static void ad([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.TransportItem> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a ZalsabexApiSettingsButtonPressResult, pushed in that order.
   /// </summary>
   public static void ae([In] Function fn, [In] string first, Eldelin.Broker.Api.ZalsabexApiSettingsButtonPressResult second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a ZalsabexApiSettingsSaveResult.
   /// </summary>
   public static void af([In] Function fn, [In] string first, Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Same zero-argument shape as c: an empty ArgList is passed and the return value is dropped.
   /// </summary>
   public static void ag(Function fn)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(0);
      fn.Call(args);
   }
   /// <summary>
   /// Single string argument, with the same body as a.
   /// </summary>
   public static void ah([In] Function fn, string value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One of the adapters that return a value. The KeyEvent is pushed as the only argument, and the
   /// Value that fn.Call returns goes through CoerceValue with typeof(bool) before the cast, so the
   /// script's result becomes the bool the .NET caller receives.
   /// </summary>
   public static bool ai([In] Function fn, QuameRio.KeyEvent value)
   {
      ArgList args;
      Value result;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      // The result is kept here instead of being discarded, unlike in the void adapters.
      result = fn.Call(args);
      // The cast to bool succeeds only if CoerceValue produces a bool. A null from the coercion
      // would throw when unboxed to bool.
      return (bool) binding.CoerceValue(result, typeof(bool));
   }
   /// <summary>
   /// Forwards a QuameRio.HitList as the only argument.
   /// </summary>
   public static void aj([In] Function fn, QuameRio.HitList value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a QuameRio.WindowWidget as the only argument.
   /// </summary>
   public static void ak([In] Function fn, QuameRio.WindowWidget value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Takes two script Values and returns an int. Both values go through MakeDynamic even though
   /// they are already Values, and the result goes through CoerceValue with typeof(int).
   /// </summary>
   public static int al([In] Function fn, [In] Value first, Value second)
   {
      ArgList args;
      Value result;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      result = fn.Call(args);
      // The cast to int needs the coerced result to be an int. Nothing here clamps or range-checks
      // the number; the caller gets exactly what the coercion produced.
      return (int) binding.CoerceValue(result, typeof(int));
   }
   /// <summary>
   /// Forwards an Eldelin.Broker.Api.Image as the only argument. dr pairs an Image with a leading
   /// string.
   /// </summary>
   public static void am([In] Function fn, Eldelin.Broker.Api.Image value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a byte array as one argument; the array is a single value and is not pushed byte by
   /// byte.
   /// </summary>
   public static void an([In] Function fn, byte[] value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a QuameRio.ImageSpec as the only argument.
   /// </summary>
   public static void ao([In] Function fn, QuameRio.ImageSpec value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a HomeResult.
   /// </summary>
   public static void ap([In] Function fn, [In] string first, Eldelin.Broker.Api.HomeResult second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a DiscoverResult.
   /// </summary>
   public static void aq([In] Function fn, [In] string first, Eldelin.Broker.Api.DiscoverResult second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a Work.
   /// </summary>
   public static void ar([In] Function fn, [In] string first, Eldelin.Broker.Api.Work second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a PerformerLite.
   /// </summary>
   public static void at([In] Function fn, [In] string first, Eldelin.Broker.Api.PerformerLite second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a Tag.
   /// </summary>
   public static void au([In] Function fn, [In] string first, Eldelin.Broker.Api.Tag second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Accepts any object, so a value of a type that no other adapter here names can still be
   /// forwarded as the single argument.
   /// </summary>
   public static void av([In] Function fn, object value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Takes a concrete List of TagRet rather than an IList, so callers must supply that exact
   /// collection type.
   /// </summary>
   public static void aw([In] Function fn, System.Collections.Generic.List<Eldelin.Client.TagRet> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a DataList of TagLite.
   /// </summary>
   public static void ax([In] Function fn, [In] string first, Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.TagLite> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a CreateTagResult.
   /// </summary>
   public static void ay([In] Function fn, [In] string first, Eldelin.Broker.Api.CreateTagResult second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards an Eldelin.Client.Models.Search as the only argument.
   /// </summary>
   public static void az([In] Function fn, Eldelin.Client.Models.Search value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of GenreLite.
   /// </summary>
   public static void ba([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.GenreLite> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A single AlbumBase argument. Compare s, which puts a string before it.
   /// </summary>
   public static void bb([In] Function fn, Eldelin.Broker.Api.AlbumBase value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an IList of ExtendedTrackInfo.
   /// </summary>
   public static void bc([In] Function fn, [In] string first, System.Collections.Generic.IList<Eldelin.Broker.Api.ExtendedTrackInfo> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a DiscoveredZalsabexBox as the only argument.
   /// </summary>
   public static void bd([In] Function fn, Eldelin.Client.RootBase.DiscoveredZalsabexBox value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A single bool argument. Compare q, which puts a string before the bool.
   /// </summary>
   public static void be([In] Function fn, bool value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Two Values in and a Value out. The result of fn.Call is already a Value but still goes
   /// through CoerceValue with typeof(Value), so whatever that coercion does for the Value type
   /// applies before the cast.
   /// </summary>
   public static Zendazo.Runtime.Value bf([In] Function fn, [In] Value first, Value second)
   {
      ArgList args;
      Value result;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      result = fn.Call(args);
      // The cast to Value needs CoerceValue to return something of type Value for this target
      // type.
      return (Value) binding.CoerceValue(result, typeof(Value));
   }
   /// <summary>
   /// One-argument version of bf: a single Value is pushed and the result is coerced back to Value
   /// the same way.
   /// </summary>
   public static Zendazo.Runtime.Value bg([In] Function fn, Value value)
   {
      ArgList args;
      Value result;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      result = fn.Call(args);
      return (Value) binding.CoerceValue(result, typeof(Value));
   }
   /// <summary>
   /// One argument holding the IList of HistoryPlayBase.
   /// </summary>
   public static void bh([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.HistoryPlayBase> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of PerformerBase.
   /// </summary>
   public static void bi([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.PerformerBase> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of AlbumBase.
   /// </summary>
   public static void bj([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.AlbumBase> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of WorkBase.
   /// </summary>
   public static void bk([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.WorkBase> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of TrackBase.
   /// </summary>
   public static void bl([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.TrackBase> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A single int argument. Like every argument here, it goes through MakeDynamic and is not
   /// pushed as is.
   /// </summary>
   public static void bm([In] Function fn, int value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards an AlphaNavResponse as the only argument.
   /// </summary>
   public static void bn([In] Function fn, Eldelin.Client.Models.AlphaNavResponse value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of CreditRoleLite.
   /// </summary>
   public static void bo([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.CreditRoleLite> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of LabelLite.
   /// </summary>
   public static void bp([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.LabelLite> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of PlaceLite.
   /// </summary>
   public static void bq([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.PlaceLite> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of CountryLite.
   /// </summary>
   public static void br([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.CountryLite> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of Channel.
   /// </summary>
   public static void bs([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.Channel> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of Tag. au pairs a single Tag with a string.
   /// </summary>
   public static void bt([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.Tag> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of HistoryPlay.
   /// </summary>
   public static void bu([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.HistoryPlay> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an IList of HistogramItem over TagLite. bw and bx differ only in the
   /// item type inside HistogramItem.
   /// </summary>
   public static void bv([In] Function fn, [In] string first, System.Collections.Generic.IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.TagLite>> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an IList of HistogramItem over PerformerLite.
   /// </summary>
   public static void bw([In] Function fn, [In] string first, System.Collections.Generic.IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an IList of HistogramItem over string.
   /// </summary>
   public static void bx([In] Function fn, [In] string first, System.Collections.Generic.IList<Eldelin.Broker.Api.HistogramItem<string>> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A single IList of TrackLite. cz takes the same list with a leading string, and m takes it as
   /// its second argument.
   /// </summary>
   public static void bz([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.TrackLite> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of AlbumLite.
   /// </summary>
   public static void ca([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.AlbumLite> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of PerformerLite.
   /// </summary>
   public static void cb([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.PerformerLite> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a FileBrowser.Drive.
   /// </summary>
   public static void cc([In] Function fn, [In] string first, Eldelin.Client.Models.FileBrowser.Drive second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a FileSystemEntry.
   /// </summary>
   public static void cd([In] Function fn, [In] string first, Eldelin.Broker.Api.FileSystemEntry second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a single WorkBase.
   /// </summary>
   public static void ce([In] Function fn, Eldelin.Broker.Api.WorkBase value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a single PerformerBase.
   /// </summary>
   public static void cf([In] Function fn, Eldelin.Broker.Api.PerformerBase value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a DataList of TrackLite. ch and ci repeat this shape for Product and
   /// Vendor.
   /// </summary>
   public static void cg([In] Function fn, [In] string first, Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.TrackLite> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a DataList of Product.
   /// </summary>
   public static void ch([In] Function fn, [In] string first, Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.Product> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a DataList of Vendor.
   /// </summary>
   public static void ci([In] Function fn, [In] string first, Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.Vendor> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an AudioDeviceSetup.
   /// </summary>
   public static void cj([In] Function fn, [In] string first, Eldelin.Broker.Api.AudioDeviceSetup second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an IList of TidalCollection.
   /// </summary>
   public static void ck([In] Function fn, [In] string first, System.Collections.Generic.IList<Eldelin.Broker.Api.TidalCollection> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a PartialList of TrackLite. cm, cn and cq use the same shape with other
   /// item types.
   /// </summary>
   public static void cl([In] Function fn, [In] string first, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.TrackLite> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a PartialList of AlbumLite.
   /// </summary>
   public static void cm([In] Function fn, [In] string first, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.AlbumLite> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a PartialList of Playlist.
   /// </summary>
   public static void cn([In] Function fn, [In] string first, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.Playlist> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a ListDataSource of TidalGenre.
   /// </summary>
   public static void co([In] Function fn, [In] string first, QuameRio.ListDataSource<Eldelin.Broker.Api.TidalGenre> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a ListDataSource of TidalMood.
   /// </summary>
   public static void cp([In] Function fn, [In] string first, QuameRio.ListDataSource<Eldelin.Broker.Api.TidalMood> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a PartialList of PerformerLite.
   /// </summary>
   public static void cq([In] Function fn, [In] string first, Eldelin.Broker.Api.PartialList<Eldelin.Broker.Api.PerformerLite> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an IList of SongkickEvent.
   /// </summary>
   public static void cr([In] Function fn, [In] string first, System.Collections.Generic.IList<Eldelin.Broker.Api.SongkickEvent> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// The only two-argument adapter with no leading string. Two ListDataSource objects of the same
   /// SongkickEvent type are pushed, first at position 0 and second at position 1, so swapping them
   /// at the call site swaps them in the script.
   /// </summary>
   public static void cs([In] Function fn, [In] QuameRio.ListDataSource<Eldelin.Broker.Api.SongkickEvent> first, QuameRio.ListDataSource<Eldelin.Broker.Api.SongkickEvent> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an ImageShare.
   /// </summary>
   public static void ct([In] Function fn, [In] string first, Eldelin.Broker.Api.ImageShare second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a ChannelData.
   /// </summary>
   public static void cu([In] Function fn, [In] string first, Eldelin.Broker.Api.ChannelData second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a Location.
   /// </summary>
   public static void cv([In] Function fn, [In] string first, Eldelin.Broker.Api.Location second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a SkippedFiles value.
   /// </summary>
   public static void cw([In] Function fn, [In] string first, Eldelin.Client.SkippedFiles second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Two arguments: a string, then a whole IList of strings as one value.
   /// </summary>
   public static void cx([In] Function fn, [In] string first, System.Collections.Generic.IList<string> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a LibraryMaintenanceInfo.
   /// </summary>
   public static void cy([In] Function fn, [In] string first, Eldelin.Broker.Api.LibraryMaintenanceInfo second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an IList of TrackLite.
   /// </summary>
   public static void cz([In] Function fn, [In] string first, System.Collections.Generic.IList<Eldelin.Broker.Api.TrackLite> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a Genre.
   /// </summary>
   public static void da([In] Function fn, [In] string first, Eldelin.Broker.Api.Genre second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a ToplevelGenres value.
   /// </summary>
   public static void db([In] Function fn, [In] string first, Eldelin.Broker.Api.ToplevelGenres second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of DeleteTrackResult.
   /// </summary>
   public static void dc([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.DeleteTrackResult> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// One argument holding the IList of DeleteTrackPreview.
   /// </summary>
   public static void dd([In] Function fn, System.Collections.Generic.IList<Eldelin.Broker.Api.DeleteTrackPreview> value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a LibrarySettingsInfo.
   /// </summary>
   public static void de([In] Function fn, [In] string first, Eldelin.Broker.Api.LibrarySettingsInfo second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a WorkMappingEditInfo. dg and dh use the same shape for performers and
   /// genres.
   /// </summary>
   public static void df([In] Function fn, [In] string first, Eldelin.Broker.Api.WorkMappingEditInfo second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a PerformerMappingEditInfo.
   /// </summary>
   public static void dg([In] Function fn, [In] string first, Eldelin.Broker.Api.PerformerMappingEditInfo second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a GenreMappingEditInfo.
   /// </summary>
   public static void dh([In] Function fn, [In] string first, Eldelin.Broker.Api.GenreMappingEditInfo second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a BackupStatus as the only argument.
   /// </summary>
   public static void di([In] Function fn, Eldelin.Broker.Api.BackupStatus value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an IList of RestoreItem.
   /// </summary>
   public static void dj([In] Function fn, [In] string first, System.Collections.Generic.IList<Eldelin.Broker.Api.RestoreItem> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a BackupDestination.
   /// </summary>
   public static void dk([In] Function fn, [In] string first, Eldelin.Broker.Api.BackupDestination second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an Account.
   /// </summary>
   public static void dl([In] Function fn, [In] string first, Eldelin.Broker.Api.Account second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a Profile.
   /// </summary>
   public static void dm([In] Function fn, [In] string first, Eldelin.Broker.Api.Profile second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a TwitterInfo.
   /// </summary>
   public static void dn([In] Function fn, [In] string first, Eldelin.Client.TwitterInfo second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a FacebookInfo.
   /// </summary>
   public static void dp([In] Function fn, [In] string first, Eldelin.Client.FacebookInfo second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a ScrobblerInfo.
   /// </summary>
   public static void dq([In] Function fn, [In] string first, Eldelin.Client.ScrobblerInfo second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by an Image. am takes the Image alone.
   /// </summary>
   public static void dr([In] Function fn, [In] string first, Eldelin.Broker.Api.Image second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// A string followed by a concrete List of Image, which the script receives as one argument.
   /// </summary>
   public static void ds([In] Function fn, [In] string first, System.Collections.Generic.List<Eldelin.Broker.Api.Image> second)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(2);
      args.Push(binding.MakeDynamic(first));
      args.Push(binding.MakeDynamic(second));
      fn.Call(args);
   }
   /// <summary>
   /// Forwards a Lyrics value as the only argument, with the same steps as every single-value
   /// adapter above.
   /// </summary>
   public static void dt([In] Function fn, Eldelin.Broker.Api.Lyrics value)
   {
      ArgList args;
      Binding binding = fn._cx.Binding;
      args = new ArgList(1);
      args.Push(binding.MakeDynamic(value));
      fn.Call(args);
   }
}
