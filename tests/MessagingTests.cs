// Tests of 002_EldelinMsgMetadata's generated messages over the messaging runtime (stubs/Messaging).
using System;
using System.Collections.Generic;
using System.IO;
using Eldelin.Msg.Metadata;
using Messaging;
using Xunit;
using CommonDateTime = Eldelin.Msg.Common.DateTime;

namespace MilaTor.Tests
{
	// The start (BrokerMessagesCore.Init, as Main calls it) fills the binary message registry; it is emptied first,
	// alone in the global collection, since the other tests fill it too.
	[Collection("global")]
	public class MessagingRegistryTests
	{
		[Fact]
		public void StartRegistersTheMetadataMessages()
		{
			// The registry is a private static map; clearing it by reflection undoes the
			// registrations other tests made.
			var types = (System.Collections.IDictionary)typeof(BinaryMessageEnvironment).GetField("_types", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
			types.Clear();
			var ms = new MemoryStream();
			BinaryMessageUtils.WriteOptionalMessage(MessagingBinaryTests.MakeAlbum(), ms);
			int pos = 0;
			// With the registry empty, the optional message cannot be read back.
			Assert.Throws<InvalidDataException>(() => BinaryMessageUtils.ReadOptionalMessage(ms.ToArray(), ref pos));
			// Registering through the start must make the same bytes readable.
			Eldelin.BrokerMessagesCore.Init();
			pos = 0;
			Assert.Equal("Kind of Blue", ((Album)BinaryMessageUtils.ReadOptionalMessage(ms.ToArray(), ref pos)).Title);
		}
	}

	public class MessagingBinaryTests
	{
		public MessagingBinaryTests()
		{
			// xUnit makes a new instance for every test, so Init runs before each one and must
			// allow being called again.
			MetadataMessages.Init();
		}

		static byte[] Bytes(IBinaryMessage m)
		{
			var ms = new MemoryStream();
			m.Serialize(ms);
			return ms.ToArray();
		}

		static T ReadBack<T>(byte[] bytes) where T : IBinaryMessage, new()
		{
			var m = new T();
			int pos = 0;
			m.Deserialize(bytes, ref pos);
			// Every byte must be consumed; a field written but not read leaves pos short.
			Assert.Equal(bytes.Length, pos);
			return m;
		}

		internal static Album MakeAlbum()
		{
			// Some optionals stay unset (IsCompilation, PerformedBy, SoundRating, Timestamp,
			// ReleaseDate, Review, the day of the date), SourceAlbumIds stays empty and the second
			// credit has no Type, so the round trip checks that unset stays null and empty stays
			// empty.
			var a = new Album {
				AlbumId = new Sooid(1, "album-1"),
				MainPerformerId = new Sooid(2, "miles"),
				Title = "Kind of Blue",
				Type = AlbumType.Main,
				IsLive = false,
				Rating = 5,
				Popularity = 0.75,
				ContentHash = 1234567890123L,
				OriginalReleaseDate = new CommonDateTime { Year = 1959, Month = 8 },
			};
			a.MainPerformerIds.Add(new Sooid(2, "miles"));
			a.Genres.Add("Jazz");
			a.Genres.Add("Modal");
			a.Credits.Add(new Credit { PerformerId = new Sooid(2, "miles"), Role = "Trumpet", Type = CreditType.MainPerformer });
			a.Credits.Add(new Credit { PerformerId = new Sooid(2, "coltrane"), Role = "Tenor Saxophone" });
			return a;
		}

		[Fact]
		public void Album_RoundTrip_FieldByField()
		{
			var a = MakeAlbum();
			var b = ReadBack<Album>(Bytes(a));

			Assert.Equal(a.AlbumId, b.AlbumId);
			Assert.Equal(a.MainPerformerId, b.MainPerformerId);
			Assert.Equal("Kind of Blue", b.Title);
			Assert.Equal(AlbumType.Main, b.Type);
			Assert.Equal(false, b.IsLive);
			Assert.Null(b.IsCompilation);
			Assert.Null(b.PerformedBy);
			Assert.Equal(5, b.Rating);
			Assert.Null(b.SoundRating);
			Assert.Equal(0.75, b.Popularity);
			Assert.Equal(1234567890123L, b.ContentHash);
			Assert.Null(b.Timestamp);
			Assert.Equal(1959, b.OriginalReleaseDate.Year);
			Assert.Equal(8, b.OriginalReleaseDate.Month);
			Assert.Null(b.OriginalReleaseDate.Day);
			Assert.Null(b.ReleaseDate);
			Assert.Null(b.Review);
			Assert.Equal(new[] { new Sooid(2, "miles") }, b.MainPerformerIds);
			Assert.Empty(b.SourceAlbumIds);
			Assert.Equal(new[] { "Jazz", "Modal" }, b.Genres);
			Assert.Equal(2, b.Credits.Count);
			Assert.Equal(new Sooid(2, "coltrane"), b.Credits[1].PerformerId);
			Assert.Equal("Trumpet", b.Credits[0].Role);
			Assert.Equal(CreditType.MainPerformer, b.Credits[0].Type);
			Assert.Null(b.Credits[1].Type);
			Assert.Null(b.UserData);
		}

