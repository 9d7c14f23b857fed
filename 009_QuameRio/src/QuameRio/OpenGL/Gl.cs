using System;
using System.Runtime.InteropServices;

namespace QuameRio.OpenGL
{
    /// <summary>
    /// The OpenGL ES 2 calls and constants the engine uses, bound to libGLESv2.
    /// The desktop spellings the code writes (*ARB buffer calls, GL_QUADS, the S3TC formats)
    /// are mapped to what GLES 2 has.
    /// </summary>
    public static unsafe class Gl
    {
        const string Lib = "libGLESv2.so.2";

        public const int GL_TRUE = 1;
        public const int GL_FALSE = 0;

        public const int GL_COLOR_BUFFER_BIT = 0x00004000;

        public const int GL_TRIANGLES = 0x0004;
        // GLES has no quads: in ES mode the engine's index buffer draws each quad as two triangles.
        public const int GL_QUADS = GL_TRIANGLES;

        public const int GL_ONE = 1;
        public const int GL_SRC_ALPHA = 0x0302;
        public const int GL_ONE_MINUS_SRC_ALPHA = 0x0303;

        public const int GL_CULL_FACE = 0x0B44;
        public const int GL_DEPTH_TEST = 0x0B71;
        public const int GL_STENCIL_TEST = 0x0B90;
        public const int GL_DITHER = 0x0BD0;
        public const int GL_BLEND = 0x0BE2;
        public const int GL_SCISSOR_TEST = 0x0C11;
        public const int GL_TEXTURE_2D = 0x0DE1;
        public const int GL_MAX_TEXTURE_SIZE = 0x0D33;

        public const int GL_UNSIGNED_BYTE = 0x1401;
        public const int GL_UNSIGNED_SHORT = 0x1403;
        public const int GL_FLOAT = 0x1406;

        public const int GL_RGBA = 0x1908;

        public const int GL_VENDOR = 0x1F00;
        public const int GL_VERSION = 0x1F02;
        public const int GL_EXTENSIONS = 0x1F03;
        public const int GL_SHADING_LANGUAGE_VERSION = 0x8B8C;

        public const int GL_NEAREST = 0x2600;
        public const int GL_LINEAR = 0x2601;
        public const int GL_TEXTURE_MAG_FILTER = 0x2800;
        public const int GL_TEXTURE_MIN_FILTER = 0x2801;
        public const int GL_TEXTURE_WRAP_S = 0x2802;
        public const int GL_TEXTURE_WRAP_T = 0x2803;
        public const int GL_REPEAT = 0x2901;
        public const int GL_CLAMP_TO_EDGE = 0x812F;

        public const int GL_TEXTURE0 = 0x84C0;

        // GL_EXT_texture_compression_s3tc (an extension in GLES too; the engine checks for it)
        public const int GL_COMPRESSED_RGB_S3TC_DXT1_EXT = 0x83F0;
        public const int GL_COMPRESSED_RGBA_S3TC_DXT3_EXT = 0x83F2;
        public const int GL_COMPRESSED_RGBA_S3TC_DXT5_EXT = 0x83F3;

        public const int GL_ARRAY_BUFFER = 0x8892;
        public const int GL_ELEMENT_ARRAY_BUFFER = 0x8893;
        public const int GL_STATIC_DRAW = 0x88E4;
        public const int GL_ARRAY_BUFFER_ARB = GL_ARRAY_BUFFER;
        public const int GL_ELEMENT_ARRAY_BUFFER_ARB = GL_ELEMENT_ARRAY_BUFFER;
        public const int GL_STATIC_DRAW_ARB = GL_STATIC_DRAW;

        public const int GL_FRAGMENT_SHADER = 0x8B30;
        public const int GL_VERTEX_SHADER = 0x8B31;
        public const int GL_COMPILE_STATUS = 0x8B81;
        public const int GL_LINK_STATUS = 0x8B82;

        public const int GL_FRAMEBUFFER = 0x8D40;
        public const int GL_FRAMEBUFFER_COMPLETE = 0x8CD5;
        public const int GL_COLOR_ATTACHMENT0 = 0x8CE0;

        /// <summary>Loads libGLESv2 now, so a missing library shows at start.</summary>
        public static void Init()
        {
            NativeLibrary.Load(Lib);
        }

        public static string glGetString(int name)
        {
            var p = _glGetString(name);
            return p == IntPtr.Zero ? "" : Marshal.PtrToStringAnsi(p);
        }

        [DllImport(Lib, EntryPoint = "glGetString")]
        static extern IntPtr _glGetString(int name);

