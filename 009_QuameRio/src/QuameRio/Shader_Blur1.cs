/*
 * Builds and drives one pass of a nine-tap blur: a fragment program that weights a centre texel
 * and eight neighbour texels and tints the result by the vertex colour. Compile must run once
 * before any instance is created. It compiles the fragment source, links it with the vertex stage
 * from Shader_VertexBlur1, and caches the program and uniform locations in static fields. Each
 * instance carries only a ModelView and a TexelWidth. Load uses the shared GlState to skip uniform
 * uploads that are already current, and the comparison, equality and hash members group instances
 * by program, matrix and width.
 */
using System;

using QuameRio.OpenGL;

namespace QuameRio
{
    public class Shader_Blur1 : GlShader, IComparable
    {
        /// <summary>
        /// Linked program handle shared by every instance. It stays 0 until Compile runs.
        /// </summary>
        private static int __ps;

        private static int __u_projection;
        private static int __u_modelview;

        /// <summary>
        /// This fragment code declares no texelWidth, so the location is looked up in the linked
        /// vertex stage. If no stage uses it, GL returns -1 and uploads to it are ignored.
        /// </summary>
        private static int __u_texelwidth;

        private static string __Name = "blur1";
        /// <summary>
        /// The centre sample and the eight samples at h_blurTexCoords are weighted so the weights
        /// add up to 1.0: 0.2270270270 + 2 × (0.0162162162 + 0.0540540541 + 0.1216216216 +
        /// 0.1945945946) = 1.0. A flat texture therefore keeps its brightness before the Color tint
        /// is applied.
        /// </summary>
        private static string[] code = {
            @"uniform sampler2D tex1;

            varying vec2 TexCoord0;
            varying vec4 Color;
            varying vec2 h_blurTexCoords[8];

            void main() {
                vec4 c = texture2D(tex1, TexCoord0.st) * 0.2270270270;
                c += texture2D(tex1, h_blurTexCoords[0]) * 0.0162162162;
                c += texture2D(tex1, h_blurTexCoords[1]) * 0.0540540541;
                c += texture2D(tex1, h_blurTexCoords[2]) * 0.1216216216;
                c += texture2D(tex1, h_blurTexCoords[3]) * 0.1945945946;
                c += texture2D(tex1, h_blurTexCoords[4]) * 0.1945945946;
                c += texture2D(tex1, h_blurTexCoords[5]) * 0.1216216216;
                c += texture2D(tex1, h_blurTexCoords[6]) * 0.0540540541;
                c += texture2D(tex1, h_blurTexCoords[7]) * 0.0162162162;
                c = c * Color;
                gl_FragColor = c;
            }
            ",
        };

        public float TexelWidth;

        public static void Compile(bool isopengles)
        {
            // The version or precision line has to come first in the source. GLSL ES fragment
            // shaders also need a default float precision.
            code[0] = (isopengles ? "precision highp float;\n" : "#version 120\n") + code[0];
            var fs = Gl.glCreateShader(Gl.GL_FRAGMENT_SHADER);
            CompileShader(fs, code, __Name);
            __ps = Gl.glCreateProgram();
            Gl.glAttachShader(__ps, fs);
            // Attaches the vertex shader object from Shader_VertexBlur1.Id, so that shader must
            // already be compiled.
            Gl.glAttachShader(__ps, Shader_VertexBlur1.Id);
            // Attribute locations are bound before LinkProgram because glBindAttribLocation only
            // takes effect at link time.
            Shader_VertexBasic.BindAttribs(__ps);
            LinkProgram(__ps, __Name);
            Shader_VertexBasic.EnableVertexAttribArrays(__ps);

            __u_projection = Gl.glGetUniformLocation(__ps, "inProjectionMatrix");
            __u_modelview = Gl.glGetUniformLocation(__ps, "inModelViewMatrix");

            __u_texelwidth = Gl.glGetUniformLocation(__ps, "texelWidth");
        }

        /// <summary>
        /// Passes the current static __ps to the base, so an instance created before Compile would
        /// hold program 0.
        /// </summary>
        public Shader_Blur1()
            : base(__ps, __Name)
        {
            // Nothing.
        }

        public override void Load(GlState state, GlMatrix projection)
        {
            // Uniform values belong to a program. When another program was active, every uniform
            // is uploaded again and the cache in state is reset to this instance's values.
            if (state.Shader != __ps)
            {
                Mark("shader");
                Gl.glUseProgram(__ps);
                state.Shader = __ps;

                Mark("init texelwidth: {0}", TexelWidth);
                // State has no cached width, so TexelWidth is sent on every call, including the
                // branch below.
                Gl.glUniform1f(__u_texelwidth, TexelWidth);

                Mark("init modelview: {0}", ModelView);
                state.ModelView = ModelView;
                ModelView.glUniformMatrix(__u_modelview);

                Mark("init projection: {0}", projection);
                state.Projection = projection;
                projection.glUniformMatrix(__u_projection);
            }
            else
            {
                Mark("set texelwidth: {0}", TexelWidth);
                Gl.glUniform1f(__u_texelwidth, TexelWidth);

                if (state.ModelView != ModelView)
                {
                    Mark("change modelview: {0}", ModelView);
                    state.ModelView = ModelView;
                    ModelView.glUniformMatrix(__u_modelview);
                }
                if (state.Projection != projection)
                {
                    Mark("change projection: {0}", projection);
                    state.Projection = projection;
                    projection.glUniformMatrix(__u_projection);
                }
            }
        }

        int IComparable.CompareTo(object obj)
        {
            // Orders first by program id, then by ModelView, then by TexelWidth. Each step
            // compares obj's value against this one's, so the result is negative when obj's value
            // is the smaller.
            int cmp = ((GlShader)obj).Id.CompareTo(__ps);
            if (cmp != 0)
            {
                return cmp;
            }
            var that = (Shader_Blur1)obj;

            cmp = that.ModelView.CompareTo(this.ModelView);
            if (cmp != 0)
            {
                return cmp;
            }

            cmp = that.TexelWidth.CompareTo(this.TexelWidth);
            if (cmp != 0)
            {
                return cmp;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Shader_Blur1))
            {
                return false;
            }

            var that = (Shader_Blur1)obj;

            if (that.ModelView != this.ModelView)
{                 return false;
}
            if (that.TexelWidth != this.TexelWidth)
{                 return false;
}
            return true;
        }

        public override int GetHashCode()
        {
            // For example, a TexelWidth of 0.001953 gives (int)195.3 = 195, which is XORed with
            // __ps and the matrix hash.
            return __ps ^ ModelView.GetHashCode()
                ^ (int)(TexelWidth * 100000);
        }
    }
}