		[Fact]
		public void TrackWithAlbumAndPerformers_RoundTrip()
		{
			var album = new BasicAlbumMetadata { Title = "Kind of Blue", PerformedBy = "Miles Davis", Date = new CommonDateTime { Year = 1959 } };
			album.MainPerformers.Add(new BasicPerformerMetadata { Name = "Miles Davis" });
			var t = new BasicTrackMetadata { Album = album, Title = "So What", TrackNumber = 1, MediaNumber = 1, Length = 562 };
			t.TrackPerformers.Add(new BasicPerformerMetadata { Name = "Miles Davis" });
			t.TrackPerformers.Add(new BasicPerformerMetadata { Name = "Bill Evans" });

			var b = ReadBack<BasicTrackMetadata>(Bytes(t));

			Assert.Equal("So What", b.Title);
			Assert.Equal(1, b.TrackNumber);
			Assert.Equal(562, b.Length);
			Assert.Equal(new[] { "Miles Davis", "Bill Evans" }, new[] { b.TrackPerformers[0].Name, b.TrackPerformers[1].Name });
			Assert.Equal("Kind of Blue", b.Album.Title);
			Assert.Equal("Miles Davis", b.Album.PerformedBy);
			Assert.Equal(1959, b.Album.Date.Year);
			Assert.Equal("Miles Davis", Assert.Single(b.Album.MainPerformers).Name);
		}

		[Fact]
		public void Credit_Bytes_AreTheTreesBinaryHelperEncoding()
		{
			var c = new Credit { PerformerId = new Sooid(2, "miles"), Role = "Trumpet", Type = CreditType.Composer };
			var ms = new MemoryStream();
			Eldelin.BinaryHelper.WriteSooid(new Sooid(2, "miles"), ms);
			Eldelin.BinaryHelper.WriteString("Trumpet", ms);
			Eldelin.BinaryHelper.WriteOptionalInteger((int)CreditType.Composer, ms);
			// The body is exactly the fields in this order, each in its BinaryHelper form;
			// changing the order or a field's form changes these bytes.
			Assert.Equal(ms.ToArray(), Bytes(c));
		}

		[Fact]
		public void UserData_IsReadBackThroughTheRegistry()
		{
			var t = new Track { TrackId = new Sooid(3, "t1"), AlbumId = new Sooid(1, "album-1"), Title = "So What" };
			t.UserData = MakeAlbum();

			var b = ReadBack<Track>(Bytes(t));

			// UserData comes back as the type its schema registered, not as a generic message.
			var ud = Assert.IsType<Album>(b.UserData);
			Assert.Equal("Kind of Blue", ud.Title);
			Assert.Equal("Tenor Saxophone", ud.Credits[1].Role);
			Assert.Equal("So What", b.Title);
		}

		[Fact]
		public void UserData_OfUnregisteredType_FailsToRead()
		{
			// Writing needs no registration, so the bytes are made; only reading fails.
			var t = new Track { TrackId = new Sooid(3, "t1"), AlbumId = new Sooid(1, "a"), Title = "x", UserData = new Unregistered { Title = "y" } };
			var bytes = Bytes(t);
			var b = new Track();
			int pos = 0;
			Assert.Throws<InvalidDataException>(() => b.Deserialize(bytes, ref pos));
		}

		// a binary message of a schema nobody registered
		class Unregistered : GenreLite
		{
			/// <summary>
			/// The test relies on no registered message using schema id 77.
			/// </summary>
			public override int SchemaId { get { return 77; } }
		}
	}

	public class MessagingTextTests
	{
		public MessagingTextTests()
		{
			MetadataMessages.Init();
		}

		// Reads a message back the way a text reader does: each field written is set on the target by name,
		// each nested object is made by the target and filled.
		class CopyWriter : IMessageWriter
		{
			readonly IMessage _to;
			public CopyWriter(IMessage to) { _to = to; }
			/// <summary>
			/// Arrays need no markers: each element arrives as its own WriteField, and a repeated
			/// SetField on one name appends, as the Tags test shows.
			/// </summary>
			public void BeginArray(string name) { }
			public void EndArray(string name) { }
			public void WriteField(string name, string v) { _to.SetField(name, v); }
			public void WriteField(string name, int v) { _to.SetField(name, v); }
			public void WriteField(string name, long v) { _to.SetField(name, v); }
			public void WriteField(string name, bool v) { _to.SetField(name, v); }
			public void WriteField(string name, double v) { _to.SetField(name, v); }
			public void WriteField(string name, Sooid v) { _to.SetField(name, v); }
			public void WriteField(string name, byte[] v) { _to.SetField(name, v); }
			/// <summary>
			/// A nested object is filled in place through MakeObjectField, not built first and then
			/// set.
			/// </summary>
			public void WriteObject(string name, IMessage o) { o.Serialize(new CopyWriter(_to.MakeObjectField(name))); }
			public void WriteMessage(string name, IMessage m)
			{
				// A fresh instance of the runtime type, so a UserData of any message type comes
				// back as that type.
				var x = (IMessage)Activator.CreateInstance(m.GetType());
				m.Serialize(new CopyWriter(x));
				_to.SetField(name, x);
			}
		}

