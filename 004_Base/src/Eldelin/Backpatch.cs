/*
 * Rebuilds a file from a recorded command stream by replaying its writes and seeks onto a seekable
 * output. Reassemble checks a "BPCH" tag and version 1, then loops over four-byte ASCII tags.
 * "WRIT" copies a counted run of bytes to the output, "SEEK" moves the output position, and "CLOS"
 * closes the output and ends the loop. Every number is big-endian, and every read goes through
 * read_all, so input that ends early raises IOException instead of returning partial data.
 */
using System.IO;
using System;
using System.Text;

namespace Eldelin
{
    public static class Backpatch
    {
        private static int read_be32(Stream stream)
        {
            return unpack_be32(read_buf(stream, 4), 0);
        }

        private static long read_be64(Stream stream)
        {
            return unpack_be64(read_buf(stream, 8), 0);
        }

        public static int read_byte(Stream stream)
        {
            byte[] buf = read_buf(stream, 1);
            return buf[0];
        }

        /// <summary>
        /// Builds a signed int from four big-endian bytes at off. For example, 00 00 01 02 gives
        /// 258, and a first byte of 0x80 or more gives a negative value.
        /// </summary>
        private static int unpack_be32(byte[] buf, int off)
        {
            return ((buf[0+off] << 24) | (buf[1+off] << 16) |
                    (buf[2+off] << 8)  | (buf[3+off]));
        }

        public static long unpack_be64(byte[] buf, int off)
        {
            // The low word is cast through uint so that it is zero-extended. As a plain int, bytes
            // 80 00 00 00 would sign-extend and set all 32 high bits. Example: 00 00 00 01 80 00
            // 00 00 gives 0x180000000.
            return ((long)((buf[0+off] << 24) | (buf[1+off] << 16) |
                           (buf[2+off] << 8)  |  buf[3+off]) << 32) |
                   (long)(uint)((buf[4+off] << 24) | (buf[5+off] << 16) |
                                (buf[6+off] << 8)  |  buf[7+off]);
        }

        public static byte[] read_buf(Stream stream, int count)
        {
            byte[] buf = new byte[count];
            read_all(stream, buf, 0, count);
            return buf;
        }

        private static void copy_buf(Stream input, Stream output, int count)
        {
            // The buffer is capped at 64 KiB, so a large WRIT is copied in chunks: a count of
            // 150000 goes as 65536, 65536 and 18928.
            byte[] buf = new byte[Math.Min(count, 65536)];
            do {
                int chunk = Math.Min(count, buf.Length);
                read_all(input, buf, 0, chunk);
                output.Write(buf, 0, chunk);
                count -= chunk;
            } while (count > 0);
        }

        private static void read_all(Stream stream, byte[] buf,
                                     int off, int count)
        {
            // Stream.Read may return fewer bytes than asked, so the remainder is fetched by
            // recursing; count 8 with a first read of 5 recurses with off+5 and count 3. A return
            // of 0 means end of stream and is reported as a short read.
            int n = stream.Read(buf, off, count);
            if (n <= 0) {
                throw new IOException("backpatch: short read");
            }
            if (n == count) {
                return;
            }
            read_all(stream, buf, off + n, count - n);
        }

        public static void Reassemble(Stream input, Stream output)
        {
            // Checked before any input is consumed, because SEEK commands need a seekable target.
            if (!output.CanWrite || !output.CanSeek) {
                throw new ArgumentException();
            }
            string hdr = ASCIIEncoding.ASCII.GetString(read_buf(input, 4));
            if (hdr != "BPCH") {
                throw new FormatException("backpatch: expected BPCH header");
            }
            int vers = read_be32(input);
            if (vers != 1) {
                throw new FormatException("backpatch: invalid stream version "
                                          + vers);
            }
            while (true) {
                hdr = ASCIIEncoding.ASCII.GetString(read_buf(input, 4));
                switch (hdr) {
                // Only this tag closes the output; input that ends without it surfaces as
                // IOException from read_all.
                case "CLOS":
                    output.Close();
                    return;
                case "WRIT":
                    int n = read_be32(input);
                    if (n < 0) {
                        throw new FormatException("backpatch: invalid write length "
                                                  + n);
                    }
                    copy_buf(input, output, n);
                    break;
                case "SEEK":
                    long o = read_be64(input);
                    int w = read_byte(input);
                    switch (w) {
                    case 0: // L_SET
                        output.Seek(o, SeekOrigin.Begin);
                        break;
                    case 1: // L_INCR
                        output.Seek(o, SeekOrigin.Current);
                        break;
                    case 2: // L_XTND
                        output.Seek(o, SeekOrigin.End);
                        break;
                    default:
                        throw new FormatException("backpatch: invalid whence "
                                                  + w);
                    }
                    break;
                // An unknown tag stops reassembly; bytes already written stay in place and the
                // output is left open.
                default:
                    throw new FormatException("backpatch: invalid operation");
                }
            }
        }
    }
}