        [DllImport(Lib)] public static extern void glActiveTexture(int texture);
        [DllImport(Lib)] public static extern void glAttachShader(int program, int shader);
        [DllImport(Lib)] public static extern void glBindAttribLocation(int program, int index, string name);
        [DllImport(Lib, EntryPoint = "glBindBuffer")] public static extern void glBindBufferARB(int target, uint buffer);
        [DllImport(Lib)] public static extern void glBindFramebuffer(int target, uint framebuffer);
        [DllImport(Lib)] public static extern void glBindTexture(int target, uint texture);
        [DllImport(Lib)] public static extern void glBlendFunc(int sfactor, int dfactor);
        [DllImport(Lib, EntryPoint = "glBufferData")] public static extern void glBufferDataARB(int target, int size, IntPtr data, int usage);
        [DllImport(Lib)] public static extern void glBufferSubData(int target, IntPtr offset, int size, IntPtr data);
        [DllImport(Lib)] public static extern int glCheckFramebufferStatus(int target);
        [DllImport(Lib)] public static extern void glClear(int mask);
        [DllImport(Lib)] public static extern void glCompileShader(int shader);
        [DllImport(Lib, EntryPoint = "glCompressedTexImage2D")] public static extern void glCompressedTexImage2DARB(int target, int level, int internalformat, int width, int height, int border, int imageSize, IntPtr data);
        [DllImport(Lib)] public static extern int glCreateProgram();
        [DllImport(Lib)] public static extern int glCreateShader(int type);
        [DllImport(Lib)] public static extern void glDeleteTextures(int n, ref uint textures);
        [DllImport(Lib)] public static extern void glDepthMask(byte flag);
        [DllImport(Lib)] public static extern void glDisable(int cap);
        [DllImport(Lib)] public static extern void glDrawElements(int mode, int count, int type, IntPtr indices);
        [DllImport(Lib)] public static extern void glEnable(int cap);
        [DllImport(Lib)] public static extern void glEnableVertexAttribArray(int index);
        [DllImport(Lib)] public static extern void glFinish();
        [DllImport(Lib)] public static extern void glFramebufferTexture2D(int target, int attachment, int textarget, uint texture, int level);
        [DllImport(Lib, EntryPoint = "glGenBuffers")] public static extern void glGenBuffersARB(int n, out uint buffers);
        [DllImport(Lib)] public static extern void glGenFramebuffers(int n, out uint framebuffers);
        [DllImport(Lib)] public static extern void glGenTextures(int n, out uint textures);
        [DllImport(Lib)] public static extern void glGetIntegerv(int pname, out int data);
        [DllImport(Lib)] public static extern void glGetProgramiv(int program, int pname, out int param);
        [DllImport(Lib)] public static extern void glGetShaderiv(int shader, int pname, out int param);
        [DllImport(Lib)] public static extern int glGetUniformLocation(int program, string name);
        [DllImport(Lib)] public static extern void glLinkProgram(int program);
        [DllImport(Lib)] public static extern void glReadPixels(int x, int y, int width, int height, int format, int type, IntPtr pixels);
        [DllImport(Lib)] public static extern void glScissor(int x, int y, int width, int height);
        [DllImport(Lib)] public static extern void glShaderSource(int shader, int count, string[] code, IntPtr length);
        [DllImport(Lib)] public static extern void glTexImage2D(int target, int level, int internalformat, int width, int height, int border, int format, int type, IntPtr pixels);
        [DllImport(Lib)] public static extern void glTexParameterf(int target, int pname, float param);
        [DllImport(Lib)] public static extern void glTexParameteri(int target, int pname, int param);
        [DllImport(Lib)] public static extern void glTexSubImage2D(int target, int level, int xoffset, int yoffset, int width, int height, int format, int type, IntPtr pixels);
        [DllImport(Lib)] public static extern void glUniform1f(int location, float v0);
        [DllImport(Lib)] public static extern void glUniform4f(int location, float v0, float v1, float v2, float v3);
        [DllImport(Lib)] public static extern void glUniformMatrix4fv(int location, int count, [MarshalAs(UnmanagedType.U1)] bool transpose, float* value);
        [DllImport(Lib)] public static extern void glUseProgram(int program);
        [DllImport(Lib)] public static extern void glVertexAttribPointer(int index, int size, int type, [MarshalAs(UnmanagedType.U1)] bool normalized, int stride, IntPtr pointer);
        [DllImport(Lib)] public static extern void glViewport(int x, int y, int width, int height);
    }
}
