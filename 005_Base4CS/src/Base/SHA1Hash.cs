/*
 * Stores a 20-byte SHA-1 digest as five 32-bit words, so copying, comparing and hashing work on
 * integers rather than an array. The constructors read the words straight from a byte array in
 * machine byte order. ToByteArray and WriteTo write them back the same way through BitConverter,
 * so the bytes round-trip unchanged on one machine. Compute hashes its input through Utils.SHA1
 * and keeps the first 20 bytes of the result.
 */
using System;

namespace Base
{
   //Holds a sha1 hash signature in raw form
   public struct SHA1Hash
   {
      private uint _sig0;
      private uint _sig1;
      private uint _sig2;
      private uint _sig3;
      private uint _sig4;

      /// <summary>
      /// Example: in a 32-byte array, off 12 reads bytes 12 to 31, while off 13 throws because 13 +
      /// 20 exceeds 32. The array is pinned so the pointer stays valid during the five reads.
      /// </summary>
      public unsafe SHA1Hash (byte[] sig, int off) {
         if (off + 20 > sig.Length)
            throw new IndexOutOfRangeException();
         fixed (byte* bs = sig) {
            var ui = (uint*) (bs + off);
            _sig0 = *ui;
            _sig1 = ui [1];
            _sig2 = ui [2];
            _sig3 = ui [3];
            _sig4 = ui [4];
         }
      }

      /// <summary>
      /// x4 sets a minimum of four hex digits per word, so a word can print with up to eight.
      /// </summary>
      public override string ToString() {
         return string.Format ("{0:x4}:{1:x4}:{2:x4}:{3:x4}:{4:x4}", _sig0, _sig1, _sig2, _sig3, _sig4);
      }


      public SHA1Hash (byte[] sig) : this (sig, 0) {
      }
      
      public static SHA1Hash Compute (ByteBuffer bs) {
         return new SHA1Hash (Utils.SHA1 (bs));
      }
      
      public static SHA1Hash Compute (byte[] bs) {
         return new SHA1Hash (Utils.SHA1 (bs));
      }

      public static SHA1Hash Compute (string s) {
         // Encodes the string as UTF-8 before hashing.
         return Compute (System.Text.Encoding.UTF8.GetBytes (s));
      }

      public static SHA1Hash Compute (byte[] bs, int off, int count) {
         return new SHA1Hash (Utils.SHA1 (bs, off, count));
      }

      /// <summary>
      /// Returns null for a null array instead of throwing.
      /// </summary>
      public static SHA1Hash? Get (byte[] sig) {
         if (sig == null) {
            return null;
         }
         return new SHA1Hash (sig);
      }

      public byte[] ToByteArray () {
         byte[] ret = new byte[20];
         Buffer.BlockCopy(BitConverter.GetBytes(_sig0), 0, ret, 0, 4);
         Buffer.BlockCopy(BitConverter.GetBytes(_sig1), 0, ret, 4, 4);
         Buffer.BlockCopy(BitConverter.GetBytes(_sig2), 0, ret, 8, 4);
         Buffer.BlockCopy(BitConverter.GetBytes(_sig3), 0, ret, 12, 4);
         Buffer.BlockCopy(BitConverter.GetBytes(_sig4), 0, ret, 16, 4);
         return ret;
      }
      
      public void WriteTo(byte[] ret, int off) {
         Buffer.BlockCopy(BitConverter.GetBytes(_sig0), 0, ret, off, 4);
         Buffer.BlockCopy(BitConverter.GetBytes(_sig1), 0, ret, off+4, 4);
         Buffer.BlockCopy(BitConverter.GetBytes(_sig2), 0, ret, off+8, 4);
         Buffer.BlockCopy(BitConverter.GetBytes(_sig3), 0, ret, off+12, 4);
         Buffer.BlockCopy(BitConverter.GetBytes(_sig4), 0, ret, off+16, 4);
      }

      /// <summary>
      /// XOR of the five words.
      /// </summary>
      public override int GetHashCode() {
         return _sig0.GetHashCode() ^ _sig1.GetHashCode() ^ _sig2.GetHashCode() ^ _sig3.GetHashCode() ^ _sig4.GetHashCode();
      }

      public override bool Equals (object obj) {
         var so = (SHA1Hash)obj;
         return so._sig0 == _sig0 && so._sig1 == _sig1 && so._sig2 == _sig2 && so._sig3 == _sig3 && so._sig4 == _sig4;
      }

      public static bool operator == (SHA1Hash a, SHA1Hash b) {
         return a.Equals((object)b);
      }

      public static bool operator != (SHA1Hash a, SHA1Hash b) {
         return !(a == b);
      }
   }
}