		static Album Copy(Album a)
		{
			var b = new Album();
			a.Serialize(new CopyWriter(b));
			return b;
		}

		[Fact]
		public void ToString_GivesTheTextForm()
		{
			var c = new Credit { PerformerId = new Sooid(2, "miles"), Role = "Trumpet \"lead\"", Type = CreditType.MainPerformer };
			// Quotes inside strings are escaped with backslashes; enums are written as quoted
			// names.
			Assert.Equal("Eldelin.Msg.Metadata.Credit { PerformerId: " + new Sooid(2, "miles") + ", Role: \"Trumpet \\\"lead\\\"\", Type: \"MainPerformer\" }", c.ToString());

			var s = MessagingBinaryTests.MakeAlbum().ToString();
			Assert.StartsWith("Eldelin.Msg.Metadata.Album { AlbumId: ", s);
			Assert.Contains("Title: \"Kind of Blue\"", s);
			Assert.Contains("Genres: [ \"Jazz\", \"Modal\" ]", s);
			Assert.Contains("OriginalReleaseDate: { Year: 1959, Month: 8 }", s);
			Assert.Contains("Credits: [ { PerformerId: ", s);
			Assert.DoesNotContain("SourceAlbumIds", s);   // empty array
			Assert.DoesNotContain("IsCompilation", s);    // unset optional
		}

		[Fact]
		public void WrittenFields_ReadBackThroughSetFieldAndMakeObjectField()
		{
			var a = MessagingBinaryTests.MakeAlbum();
			a.UserData = new GenreLite { Title = "Jazz", Level = 1, ChildCount = 4 };

			var b = Copy(a);

			Assert.Equal(a.ToString(), b.ToString());
			Assert.Equal(a.AlbumId, b.AlbumId);
			Assert.Equal(AlbumType.Main, b.Type);
			Assert.Equal(new[] { "Jazz", "Modal" }, b.Genres);
			Assert.Equal("Tenor Saxophone", b.Credits[1].Role);
			Assert.Equal(CreditType.MainPerformer, b.Credits[0].Type);
			Assert.Equal(8, b.OriginalReleaseDate.Month);
			Assert.Equal(4, Assert.IsType<GenreLite>(b.UserData).ChildCount);
			// The copy must hold every non-nullable field, or Validate throws FormatException.
			b.Validate("");
		}

		[Fact]
		public void Validate_MissingNonNullableField_ThrowsFormatException()
		{
			var a = MessagingBinaryTests.MakeAlbum();
			a.Validate("");
			a.Credits.Add(new Credit { PerformerId = new Sooid(2, "evans") });
			var e = Assert.Throws<FormatException>(() => a.Validate("Album"));
			// The path is the prefix given to Validate, the index of the bad credit in brackets,
			// then the field path: the third credit here gives "Album[2]/Credits/Role". An empty
			// prefix starts the path with "/".
			Assert.Equal("Non-nullable field Album[2]/Credits/Role is missing", e.Message);

			var empty = new Album();
			Assert.Equal("Non-nullable field /AlbumId is missing", Assert.Throws<FormatException>(() => empty.Validate("")).Message);
		}

		[Fact]
		public void Clone_IsDeep()
		{
			var a = MessagingBinaryTests.MakeAlbum();
			// An unknown field, so Clone is checked to copy those too.
			a.SetField("Mood", "calm");
			var text = a.ToString();

			var c = (Album)a.Clone();
			Assert.Equal(text, c.ToString());

			// Changes to the clone's nested objects and arrays must leave the original's text as
			// it was.
			c.Credits[0].Role = "Flugelhorn";
			c.OriginalReleaseDate.Year = 1960;
			c.Genres.Add("Cool");
			Assert.Equal(text, a.ToString());
			Assert.Equal("Trumpet", a.Credits[0].Role);
			Assert.Equal(1959, a.OriginalReleaseDate.Year);
		}

		[Fact]
		public void UnknownFields_AreKeptAndWrittenOutAgain()
		{
			var a = MessagingBinaryTests.MakeAlbum();
			a.SetField("Mood", "calm");
			a.SetField("Tags", "late-night");
			// A second SetField on the same unknown name makes it an array of both values.
			a.SetField("Tags", "classic");
			a.MakeObjectField("Studio").SetField("City", "New York");
			// The typed field reads Messaging_Unknown while the text form keeps "Hologram".
			a.SetField("Type", "Hologram");          // a value the enum does not know

			Assert.Equal(AlbumType.Messaging_Unknown, a.Type);
			var s = a.ToString();
			Assert.Contains("Mood: \"calm\"", s);
			Assert.Contains("Tags: [ \"late-night\", \"classic\" ]", s);
			Assert.Contains("Studio: { City: \"New York\" }", s);
			Assert.Contains("Type: \"Hologram\"", s);

			var b = Copy(a);
			// The copy must reproduce unknown fields and the unknown enum text too.
			Assert.Equal(s, b.ToString());
		}
	}
}
