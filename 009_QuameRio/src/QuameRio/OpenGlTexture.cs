/*
 * Wraps an OpenGL 2D texture name and loads images into it from a stream the caller supplies.
 * LoadFull reads the whole stream, either on a background scheduler or inline when there is no
 * synchronization context or a synchronous load is forced. It recognizes DDS files with DXT1, DXT3
 * or DXT5 compression, a raw RGBA format with a 16-byte header, and anything else, which it
 * decodes through Bitmap. It then builds a work delegate that binds a texture and uploads the
 * pixels; that work runs on the target's texture loading thread if it has one, and is otherwise
 * posted to the captured context. The result goes to loadcb, posted through the context, as the
 * texture, a group value, a memory estimate and UV bounds, or as null and zeros on failure.
 * Equality, hashing and ordering all use the GL texture id, and Dispose deletes that id.
 */
using System;
using System.Net;
using System.Threading;
using Base;
using QuameRio.OpenGL;
using Imagoo;
using MemoryBuffer = Imagoo.MemoryBuffer;
using Bitmap = Imagoo.Bitmap;
using ByteBufferStream = Base.ByteBufferStream;
using System.Runtime.InteropServices;
using GetStreamDelegate = QuameRio.Engine.GetStreamDelegate;
using TextureNewDelegate = QuameRio.Engine.TextureNewDelegate;
using TextureLoadedDelegate = QuameRio.Engine.TextureLoadedDelegate;

namespace QuameRio {
	public class OpenGlTexture: DeviceTexture, IDisposable, IComparable<DeviceTexture> {
		private uint _id = 0;
		/// <summary>
		/// Cached result of the GL_MAX_TEXTURE_SIZE query; it stays null until MaxTextureSize is
		/// first read.
		/// </summary>
		private static int? __maxtexturesize;
		/// <summary>
		/// Scheduler created with 1, used only for the reading and decoding stage of asynchronous
		/// loads; the GL upload is dispatched separately.
		/// </summary>
		private static ParallelWorkScheduler _loadscheduler = new ParallelWorkScheduler (1);
		private bool _disposed;
		private DeviceTarget _target;
		private bool _smooth;
		private bool _wrap;
		private bool _premultiplied;

		public ImageDefinition SinglePixel { get; set; }
		/// <summary>
		/// Texture coordinates of the SinglePixel rectangle, found by dividing its pixel edges by
		/// the texture size; for example X 2, Width 1 and TextureWidth 256 give U1 = 2/256 and U2 =
		/// 3/256.
		/// </summary>
		public float SingleSolidPixelU1 { get { return (float)SinglePixel.X / TextureWidth; } }
		public float SingleSolidPixelU2 { get { return (float)(SinglePixel.X + SinglePixel.Width) / TextureWidth; } }
		public float SingleSolidPixelV1 { get { return (float)SinglePixel.Y / TextureHeight; } }
		public float SingleSolidPixelV2 { get { return (float)(SinglePixel.Y + SinglePixel.Height) / TextureHeight; } }

		/// <summary>
		/// Queried from GL on the first read and cached for the rest of the process, so the first
		/// read needs a current GL context.
		/// </summary>
		public static int MaxTextureSize {
			get {
				if (__maxtexturesize == null) {
					var getParameter = 2048;
					Gl.glGetIntegerv (Gl.GL_MAX_TEXTURE_SIZE, out getParameter);
					__maxtexturesize = getParameter;
				}
				return __maxtexturesize.Value;
			}
		}

		public int Width { get; set; }
		public int Height { get; set; }
		public int TextureWidth { get; set; }
		public int TextureHeight { get; set; }

		public uint Id { get { return _id; } }
		public bool Smooth { get { return _smooth; } }
		public bool Wrap { get { return _wrap; } }
		public bool Premultiplied { get { return _premultiplied; } }

