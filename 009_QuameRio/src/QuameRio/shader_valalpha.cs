/*
 * Builds and runs the simplest of these fragment programs: each textured pixel, tinted by the
 * vertex color, has its rgb scaled by Value and its alpha scaled by Opacity. Compile must run
 * before any instance is created. It adds a header to the source, links it with
 * Shader_VertexBasic's vertex shader into one program shared by all instances, and caches the
 * uniform locations. On a program change Load switches programs and uploads everything; otherwise
 * it uploads only the fields that differ from the GlState cache.
 */
using System;
using QuameRio.OpenGL;

namespace QuameRio {

    public class Shader_ValAlpha : GlShader, IComparable {

        // Generated/updated by the shader build monoscript
        static string __Name = "valalpha";
        /// <summary>
        /// Example: Value 0.5 with alpha 1 halves a texel's rgb and keeps its alpha. Opacity 0
        /// gives zero alpha whatever the texel holds.
        /// </summary>
        static string[] code = new string[] { @"uniform sampler2D tex1;
            uniform float alpha;
            uniform float value;

            varying vec2 TexCoord0;
            varying vec4 Color;

            void main() {
                gl_FragColor = Color * texture2D(tex1, TexCoord0.st) * vec4(value, value, value, alpha);
            }
            " };

        /// <summary>
        /// Shared by all instances; zero until Compile assigns the program.
        /// </summary>
        static int __ps;
        static int __u_alpha;
        static int __u_value;
        /// <summary>
        /// These names come from the linked vertex shader, not from this fragment source.
        /// </summary>
        static int __u_projection;
        static int __u_modelview;

        // Properties
        public float Value;
        public float Opacity;

        // Load method. Generated/updated by the shader build monoscript
        public static void Compile (bool isopengles) {
            // Rewrites the static source in place with a GL or GL ES header line.
            code[0] = (isopengles ? "precision highp float;\n" : "#version 120\n") + code[0];
            int shaderobj = Gl.glCreateShader(Gl.GL_FRAGMENT_SHADER);
            CompileShader(shaderobj, code, __Name);

            __ps = Gl.glCreateProgram();
            Gl.glAttachShader(__ps, shaderobj);
            Gl.glAttachShader(__ps, Shader_VertexBasic.Id);
            // Bound before linking so the locations apply to this program.
            Shader_VertexBasic.BindAttribs(__ps);

            LinkProgram(__ps, __Name);
            Shader_VertexBasic.EnableVertexAttribArrays(__ps);

            __u_alpha = Gl.glGetUniformLocation(__ps, "alpha");
            __u_value = Gl.glGetUniformLocation(__ps, "value");
            __u_projection = Gl.glGetUniformLocation(__ps, "inProjectionMatrix");
            __u_modelview = Gl.glGetUniformLocation(__ps, "inModelViewMatrix");
        }

        // Constructor
        public Shader_ValAlpha () : base (__ps, __Name) {}

        // Load state method
        public override void Load (GlState state, GlMatrix projection) {
            // Uniform values belong to each program, so after a switch the cache may hold another
            // program's values and all of them are sent again. When this program is already
            // current, only the changed ones are sent.
            if (state.Shader != __ps) {
                Mark("shader");
                Gl.glUseProgram(__ps);
                state.Shader = __ps;

                Mark("init opacity: {0}", Opacity);
                state.Opacity = Opacity;
                Gl.glUniform1f(__u_alpha, Opacity);

                Mark("init value: {0}", Value);
                state.Value = Value;
                Gl.glUniform1f(__u_value, Value);

                Mark("init modelview: {0}", ModelView);
                state.ModelView = ModelView;
                ModelView.glUniformMatrix(__u_modelview);

                Mark("init projection: {0}", projection);
                state.Projection = projection;
                projection.glUniformMatrix(__u_projection);

            } else {
                if (state.Opacity != Opacity) {
                    Mark("change opacity: {0}", Opacity);
                    state.Opacity = Opacity;
                    Gl.glUniform1f(__u_alpha, Opacity);
                }
                if (state.Value != Value) {
                    Mark("change value: {0}", Value);
                    state.Value = Value;
                    Gl.glUniform1f(__u_value, Value);
                }

                if (state.ModelView != ModelView) {
                    Mark("change modelview: {0}", ModelView);
                    state.ModelView = ModelView;
                    ModelView.glUniformMatrix(__u_modelview);
                }

                if (state.Projection != projection) {
                    Mark("change projection: {0}", projection);
                    state.Projection = projection;
                    projection.glUniformMatrix(__u_projection);
                }
            }
        }

        // CompareTo
        int IComparable.CompareTo (object obj) {
            int ret;

            // Program id is the first sort key, grouping draws by program. The cast after it runs
            // only when the ids match.
            ret = ((GlShader) obj).Id.CompareTo(__ps);
            if (ret != 0)
                return ret;

            Shader_ValAlpha o = (Shader_ValAlpha) obj;

            ret = o.Value.CompareTo(Value);
            if (ret != 0)
                return ret;

            ret = o.Opacity.CompareTo(Opacity);
            if (ret != 0)
                return ret;

            ret = o.ModelView.CompareTo(ModelView);
            if (ret != 0)
                return ret;

            return 0;
        }

        // Equals
        public override bool Equals (object obj) {
            // Projection is excluded because it is passed to Load rather than stored here.
            if (!(obj is Shader_ValAlpha))
                return false;

            Shader_ValAlpha o = (Shader_ValAlpha) obj;

            if (o.Value != Value)
                return false;

            if (o.Opacity != Opacity)
                return false;
            
            if (o.ModelView != ModelView)
                return false;

            return true;
        }

        // GetHashCode
        public override int GetHashCode () {
            // Example: Opacity 0.5 contributes 5000 and Value 0.5 contributes 500000, XORed with
            // the program id and the model-view hash. Equal instances hash alike because the same
            // fields decide Equals.
            return __ps ^ ((int) (Opacity * 10000)) ^ ((int) (Value * 1000000)) ^ ModelView.GetHashCode();
        }
    }
}
