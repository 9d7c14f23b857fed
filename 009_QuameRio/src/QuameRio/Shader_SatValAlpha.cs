/*
 * Builds and drives a fragment program that scales a textured, vertex-coloured sample by a
 * brightness factor and an alpha factor. It then moves the colour towards or away from its grey
 * value. Compile must run once before any instance is created. It links the fragment code with the
 * basic vertex stage and caches the program and five uniform locations in static fields. Instances
 * carry Value, Opacity, Saturation and a ModelView. Load sends only the uniforms whose values
 * differ from the shared GlState cache, and re-sends all of them after a program switch.
 */
using System;

using QuameRio.OpenGL;

namespace QuameRio
{
    public class Shader_SatValAlpha : GlShader, IComparable
    {
        /// <summary>
        /// Program handle shared by every instance, 0 until Compile runs.
        /// </summary>
        private static int __ps;

        private static int __u_alpha;
        private static int __u_value;
        private static int __u_saturation;
        private static int __u_projection;
        private static int __u_modelview;

        private static string __Name = "satvalalpha";
        /// <summary>
        /// gray is the dot product with grayXfer, so pure red (1,0,0) gives 0.3. mix(gray, c2, ss)
        /// returns grey at ss 0 and the original colour at ss 1. At ss 2, red becomes
        /// (1.7,-0.3,-0.3), which the framebuffer clamps when it writes the colour. Alpha passes
        /// through after the alpha multiplier.
        /// </summary>
        private static string[] code = {
            @"uniform sampler2D tex1;
            uniform float ss;
            uniform float alpha;
            uniform float value;

            varying vec2 TexCoord0;
            varying vec4 Color;

            void main() {
                vec4 c = Color * texture2D(tex1, TexCoord0.st) * vec4(value, value, value, alpha);
                vec3 c2 = vec3(c);
                vec3 grayXfer = vec3(0.3, 0.59, 0.11);
                vec3 gray = vec3(dot(grayXfer, c2));
                vec3 cc = vec3(mix(vec3(gray), vec3(c2), ss));
                gl_FragColor = vec4(cc, c.a);
            }
            ",
        };

        /// <summary>
        /// Multiplies RGB before the grey mix. 1 leaves the colour unchanged.
        /// </summary>
        public float Value;
        /// <summary>
        /// Sent as the alpha uniform, which multiplies the output alpha.
        /// </summary>
        public float Opacity;
        /// <summary>
        /// Sent as ss, the mix factor between grey and the original colour.
        /// </summary>
        public float Saturation;

        public static void Compile(bool isopengles)
        {
            // The prefix has to come first, and GLSL ES fragment shaders need a float precision.
            code[0] = (isopengles ? "precision highp float;\n" : "#version 120\n") + code[0];
            var fs = Gl.glCreateShader(Gl.GL_FRAGMENT_SHADER);
            CompileShader(fs, code, __Name);
            __ps = Gl.glCreateProgram();
            Gl.glAttachShader(__ps, fs);
            // Links against the basic vertex stage, which must be compiled before this.
            Gl.glAttachShader(__ps, Shader_VertexBasic.Id);
            // Attribute locations only take effect if they are bound before linking.
            Shader_VertexBasic.BindAttribs(__ps);
            LinkProgram(__ps, __Name);
            Shader_VertexBasic.EnableVertexAttribArrays(__ps);

            __u_alpha = Gl.glGetUniformLocation(__ps, "alpha");
            __u_value = Gl.glGetUniformLocation(__ps, "value");
            __u_saturation = Gl.glGetUniformLocation(__ps, "ss");
            __u_projection = Gl.glGetUniformLocation(__ps, "inProjectionMatrix");
            __u_modelview = Gl.glGetUniformLocation(__ps, "inModelViewMatrix");
        }

        /// <summary>
        /// The base receives whatever __ps holds now, so Compile must run first.
        /// </summary>
        public Shader_SatValAlpha()
            : base(__ps, __Name)
        {
            // Nothing.
        }

        public override void Load(GlState state, GlMatrix projection)
        {
            // Uniform values belong to the program. After a switch, the state cache describes
            // another program, so every uniform is uploaded and recorded again.
            if (state.Shader != __ps)
            {
                Mark("shader");
                Gl.glUseProgram(__ps);
                state.Shader = __ps;

                Mark("init opacity: {0}", Opacity);
                state.Opacity = Opacity;
                Gl.glUniform1f(__u_alpha, Opacity);

                Mark("init value: {0}", Value);
                state.Value = Value;
                Gl.glUniform1f(__u_value, Value);

                Mark("init saturation: {0}", Saturation);
                state.Saturation = Saturation;
                Gl.glUniform1f(__u_saturation, Saturation);

                Mark("init modelview: {0}", ModelView);
                state.ModelView = ModelView;
                ModelView.glUniformMatrix(__u_modelview);

                Mark("init projection: {0}", projection);
                state.Projection = projection;
                projection.glUniformMatrix(__u_projection);
            }
            else
            {
                // The same program is still active, so each uniform is uploaded only if it differs
                // from the cached copy.
                if (state.Opacity != Opacity)
                {
                    Mark("change opacity: {0}", Opacity);
                    state.Opacity = Opacity;
                    Gl.glUniform1f(__u_alpha, Opacity);
                }
                if (state.Value != Value)
                {
                    Mark("change value: {0}", Value);
                    state.Value = Value;
                    Gl.glUniform1f(__u_value, Value);
                }
                if (state.Saturation != Saturation)
                {
                    Mark("change saturation: {0}", Saturation);
                    state.Saturation = Saturation;
                    Gl.glUniform1f(__u_saturation, Saturation);
                }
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
            // Orders by program id, then by Value, Opacity, Saturation and ModelView. Each step
            // compares obj's field against this one's.
            int cmp = ((GlShader)obj).Id.CompareTo(__ps);
            if (cmp != 0)
            {
                return cmp;
            }
            var that = (Shader_SatValAlpha)obj;

            cmp = that.Value.CompareTo(this.Value);
            if (cmp != 0)
            {
                return cmp;
            }

            cmp = that.Opacity.CompareTo(this.Opacity);
            if (cmp != 0)
            {
                return cmp;
            }

            cmp = that.Saturation.CompareTo(this.Saturation);
            if (cmp != 0)
            {
                return cmp;
            }

            cmp = that.ModelView.CompareTo(this.ModelView);
            if (cmp != 0)
            {
                return cmp;
            }

            return 0;
        }

        /// <summary>
        /// Compares the same four fields as CompareTo. The program id is shared by all instances.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is Shader_SatValAlpha))
            {
                return false;
            }

            var that = (Shader_SatValAlpha)obj;

            if (that.Value != this.Value)
{                 return false;
}
            if (that.Opacity != this.Opacity)
{                 return false;
}
            if (that.Saturation != this.Saturation)
{                 return false;
}
            if (that.ModelView != this.ModelView)
{                 return false;
}
            return true;
        }

        public override int GetHashCode()
        {
            // Each float is scaled and truncated before the XOR. For example, Value 1.0 gives
            // 1000000 and Saturation 0.5 gives (int)3764.5 = 3764.
            return __ps ^ (int)(Opacity * 10000)
                ^ (int)(Value * 1000000)
                ^ (int)(Saturation * 7529)
                ^ ModelView.GetHashCode();
        }
    }
}
