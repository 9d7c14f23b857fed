/*
 * Builds and drives a fragment program that draws the texture tinted by the vertex colour with
 * alpha forced to 1.0, so the result is fully opaque. Compile must run once before any instance is
 * created. It links the fragment code with the basic vertex stage and caches the program and the
 * two matrix uniform locations. An instance holds only its ModelView, so Load, comparison,
 * equality and hashing all depend on that matrix alone. The matrix is uploaded only when it
 * differs from the shared GlState cache.
 */
using System;

using QuameRio.OpenGL;

namespace QuameRio
{
    public class Shader_White : GlShader, IComparable
    {
        /// <summary>
        /// Shared program handle, 0 until Compile runs.
        /// </summary>
        private static int __ps;

        private static int __u_projection;
        private static int __u_modelview;

        private static string __Name = "white";
        /// <summary>
        /// The RGB channels are the texel times Color, while alpha is replaced by 1.0. A
        /// half-transparent texel is therefore drawn opaque.
        /// </summary>
        private static string[] code = {
            @"uniform sampler2D tex1;

            varying vec2 TexCoord0;
            varying vec4 Color;

            void main() {
                vec4 c = Color * texture2D(tex1, TexCoord0.st);
                gl_FragColor = vec4(c.rgb, 1.0);
            }
            ",
        };

        public static void Compile(bool isopengles)
        {
            // The version or precision line has to be first in the source.
            code[0] = (isopengles ? "precision highp float;\n" : "#version 120\n") + code[0];
            var fs = Gl.glCreateShader(Gl.GL_FRAGMENT_SHADER);
            CompileShader(fs, code, __Name);
            __ps = Gl.glCreateProgram();
            Gl.glAttachShader(__ps, fs);
            // The basic vertex stage must already be compiled when this is attached.
            Gl.glAttachShader(__ps, Shader_VertexBasic.Id);
            // Attribute locations are bound before linking, because they only apply at link time.
            Shader_VertexBasic.BindAttribs(__ps);
            LinkProgram(__ps, __Name);
            Shader_VertexBasic.EnableVertexAttribArrays(__ps);

            __u_projection = Gl.glGetUniformLocation(__ps, "inProjectionMatrix");
            __u_modelview = Gl.glGetUniformLocation(__ps, "inModelViewMatrix");
        }

        /// <summary>
        /// Takes the current __ps, so Compile has to run before any instance is created.
        /// </summary>
        public Shader_White()
            : base(__ps, __Name)
        {
            // Nothing.
        }

        public override void Load(GlState state, GlMatrix projection)
        {
            // After a program switch, both matrices are uploaded because uniform values belong to
            // each program.
            if (state.Shader != __ps)
            {
                Mark("shader");
                Gl.glUseProgram(__ps);
                state.Shader = __ps;

                Mark("init modelview: {0}", ModelView);
                state.ModelView = ModelView;
                ModelView.glUniformMatrix(__u_modelview);

                Mark("init projection: {0}", projection);
                state.Projection = projection;
                projection.glUniformMatrix(__u_projection);
            }
            else
            {
                // Within the same program, a matrix is sent only when it differs from the cached
                // one.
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
            // Orders by program id first and then by ModelView, comparing obj's matrix against
            // this one's.
            int cmp = ((GlShader)obj).Id.CompareTo(__ps);
            if (cmp != 0)
            {
                return cmp;
            }
            cmp = ((Shader_White)obj).ModelView.CompareTo(ModelView);
            return cmp != 0 ? cmp : 0;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Shader_White))
            {
                return false;
            }
            // ModelView is the only per-instance value, so it alone decides equality.
            return ((Shader_White)obj).ModelView == ModelView;
        }

        public override int GetHashCode()
        {
            // Consistent with Equals, because __ps is the same for every instance.
            return __ps ^ ModelView.GetHashCode();
        }
    }
}
