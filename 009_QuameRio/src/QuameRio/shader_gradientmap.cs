/*
 * Builds and runs a fragment program that recolors each textured pixel along a three-stop gradient
 * according to its gray level. Compile adds a header line to the source, compiles it and links it
 * with Shader_VertexBasic's vertex shader. The result is one program that every instance shares,
 * and Compile also caches its uniform locations in static fields. Compile must run before any
 * instance is constructed, because the constructor passes that program id to the base class. Load
 * then sends an instance's colors, stop position, opacity and matrices, using the GlState cache to
 * skip uploads of values that are already set.
 */
using System;
using QuameRio.OpenGL;

namespace QuameRio {

    /// <summary>
    /// Per-draw parameters for the gradient map. CompareTo, Equals and GetHashCode use the fields
    /// that Load uploads, except the projection, which arrives with each Load call.
    /// </summary>
    public class Shader_GradientMap : GlShader, IComparable {

        // Generated/updated by the shader build monoscript
        static string __Name = "gradientmap";
        /// <summary>
        /// The source is a one-element array because it is passed whole to CompileShader and
        /// Compile rewrites element 0 in place. The texel, tinted by the vertex Color, is reduced
        /// to a weighted sum of red, green and blue. A gray at or below _c2p blends _c1 toward _c2,
        /// and a gray above it blends _c2 toward _c3. Example with _c2p 0.5: gray 0.25 gives the
        /// midpoint of _c1 and _c2, and gray 0.75 gives the midpoint of _c2 and _c3. Output alpha
        /// is the gradient's alpha times the alpha uniform, so the texel's own alpha is not used.
        /// </summary>
        static string[] code = new string[] { @"uniform sampler2D tex1;
            uniform float _c2p;
            uniform float alpha;
            uniform vec4 _c1;
            uniform vec4 _c2;
            uniform vec4 _c3;

            varying vec2 TexCoord0;
            varying vec4 Color;

            void main() {
                vec4 c3 = Color * texture2D(tex1, TexCoord0.st);
                vec3 c2 = vec3(c3);
                vec3 grayXfer = vec3(0.3, 0.59, 0.11);
                vec3 gray = vec3(dot(grayXfer, c2));

                vec4 c;
                if (gray.r <= _c2p)
                    c = mix(_c1, _c2, gray.r / _c2p);
                else
                    c = mix(_c2, _c3, (gray.r - _c2p) / (1.0 - _c2p));

                gl_FragColor = c * vec4(1.0, 1.0, 1.0, alpha);
            }
            " };

        /// <summary>
        /// Program id shared by every instance; it stays zero until Compile runs.
        /// </summary>
        static int __ps;
        static int __u_alpha;
        static int __u_color1;
        static int __u_color2;
        static int __u_color3;
        static int __u_color2pos;
        /// <summary>
        /// Neither matrix name is declared in the fragment source above, so these locations come
        /// from the uniforms of the attached vertex shader.
        /// </summary>
        static int __u_projection;
        static int __u_modelview;

        // Properties
        public float Opacity;
        /// <summary>
        /// Gray level at which the gradient passes exactly through Color2; it is sent as _c2p.
        /// </summary>
        public float Color2Pos;
        /// <summary>
        /// Packed colors. Load reads bits 16–23 as red, 8–15 as green, 0–7 as blue and 24–31 as
        /// alpha, each divided by 255.
        /// </summary>
        public uint Color1;
        public uint Color2;
        public uint Color3;

        // Load method. Generated/updated by the shader build monoscript
        public static void Compile (bool isopengles) {
            // Puts a precision line in front for OpenGL ES or a version line for desktop GL,
            // changing the static source itself.
            code[0] = (isopengles ? "precision highp float;\n" : "#version 120\n") + code[0];
            int shaderobj = Gl.glCreateShader(Gl.GL_FRAGMENT_SHADER);
            CompileShader(shaderobj, code, __Name);

            __ps = Gl.glCreateProgram();
            Gl.glAttachShader(__ps, shaderobj);
            Gl.glAttachShader(__ps, Shader_VertexBasic.Id);
            // Attributes are bound before linking, because attribute bindings take effect only at
            // the next link.
            Shader_VertexBasic.BindAttribs(__ps);

            LinkProgram(__ps, __Name);
            Shader_VertexBasic.EnableVertexAttribArrays(__ps);

            __u_alpha = Gl.glGetUniformLocation(__ps, "alpha");
            __u_color1 = Gl.glGetUniformLocation(__ps, "_c1");
            __u_color2 = Gl.glGetUniformLocation(__ps, "_c2");
            __u_color3 = Gl.glGetUniformLocation(__ps, "_c3");
            __u_color2pos = Gl.glGetUniformLocation(__ps, "_c2p");
            __u_projection = Gl.glGetUniformLocation(__ps, "inProjectionMatrix");
            __u_modelview = Gl.glGetUniformLocation(__ps, "inModelViewMatrix");
        }

        // Constructor
        public Shader_GradientMap () : base (__ps, __Name) {}

        // Load state method
        public override void Load (GlState state, GlMatrix projection) {
            // After a program switch the cache may hold values from another program, so every
            // uniform is uploaded and the cache is overwritten. Only when this program is already
            // current can fields be compared with the cache to skip uploads.
            if (state.Shader != __ps) {
                Mark("shader");
                Gl.glUseProgram(__ps);
                state.Shader = __ps;

                Mark("init color: {0}", Color1);
                state.GradientMapColor1 = Color1;
                // Unpacks ARGB into RGBA floats; for example, 0x80FF0000 becomes (1, 0, 0, about
                // 0.502).
                Gl.glUniform4f(__u_color1,
                    ((Color1 >> 16) & 255) / 255f,
                    ((Color1 >>  8) & 255) / 255f,
                    ((Color1 >>  0) & 255) / 255f,
                    ((Color1 >> 24) & 255) / 255f);

                Mark("init color2: {0}", Color2);
                state.GradientMapColor2 = Color2;
                Gl.glUniform4f(__u_color2,
                    ((Color2 >> 16) & 255) / 255f,
                    ((Color2 >>  8) & 255) / 255f,
                    ((Color2 >>  0) & 255) / 255f,
                    ((Color2 >> 24) & 255) / 255f);

                Mark("init color3: {0}", Color3);
                state.GradientMapColor3 = Color3;
                Gl.glUniform4f(__u_color3,
                    ((Color3 >> 16) & 255) / 255f,
                    ((Color3 >>  8) & 255) / 255f,
                    ((Color3 >>  0) & 255) / 255f,
                    ((Color3 >> 24) & 255) / 255f);

                Mark("init color2pos: {0}", Color2Pos);
                state.GradientMapColor2Pos = Color2Pos;
                Gl.glUniform1f(__u_color2pos, Color2Pos);

                Mark("init opacity: {0}", Opacity);
                state.Opacity = Opacity;
                Gl.glUniform1f(__u_alpha, Opacity);

                Mark("init modelview: {0}", ModelView);
                state.ModelView = ModelView;
                ModelView.glUniformMatrix(__u_modelview);

                Mark("init projection: {0}", projection);
                state.Projection = projection;
                projection.glUniformMatrix(__u_projection);

            } else {
                // Each field is sent again only when it differs from the value cached by the
                // previous Load while this program was current.
                if (state.GradientMapColor1 != Color1) {
                    Mark("change color1: {0}", Color1);
                    state.GradientMapColor1 = Color1;
                    Gl.glUniform4f(__u_color1,
                        ((Color1 >> 16) & 255) / 255f,
                        ((Color1 >>  8) & 255) / 255f,
                        ((Color1 >>  0) & 255) / 255f,
                        ((Color1 >> 24) & 255) / 255f);
                }
                if (state.GradientMapColor2 != Color2) {
                    Mark("change color2: {0}", Color2);
                    state.GradientMapColor2 = Color2;
                    Gl.glUniform4f(__u_color2,
                        ((Color2 >> 16) & 255) / 255f,
                        ((Color2 >>  8) & 255) / 255f,
                        ((Color2 >>  0) & 255) / 255f,
                        ((Color2 >> 24) & 255) / 255f);
                }
                if (state.GradientMapColor3 != Color3) {
                    Mark("change color3: {0}", Color3);
                    state.GradientMapColor3 = Color3;
                    Gl.glUniform4f(__u_color3,
                        ((Color3 >> 16) & 255) / 255f,
                        ((Color3 >>  8) & 255) / 255f,
                        ((Color3 >>  0) & 255) / 255f,
                        ((Color3 >> 24) & 255) / 255f);
                }
                if (state.GradientMapColor2Pos != Color2Pos) {
                    Mark("change color2pos: {0}", Color2Pos);
                    state.GradientMapColor2Pos = Color2Pos;
                    Gl.glUniform1f(__u_color2pos, Color2Pos);
                }

                if (state.Opacity != Opacity) {
                    Mark("change opacity: {0}", Opacity);
                    state.Opacity = Opacity;
                    Gl.glUniform1f(__u_alpha, Opacity);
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

            // Orders first by program id, so sorted draws are grouped by program. The cast below
            // is reached only when obj has this class's program.
            ret = ((GlShader) obj).Id.CompareTo(__ps);
            if (ret != 0)
                return ret;

            Shader_GradientMap o = (Shader_GradientMap) obj;

            ret = o.Color1.CompareTo(Color1);
            if (ret != 0)
                return ret;

            ret = o.Color2.CompareTo(Color2);
            if (ret != 0)
                return ret;

            ret = o.Color3.CompareTo(Color3);
            if (ret != 0)
                return ret;

            ret = o.Color2Pos.CompareTo(Color2Pos);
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
            // Projection is not compared because it comes with each Load call instead of being
            // stored on the instance.
            if (!(obj is Shader_GradientMap))
                return false;

            Shader_GradientMap o = (Shader_GradientMap) obj;

            if (o.Color1 != Color1)
                return false;

            if (o.Color2 != Color2)
                return false;

            if (o.Color3 != Color3)
                return false;

            if (o.Color2Pos != Color2Pos)
                return false;

            if (o.Opacity != Opacity)
                return false;

            if (o.ModelView != ModelView)
                return false;

            return true;
        }

        // GetHashCode
        public override int GetHashCode () {
            // XOR of the fields, each scaled and truncated to int. Equals compares the same
            // fields, so equal instances hash alike; for example, Opacity 0.5 contributes 5000.
            return
                __ps ^
                ((int) (((float) Color1) * 7529f)) ^
                ((int) (((float) Color2) * 57917f)) ^
                ((int) (((float) Color3) * 87277f)) ^
                ((int) (Color2Pos * 9551f)) ^
                ((int) (Opacity * 10000f)) ^
                ModelView.GetHashCode();
        }
    }
}
