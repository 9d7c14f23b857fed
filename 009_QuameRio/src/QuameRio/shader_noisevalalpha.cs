/*
 * Builds and runs a fragment program that lays a speckle fixed to screen pixels over textured
 * pixels. Speckled pixels are blended toward a color by that color's alpha, and the rgb is then
 * scaled by a brightness value. Compile adds a header to the source, links it with
 * Shader_VertexBasic's vertex shader into one program shared by all instances, and caches the
 * uniform locations. It must run before any instance is built. Load uploads Value, Opacity,
 * Density, Color and the matrices, skipping any upload the GlState cache shows as unchanged while
 * this program stays current.
 */
using System;
using QuameRio.OpenGL;

namespace QuameRio {

    public class Shader_NoiseValAlpha : GlShader, IComparable {

        // Generated/updated by the shader build monoscript
        static string __Name = "noisevalalpha";
        /// <summary>
        /// noise is always 0 or 1: step gives 1 where the per-pixel rnd9 value is at most _d.
        /// Because rnd9 is fed gl_FragCoord, the pattern stays fixed to screen pixels rather than
        /// to the texture. With noise 0, f is the tinted texel's rgb; with noise 1, f becomes (1 -
        /// _c.a) * texel + _c.a * _c.rgb. f is then scaled by value, and the output alpha is the
        /// texel's alpha times the alpha uniform.
        /// </summary>
        static string[] code = new string[] { @"uniform sampler2D tex1;
            uniform float alpha;
            uniform float value;

            uniform float _d;
            uniform vec4 _c;

            varying vec2 TexCoord0;
            varying vec4 Color;

            const vec2 k = vec2(23.1406926327792690,2.6651441426902251);
            float rnd9(vec2 uv) { return fract( sin(mod(123456780.0, 1024.0 * dot(uv,k) ) ) ); }

            void main() {
                vec4 txclr = Color * texture2D(tex1, TexCoord0.st);
                float noise = step(rnd9(gl_FragCoord.st / 3500.0), _d);      

                vec3 f =
                    (vec3(1.0-noise) + vec3(noise * (noise - _c.a))) * txclr.rgb
                    +
                    vec3(noise) * _c.aaa * _c.rgb; 

                gl_FragColor = vec4(f * vec3(value), alpha * txclr.a);
            }
            " };

        /// <summary>
        /// Program id and uniform locations are set once by Compile and shared by every instance.
        /// </summary>
        static int __ps;
        static int __u_alpha;
        static int __u_value;
        static int __u_density;
        static int __u_color;
        /// <summary>
        /// These names are not declared in this fragment source; they are resolved from the linked
        /// vertex shader.
        /// </summary>
        static int __u_projection;
        static int __u_modelview;

        // Properties
        public float Value;
        public float Opacity;
        /// <summary>
        /// Threshold compared against the per-pixel random value; it is sent as _d.
        /// </summary>
        public float Density;
        /// <summary>
        /// Packed ARGB color, unpacked by Load into _c. Its alpha sets how strongly speckled pixels
        /// take on the color.
        /// </summary>
        public uint Color;

        // Load method. Generated/updated by the shader build monoscript
        public static void Compile (bool isopengles) {
            // Adds the GLSL header for ES or desktop GL by rewriting the static source.
            code[0] = (isopengles ? "precision highp float;\n" : "#version 120\n") + code[0];
            int shaderobj = Gl.glCreateShader(Gl.GL_FRAGMENT_SHADER);
            CompileShader(shaderobj, code, __Name);

            __ps = Gl.glCreateProgram();
            Gl.glAttachShader(__ps, shaderobj);
            Gl.glAttachShader(__ps, Shader_VertexBasic.Id);
            // Attribute bindings must come before LinkProgram to take effect.
            Shader_VertexBasic.BindAttribs(__ps);

            LinkProgram(__ps, __Name);
            Shader_VertexBasic.EnableVertexAttribArrays(__ps);

            __u_alpha = Gl.glGetUniformLocation(__ps, "alpha");
            __u_value = Gl.glGetUniformLocation(__ps, "value");
            __u_density = Gl.glGetUniformLocation(__ps, "_d");
            __u_color = Gl.glGetUniformLocation(__ps, "_c");
            __u_projection = Gl.glGetUniformLocation(__ps, "inProjectionMatrix");
            __u_modelview = Gl.glGetUniformLocation(__ps, "inModelViewMatrix");
        }

        // Constructor
        public Shader_NoiseValAlpha () : base (__ps, __Name) {}

        // Load state method
        public override void Load (GlState state, GlMatrix projection) {
            // A program switch leaves cached values from another program, so every uniform is
            // sent. Otherwise only the fields that differ from the cache are sent.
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

                Mark("init density: {0}", Density);
                state.Density = Density;
                Gl.glUniform1f(__u_density, Density);

                Mark("init color: {0}", Color);
                state.Color = Color;
                // Example: 0xFF000080 unpacks to red 0, green 0, blue about 0.502 and alpha 1.
                Gl.glUniform4f(__u_color,
                    ((Color >> 16) & 255) / 255f,
                    ((Color >>  8) & 255) / 255f,
                    ((Color >>  0) & 255) / 255f,
                    ((Color >> 24) & 255) / 255f);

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
                if (state.Density != Density) {
                    Mark("change density: {0}", Density);
                    state.Density = Density;
                    Gl.glUniform1f(__u_density, Density);
                }
                if (state.Color != Color) {
                    Mark("change color: {0}", Color);
                    state.Color = Color;
                    Gl.glUniform4f(__u_color,
                        ((Color >> 16) & 255) / 255f,
                        ((Color >>  8) & 255) / 255f,
                        ((Color >>  0) & 255) / 255f,
                        ((Color >> 24) & 255) / 255f);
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

            // Sorting groups instances by program id first. The cast below is reached only when
            // obj has this class's program.
            ret = ((GlShader) obj).Id.CompareTo(__ps);
            if (ret != 0)
                return ret;

            Shader_NoiseValAlpha o = (Shader_NoiseValAlpha) obj;

            ret = o.Value.CompareTo(Value);
            if (ret != 0)
                return ret;

            ret = o.Opacity.CompareTo(Opacity);
            if (ret != 0)
                return ret;

            ret = o.Density.CompareTo(Density);
            if (ret != 0)
                return ret;

            ret = o.Color.CompareTo(Color);
            if (ret != 0)
                return ret;

            ret = o.ModelView.CompareTo(ModelView);
            if (ret != 0)
                return ret;

            return 0;
        }

        // Equals
        public override bool Equals (object obj) {
            // Projection is left out because it comes with each Load call, not from the instance.
            if (!(obj is Shader_NoiseValAlpha))
                return false;

            Shader_NoiseValAlpha o = (Shader_NoiseValAlpha) obj;

            if (o.Value != Value)
                return false;

            if (o.Opacity != Opacity)
                return false;

            if (o.Density != Density)
                return false;

            if (o.Color != Color)
                return false;
            
            if (o.ModelView != ModelView)
                return false;

            return true;
        }

        // GetHashCode
        public override int GetHashCode () {
            // The fields are scaled, truncated and XORed together, with Color cast straight to
            // int. Instances that Equals accepts hash alike, since the same fields feed both
            // methods.
            return
                __ps ^
                ((int) (Opacity * 10000)) ^
                ((int) (Value * 1000000)) ^
                ((int) (Density * 57917)) ^
                ((int) (Color)) ^
                ModelView.GetHashCode();
        }
    }
}
