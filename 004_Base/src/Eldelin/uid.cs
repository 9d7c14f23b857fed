using System;

namespace Eldelin
{
	public static class UID
	{
		public static string GetUID()
		{
			return EncodeGUID( Guid.NewGuid() );
		}

		/// <summary>
		/// A 16-byte GUID encodes to 24 base64 characters ending in "==". Dropping the padding
		/// leaves 22. '/' becomes '-' while '+' is kept.
		/// </summary>
		public static string EncodeGUID( Guid g ) {
			return Convert.ToBase64String( g.ToByteArray() ).Replace( "/", "-" ).Replace( "=", "" );
		}

		public static string EncodeGUIDLong( Guid g ) {
			return g.ToString( "N" );
		}

		// Throws exception if given an invalid UID
		public static Guid DecodeGUID( string id ) {
			Guid g;
			if( !TryDecodeGUID( id, out g ) ) {
				switch( id.Length ) {
					case 22: throw new Exception( "UID {" + id + "} is not a base64 encoded GUID" );
					case 23: throw new Exception( "UID {" + id + "} is not a base64 encoded GUID" );
					case 24: throw new Exception( "UID {" + id + "} is not a base64 encoded GUID" );
					case 32: throw new Exception( "UID {" + id + "} is not a GUID (but is 32 chars)" );
					case 36: throw new Exception( "UID {" + id + "} is not a GUID (but is 36 chars)" );
					default: throw new Exception( "UID {" + id + "} is not a GUID (len is " + id.Length + ")" );
				}
			}

			return g;
		}

		// Tolerates all of the above guid formats, a must for transition
		public static bool TryDecodeGUID( string id, out Guid g ) {
			// Lengths 22 and 23 are padded to 24 and handled by the recursive call, which also
			// turns '-' back into '/'.
			id = id.Trim();
			try {
				switch( id.Length ) {
					case 22: return TryDecodeGUID( id + "==", out g );	// base64 (sans padding)
					case 23: return TryDecodeGUID( id + "=", out g  );	// base64 (with padding)
					case 24: g = new Guid( Convert.FromBase64String( id.Replace( "-", "/" ) ) ); return true;	// base64, after UID transformation
					case 32: g = new Guid( id ); return true;		// Long format sans dashes (%32x)
					case 36: g = new Guid( id ); return true;		// standard format, with dashes (%8x-%4x-%4x-%4x-%12x)
					default: break;
				}
			} catch {}

			// Bad base64, a wrong byte count or bad hex all end here as false with Guid.Empty
			// instead of an exception.
			g = Guid.Empty;
			return false;
		}
	}
}