		/// <summary>
		/// Creates a w by h RGBA texture filled with zero bytes, binds it on unit 0 and records the
		/// binding in the target state; its contents are written later through Update.
		/// </summary>
		public static OpenGlTexture NewForFont (DeviceTarget target, ref int w, ref int h) {
			var tex = new OpenGlTexture (target, false, false, false);
			Gl.glActiveTexture(Gl.GL_TEXTURE0);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, tex._id);
			target.State.Texture = tex._id;
			// AllocHGlobal memory is not initialized, so the loop clears it one 4-byte pixel at a
			// time (w*h ints cover the 4*w*h bytes) before the upload.
			var buf = Marshal.AllocHGlobal(4 * w * h);
			try {
				unsafe {
					var bits = (int*) buf.ToPointer();
					for (var i = 0; i < w * h; i++) {
						bits [i] = 0;
					}
				}
				Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGBA, w, h, 0, Gl.GL_RGBA, Gl.GL_UNSIGNED_BYTE, buf);
			} finally {
				// glTexImage2D has copied the pixels by the time it returns, so the staging memory
				// can be freed right away.
				Marshal.FreeHGlobal (buf);
			}
			tex.Width = w;
			tex.Height = h;
			tex.TextureWidth = w;
			tex.TextureHeight = h;
			return tex;
		}

		/// <summary>
		/// Runs a forced synchronous load and keeps whatever texture the load callback received; if
		/// that callback has not run by the time LoadFullSync returns, or the load fails, the
		/// result is null.
		/// </summary>
		internal static OpenGlTexture NewForAtlas (DeviceTarget target, GetStreamDelegate imgcb,
			int? txwidth, int? txheight, bool smooth, bool wrap, bool premultiplied) {
			OpenGlTexture t = null;
			LoadFullSync (target, imgcb, txwidth, txheight, smooth, wrap, premultiplied, null,
				delegate (DeviceTexture texture_, ulong group_, int memsize_, double u1_, double v1_, double u2_,
					double v2_, int origw_, int origh_) {
						t = (OpenGlTexture)texture_;
					});
			return t;
		}

		/// <summary>
		/// Each instance owns one freshly generated GL texture name; a name of zero means
		/// generation failed, and that is raised as an exception.
		/// </summary>
		private OpenGlTexture (DeviceTarget target, bool smooth, bool wrap, bool premultiplied) {
			this._target = target;
			this._smooth = smooth;
			this._wrap = wrap;
			this._premultiplied = premultiplied;
			Gl.glGenTextures (1, out _id);
			if (_id == 0) {
				throw new OpenGlException ("opengl: failed to get texture id");
			}
		}

		/// <summary>
		/// Orders textures by GL id; a null argument sorts before this texture.
		/// </summary>
		public int CompareTo (DeviceTexture o) {
			if (o == null) {
				return 1;
			}
			return Id.CompareTo (o.Id);
		}

		/// <summary>
		/// Checks that DXT data for w by h pixels fits in length bytes. Each 4x4 block takes
		/// blocksize bytes and partial blocks round up, so 10 by 6 at 8 bytes needs 3*2*8 = 48. The
		/// long arithmetic keeps large sizes from overflowing.
		/// </summary>
		static private bool _dxtfits (int w, int h, int blocksize, int length) {
			if (w <= 0 || h <= 0) {
				return false;
			}
			return ((w + 3L) / 4) * ((h + 3L) / 4) * blocksize <= length;
		}

		/// <summary>
		/// Packs the format tag and the masked width and height into the single group value that is
		/// passed to newtexturecb and loadcb.
		/// </summary>
		static private ulong _buildid (int w, int h, int format) {
			return (ulong)((uint)(format & 0xff) | (uint)((w & 0xffff) << 16) | (uint)(h & 0xffff));
		}

		/// <summary>
		/// Lets newtexturecb supply an existing texture for the group to reuse, and otherwise
		/// creates a new one; in both cases the texture takes the requested flags and is bound to
		/// unit 0.
		/// </summary>
		static private OpenGlTexture _bindtexture (bool isthread2, DeviceTarget target, TextureNewDelegate newtexturecb, ulong group, bool smooth, bool wrap, bool premultiplied) {
			OpenGlTexture texture = null;
			if (newtexturecb != null) {
				texture = newtexturecb (group) as OpenGlTexture;
			}
			if (texture == null) {
				texture = new OpenGlTexture (target, smooth, wrap, premultiplied);
			} else {
				texture._smooth = smooth;
				texture._wrap = wrap;
				texture._premultiplied = premultiplied;
			}
			Gl.glActiveTexture(Gl.GL_TEXTURE0);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, texture._id);
			// The target's cached binding is updated only on the path posted to the context
			// (isthread2 false), not on the loading thread.
			if (!isthread2) {
				target.State.Texture = texture._id;
			}
			return texture;
		}

		/// <summary>
		/// Checks the last 16 bytes for a 7-byte marker and a version byte of 1, then reads the
		/// original width and height as little-endian 32-bit ints. When the marker or the version
		/// does not match, both sizes are set to 1 and the method returns false. The buffer must
		/// hold at least 16 bytes.
		/// </summary>
		static unsafe private bool _ReadEldelinFooter (ByteBuffer databuf, out int origw, out int origh) {
			var bytes = databuf.Data;
			if (bytes [databuf.Length - 16 + 0] != 0x53 ||       //S
			    bytes [databuf.Length - 16 + 1] != 0x4f ||       //O
			    bytes [databuf.Length - 16 + 2] != 0x4f ||       //O
			    bytes [databuf.Length - 16 + 3] != 0x4c ||       //L
			    bytes [databuf.Length - 16 + 4] != 0x4f ||       //O
			    bytes [databuf.Length - 16 + 5] != 0x4f ||       //O
			    bytes [databuf.Length - 16 + 6] != 0x53) {       //S
				// not there
				origw = origh = 1;
				return false;
			}
			if (bytes [databuf.Length - 16 + 7] != 0x01) {
				// not supported
				origw = origh = 1;
				return false;
			}
			origw = bytes [databuf.Length - 16 + 8] | (bytes [databuf.Length - 16 + 9] << 8) |
				(bytes [databuf.Length - 16 + 10] << 16) | (bytes [databuf.Length - 16 + 11] << 24);
			origh = bytes [databuf.Length - 16 + 12] | (bytes [databuf.Length - 16 + 13] << 8) |
				(bytes [databuf.Length - 16 + 14] << 16) | (bytes [databuf.Length - 16 + 15] << 24);
			return true;
		}

		/// <summary>
		/// LoadFullSync and LoadFullAsync differ only in forcesync, which makes the sync variant
		/// run the reading stage inline on the calling thread.
		/// </summary>
		internal static void LoadFullSync (DeviceTarget target, GetStreamDelegate imgcb,
										int? txwidth, int? txheight, bool smooth, bool wrap, bool premultiplied,
										TextureNewDelegate newtexturecb, TextureLoadedDelegate loadcb) {
			LoadFull (target, imgcb, txwidth, txheight, smooth, wrap, premultiplied, newtexturecb,
				loadcb, true);
		}

		internal static void LoadFullAsync (DeviceTarget target, GetStreamDelegate imgcb,
											int? txwidth, int? txheight, bool smooth, bool wrap, bool premultiplied, 
											TextureNewDelegate newtexturecb, TextureLoadedDelegate loadcb) {
			LoadFull (target, imgcb, txwidth, txheight, smooth, wrap, premultiplied, newtexturecb,
				loadcb, false);
		}

		/// <summary>
		/// Runs in two stages: loadwork reads and decodes the stream, then builds a work delegate
		/// that binds the texture and uploads the pixels. loadcb is always posted through ctx, and
		/// on any failure it receives a null texture and zeros.
		/// </summary>
		static unsafe private void LoadFull (DeviceTarget target, GetStreamDelegate imgcb,
										int? txwidth, int? txheight, bool smooth, bool wrap, bool premultiplied, 
										TextureNewDelegate newtexturecb, TextureLoadedDelegate loadcb,
										bool forcesync) {
			// because we stuff the image size into the footer, we always need the whole file.
			var ctx = SynchronizationContext.Current;
			// Read once before scheduling so both stages make the same choice; it is cleared when
			// the load runs inline.
			var hasloadingthread = target.HasTextureLoadingThread;
			var loadwork = (Action)delegate () {
				// maximum header size
				const int RequiredHeader = 128;
				// Scratch buffer for the header and for copying the stream in chunks; the outer
				// finally releases it when loadwork ends. The upload delegates use their own
				// buffers (bytebuf or data), not this one.
				var databuf = ByteBuffer.Get (8 * 1024, false);
				try {
					// we are in a thread
					OpenGlTexture texture = null;
					ulong group = 0;
					int w = 0, h = 0;
					float u2 = 0, v2 = 0;
					int memsize = 0;
					float u1 = 0, v1 = 0;
					using (var stream = imgcb()) {
						if (stream == null) {
							throw new Exception ("image callback returned null stream");
						}
						// determine img type
						int headerlen = stream.ReadAtLeast (databuf.Data.AsSpan (0, RequiredHeader), RequiredHeader, false);
						// With false, ReadAtLeast returns fewer than 128 bytes at end of stream
						// instead of throwing; zeroing the rest stops the magic checks below from
						// matching leftover bytes in the buffer.
						Array.Clear (databuf.Data, headerlen, RequiredHeader - headerlen);
						if (headerlen == 0) {
							throw new Exception ("texture streams too small, cant even read header");

						} else if (databuf.Data [0] == 'D' && databuf.Data [1] == 'D' && databuf.Data [2] == 'S' && databuf.Data [3] == ' ' &&
									databuf.Data [4] == 0x7c && databuf.Data [5] == 0x00 && databuf.Data [6] == 0x00 && databuf.Data [7] == 0x00) {
							// well, i guess its a DDS file?
							int origw = 0, origh = 0;
							if (databuf.Data [84] == 'D' && databuf.Data [85] == 'X' && databuf.Data [86] == 'T') {
								// its compressed
								h = databuf.Data [12 + 3] << 24 | databuf.Data [12 + 2] << 16 | databuf.Data [12 + 1] << 8 | databuf.Data [12];
								// Width comes from offset 16 and, on the line above, height comes
								// from offset 12, both read little-endian as DDS stores them.
								w = databuf.Data [16 + 3] << 24 | databuf.Data [16 + 2] << 16 | databuf.Data [16 + 1] << 8 | databuf.Data [16];
								// The character after the DXT prefix at offset 84 selects which
								// block format below is used.
								var compressed = (char)databuf.Data [87];
								// The rest of the stream is appended after the 128 header bytes
								// already read, so the buffer holds the DXT data followed by the
								// 16-byte footer.
								using (var compressbuf = new ByteBufferStream ()) {
									int o;
									while ((o = stream.Read (databuf.Data, 0, databuf.Length)) > 0) {
										compressbuf.Write (databuf.Data, 0, o);
									}
									// One retain is taken here; it is released by the work
									// delegate's finally, or before each throw below that stops
									// the work from being scheduled.
									var bytebuf = compressbuf.Buffer.Retain ();
									// The return value is ignored: a missing footer only leaves
									// origw and origh at 1, and the data length passed on still
									// excludes 16 bytes.
									_ReadEldelinFooter (bytebuf, out origw, out origh);
									if (compressed == '1') {
										// DXT1 has 1 bit transparency, but we dont support it :(
										if (!_dxtfits (w, h, 8, bytebuf.Length - 16)) {
											bytebuf.Release ();
											throw new Exception ("DDS image data too small for its size");
										}
										// Group tag and memory estimate for DXT1 at half a byte
										// per pixel (w*h*4/8), so 256 by 256 gives 32768.
										group = _buildid (w, h, 0xb);
										memsize = w * h * 4 / 8;
										// Binds the texture and uploads the compressed blocks,
										// fills in sizes and UVs, then posts loadcb; failures are
										// logged and reported to loadcb as null, and bytebuf is
										// released in every case.
										var work = (Action<bool>)delegate (bool isthread2) {
											try {
												fixed (byte* bytes = bytebuf.Data) {
													unsafe {
														texture = _bindtexture (isthread2, target, newtexturecb, group, smooth, wrap, premultiplied);
														Gl.glCompressedTexImage2DARB (Gl.GL_TEXTURE_2D, 0,
					                                                   Gl.GL_COMPRESSED_RGB_S3TC_DXT1_EXT,
					                                                   w, h, 0, bytebuf.Length - 16,
					                                                   new IntPtr (bytes));
													}
													// glFinish blocks until the upload has completed, so
													// the texture is ready before the callback is posted
													// from the loading thread.
													if (hasloadingthread) {
														// need to synchronize
														Gl.glFinish();
													}
												}
												// An explicit txwidth or txheight replaces the image
												// size as the texture size used for the UVs, while
												// Width and Height keep the real pixel size.
												texture.TextureWidth = txwidth.HasValue ? txwidth.Value : w;
												texture.TextureHeight = txheight.HasValue ? txheight.Value : h;
												texture.Width = w;
												texture.Height = h;
												// u2 and v2 stop half a pixel short of the image
												// edge; width 256 with txwidth 512 gives 255.5/512,
												// about 0.499, and u1 and v1 stay 0.
												u2 = (float)(texture.Width - 0.5) / texture.TextureWidth;
												v2 = (float)(texture.Height - 0.5) / texture.TextureHeight;
												ctx.Post (delegate (object _) {
													loadcb (texture, group, memsize, u1, v1, u2, v2, origw, origh);
												}, null);
											} catch (Exception ex2) {
												Log.WriteWarning ("[texture] during load: {0}", ex2);
												ctx.Post (delegate (object _) {
													loadcb (null, 0, 0, 0, 0, 0, 0, 0, 0);
												}, null);
											} finally {
												bytebuf.Release ();
											}
										};
										// The upload runs on the target's loading thread when
										// there is one, and is otherwise posted to ctx.
										if (hasloadingthread) {
											target._textureloaderenqueue (() => work (true));
										} else {
											ctx.Post (delegate (object _) {
												work (false);
											}, null);
										}
									} else if (compressed == '3') {
										// DXT3
										if (!_dxtfits (w, h, 16, bytebuf.Length - 16)) {
											bytebuf.Release ();
											throw new Exception ("DDS image data too small for its size");
										}
										// DXT3 and DXT5 use 16-byte blocks, so the estimate is one
										// byte per pixel (w*h*4/4), twice the DXT1 figure.
										group = _buildid (w, h, 0xd);
										memsize = w * h * 4 / 4;
										// Same steps as the DXT1 work, using the DXT3 internal
										// format.
										var work = (Action<bool>)delegate (bool isthread2) {
											try {
												fixed (byte* bytes = bytebuf.Data) {
													unsafe {
														texture = _bindtexture (isthread2, target, newtexturecb, group, smooth, wrap, premultiplied);
														Gl.glCompressedTexImage2DARB (Gl.GL_TEXTURE_2D, 0,
		                                                   Gl.GL_COMPRESSED_RGBA_S3TC_DXT3_EXT,
		                                                   w, h, 0, bytebuf.Length - 16,
		                                                   new IntPtr (bytes));
													}
													if (hasloadingthread) {
														// need to synchronize
														Gl.glFinish ();
													}
												}
												texture.TextureWidth = txwidth.HasValue ? txwidth.Value : w;
												texture.TextureHeight = txheight.HasValue ? txheight.Value : h;
												texture.Width = w;
												texture.Height = h;
												u2 = (float)(texture.Width - 0.5) / texture.TextureWidth;
												v2 = (float)(texture.Height - 0.5) / texture.TextureHeight;
												ctx.Post (delegate (object _) {
													loadcb (texture, group, memsize, u1, v1, u2, v2, origw, origh);
												}, null);
											} catch (Exception ex2) {
												Log.WriteWarning ("[texture] during load: {0}", ex2);
												ctx.Post (delegate (object _) {
													loadcb (null, 0, 0, 0, 0, 0, 0, 0, 0);
												}, null);
											} finally {
												bytebuf.Release ();
											}
										};
										if (hasloadingthread) {
											target._textureloaderenqueue (() => work (true));
										} else {
											ctx.Post (delegate (object _) {
												work (false);
											}, null);
										}
									} else if (compressed == '5') {
										// DXT5
										if (!_dxtfits (w, h, 16, bytebuf.Length - 16)) {
											bytebuf.Release ();
											throw new Exception ("DDS image data too small for its size");
										}
										// DXT5 follows the DXT3 path with its own group tag and
										// internal format.
										group = _buildid (w, h, 0xf);
										memsize = w * h * 4 / 4;
										var work = (Action<bool>)delegate (bool isthread2) {
											try {
												fixed (byte* bytes = bytebuf.Data) {
													unsafe {
														texture = _bindtexture (isthread2, target, newtexturecb, group, smooth, wrap, premultiplied);
														Gl.glCompressedTexImage2DARB (Gl.GL_TEXTURE_2D, 0,
		                                                   Gl.GL_COMPRESSED_RGBA_S3TC_DXT5_EXT,
		                                                   w, h, 0, bytebuf.Length - 16,
		                                                   new IntPtr (bytes));
													}
													if (hasloadingthread) {
														// need to synchronize
														Gl.glFinish ();
													}
												}
												texture.TextureWidth = txwidth.HasValue ? txwidth.Value : w;
												texture.TextureHeight = txheight.HasValue ? txheight.Value : h;
												texture.Width = w;
												texture.Height = h;
												u2 = (float)(texture.Width - 0.5) / texture.TextureWidth;
												v2 = (float)(texture.Height - 0.5) / texture.TextureHeight;
												ctx.Post (delegate (object _) {
													loadcb (texture, group, memsize, u1, v1, u2, v2, origw, origh);
												}, null);
											} catch (Exception ex2) {
												Log.WriteWarning ("[texture] during load: {0}", ex2);
												ctx.Post (delegate (object _) {
													loadcb (null, 0, 0, 0, 0, 0, 0, 0, 0);
												}, null);
											} finally {
												bytebuf.Release ();
											}
										};
										if (hasloadingthread) {
											target._textureloaderenqueue (() => work (true));
										} else {
											ctx.Post (delegate (object _) {
												work (false);
											}, null);
										}
									} else {
										// For an unknown DXT variant, the retained buffer is
										// released before the throw because no work delegate will
										// release it.
										bytebuf.Release ();
										throw new Exception ("unsupported DXT" + compressed + " format");
									}
								}
							} else if (databuf.Data [80] == 'A') {
								// DDS files without a DXT fourCC are rejected; the byte at offset
								// 80 only decides which message is thrown.
								throw new Exception ("uncompressed DDS files are not supported any more");
							} else {
								throw new Exception ("unsupported DDS file format, only 32bpp & 16bpp RGBA or DXT* are supported");
							}
						} else {
							// treat everything else as an opaque blob
							var pushbackstream = new PushBackStream (stream);
							pushbackstream.PushBack (databuf.Data, 0, headerlen);
							int channels;
							int origw, origh;
							// Target size for decoding and scaling: a single given dimension is
							// used for both, so txwidth 512 alone gives 512 by 512, and no
							// dimensions gives int.MaxValue for both.
							int bestw = txwidth ?? (txheight ?? int.MaxValue);
							int besth = txheight ?? (txwidth ?? int.MaxValue);
							MemoryBuffer data = null;
							// Raw layout: an 8-byte magic, then big-endian width and height, then
							// 4-byte pixels.
							if (databuf.Data [0] == 'B' && databuf.Data [1] == 'R' && databuf.Data [2] == 'O' && databuf.Data [3] == 'O' &&
									databuf.Data [4] == 'R' && databuf.Data [5] == 'A' && databuf.Data [6] == 'W' && databuf.Data [7] == 0) {
								// raw opaque bitmap data
								origw = w = databuf.Data [8] << 24 | databuf.Data [9] << 16 | databuf.Data [10] << 8 | databuf.Data [11];
								origh = h = databuf.Data [12] << 24 | databuf.Data [13] << 16 | databuf.Data [14] << 8 | databuf.Data [15];
								channels = 4;
								using (var rawbuf = new ByteBufferStream ()) {
									int o;
									while ((o = pushbackstream.Read (databuf.Data, 0, databuf.Length)) > 0) {
										rawbuf.Write (databuf.Data, 0, o);
									}
									// Rejects sizes that are not positive and pixel data shorter
									// than w*h*4 bytes after the 16-byte header; the long cast
									// keeps the product from overflowing.
									if (w <= 0 || h <= 0 || (long)w * h * channels > rawbuf.Buffer.Length - 16) {
										throw new Exception ("raw image data too small for its size");
									}
									// the pixels follow the 16-byte header (magic, width, height)
									data = MemoryBuffer.FromStream (new System.IO.MemoryStream (rawbuf.Buffer.Data, 16, rawbuf.Buffer.Length - 16));
								}
								// Scales to bestw by besth only when a requested dimension is
								// smaller than the image, replacing the unscaled buffer, which is
								// disposed.
								if ((txwidth.HasValue && txwidth.Value < w) ||
										(txheight.HasValue && txheight.Value < h)) {
									using (var datambuf = data) {
										data = Imagoo.Utils.Scale (datambuf.Data, w * channels, w, h, bestw, besth, channels);
									}
									h = besth;
									w = bestw;
								}
							} else {
								var img = Bitmap.FromStream (pushbackstream, bestw, besth);
								// Three-channel images are widened to RGBA because the upload
								// always passes GL_RGBA.
								if (img.Channels == 3) {
									img.ConvertRGBToRGBA ();
								}
								// Same rule as the raw path: the image is shrunk only when a
								// requested dimension is smaller.
								if ((txwidth.HasValue && txwidth.Value < img.Width) ||
									(txheight.HasValue && txheight.Value < img.Height)) {
									img.Scale (bestw, besth);
								}
								// technically this bitmap should only have 1 reference, but this deals
								// properly with cases where textures load twice in a row (for instance)
								data = img.Buffer;
								// This retain keeps data usable after img.Dispose; the work
								// delegate's finally releases it.
								data.Retain ();
								w = img.Width;
								h = img.Height;
								origw = img.OriginalWidth;
								origh = img.OriginalHeight;
								channels = img.Channels;
								img.Dispose ();
							}
							// Uncompressed uploads use 4 bytes per pixel, so 256 by 256 gives a
							// memsize of 262144.
							group = _buildid (w, h, 0x20);
							memsize = w * h * 4;
							// Unlike the DXT work, the texture size here equals the uploaded size,
							// so u1 and v1 are 0 and u2 and v2 are 1.
							var work = (Action<bool>)delegate (bool isthread2) {
								try {
									texture = _bindtexture (isthread2, target, newtexturecb, group, smooth, wrap, premultiplied);
									unsafe {
										Gl.glTexImage2D (Gl.GL_TEXTURE_2D, 0,
										                 Gl.GL_RGBA, w, h, 0,
										                 Gl.GL_RGBA, Gl.GL_UNSIGNED_BYTE,
										                 new IntPtr ((void*)data.Data));
									}
									if (hasloadingthread) {
										// need to synchronize
										Gl.glFinish ();
									}
									texture.TextureWidth = w;
									texture.TextureHeight = h;
									texture.Width = w;
									texture.Height = h;
									u1 = (float)(0) / texture.TextureWidth;
									v1 = (float)(0) / texture.TextureHeight;
									u2 = (float)(texture.Width - (0)) / texture.TextureWidth;
									v2 = (float)(texture.Height - (0)) / texture.TextureHeight;
									ctx.Post (delegate (object _) {
										loadcb (texture, group, memsize, u1, v1, u2, v2, origw, origh);
									}, null);
								} catch (Exception ex3) {
									Log.WriteWarning ("[texture] during load: {0}", ex3);
									ctx.Post (delegate (object _) {
										loadcb (null, 0, 0, 0, 0, 0, 0, 0, 0);
									}, null);
								} finally {
									data.Release();
								}
							};
							if (hasloadingthread) {
								// if we have a separate loading thread enqueue it there
								target._textureloaderenqueue (() => work (true));
							} else {
								// else use the main thread
								// texloadthread will be false inside this call
								ctx.Post (delegate (object _) {
									work (false);
								}, null);
							}
						}
					}
				} catch (Exception ex1) {
					// Every failure in reading or decoding still reports a null texture through
					// loadcb; web errors are simply not logged.
					if (!(ex1 is WebException)) {
						Log.WriteWarning ("[texture] during load: {0}", ex1);
					}
					ctx.Post (delegate (object _) {
						loadcb (null, 0, 0, 0, 0, 0, 0, 0, 0);
					}, null);
				} finally {
					databuf.Release();
				}
			};
			// With no synchronization context, or when forced, the load runs inline using a
			// DummySynchronizationContext for posting. The lambda reads hasloadingthread when it
			// runs, so clearing it here makes the upload get posted rather than queued to the
			// loading thread.
			if (ctx == null | forcesync) {
				hasloadingthread = false;
				ctx = new DummySynchronizationContext ();
				loadwork ();
			} else {
				// Otherwise reading and decoding move to the shared load scheduler, and this call
				// returns at once.
				_loadscheduler.Enqueue (() => loadwork ());
			}
		}

		/// <summary>
		/// Writes a w by h RGBA region at x,y from buf into this texture on unit 0 and records the
		/// binding, so buf must hold w*h*4 bytes. Calls that take 50 ms or more are logged as
		/// warnings.
		/// </summary>
		public unsafe void Update (int x, int y, int w, int h, byte* buf) {
			var timer = System.Diagnostics.Stopwatch.StartNew ();
			Gl.glActiveTexture (Gl.GL_TEXTURE0);
			Gl.glBindTexture (Gl.GL_TEXTURE_2D, _id);
			_target.State.Texture = _id;
			Gl.glTexSubImage2D (Gl.GL_TEXTURE_2D, 0, x, y, w, h, Gl.GL_RGBA, Gl.GL_UNSIGNED_BYTE, new IntPtr ((void*)buf));
			timer.Stop ();
			if (timer.ElapsedMilliseconds >= 50) {
				Log.WriteWarning ("update to font texture took {0}ms", timer.ElapsedMilliseconds);
			}
		}

		/// <summary>
		/// Both operators compare by GL id after casting to object, so the null checks do not call
		/// these overloads again; two nulls are equal, and exactly one null is unequal.
		/// </summary>
		public static bool operator != (OpenGlTexture aa, OpenGlTexture bb) {
			object a = aa;
			object b = bb;
			if (a == null && b == null) {
				return false;
			}
			if (a == null || b == null) {
				return true;
			}
			return aa._id != bb._id;
		}

		public static bool operator == (OpenGlTexture aa, OpenGlTexture bb) {
			object a = aa;
			object b = bb;
			if (a == null && b == null) {
				return true;
			}
			if (a == null || b == null) {
				return false;
			}
			return aa._id == bb._id;
		}

		/// <summary>
		/// Matches the operators: true when the other object is an OpenGlTexture with the same id.
		/// </summary>
		public override bool Equals (Object o) {
			var other = o as OpenGlTexture;
			return (object)other != null && this._id == other._id;
		}

		/// <summary>
		/// Uses the id as the hash, so it agrees with Equals.
		/// </summary>
		public override int GetHashCode () {
			return (int)_id;
		}

		/// <summary>
		/// Deletes the GL texture only once; later calls do nothing.
		/// </summary>
		public void Dispose () {
			if (_disposed) {
				return;
			}
			Gl.glDeleteTextures (1, ref _id);
			_disposed = true;
		}
	}
}
