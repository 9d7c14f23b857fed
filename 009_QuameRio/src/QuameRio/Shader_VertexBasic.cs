/*
 * Compiles the GLSL vertex stages used for plain drawing and for two-pass blurring, and holds the
 * state record and helpers that the shader programs share. Each vertex shader class keeps the GL
 * handle it creates in a static Id. All three pass position, texture coordinate and color through,
 * transforming position by the projection and model-view uniforms. GlShader.CompileShader and
 * LinkProgram throw on a GL failure instead of returning a status.
 */
using System;
using System.Windows;
using QuameRio.OpenGL;

namespace QuameRio
{
	public static class GlShaderHelper
	{
		/// <summary>
		/// Needs a current GL context, and every Compile it calls prefixes its stored source in
		/// place, so it belongs in one-time setup; the flag picks each shader's GLSL header.
		/// </summary>
		public static void Compile(bool OpenGlES)
		{
			Shader_VertexBasic.Compile(OpenGlES);
			Shader_VertexBlur1.Compile(OpenGlES);
			Shader_VertexBlur2.Compile(OpenGlES);
			
			Shader_Blur1.Compile(OpenGlES);
			Shader_Blur2.Compile(OpenGlES);
			Shader_NoiseValAlpha.Compile(OpenGlES);
			Shader_ValAlpha.Compile(OpenGlES);
			Shader_SatValAlpha.Compile(OpenGlES);
			Shader_HueSatValAlpha.Compile(OpenGlES);
			Shader_GradientMap.Compile(OpenGlES);
			
			Shader_White.Compile(OpenGlES);
		}
	}
	
	/// <summary>
	/// Settings a draw is made with, handed to a shader's Load: texture and its sampling flags,
	/// scissor, color adjustments, gradient map colors, matrices and viewport.
	/// </summary>
	public class GlState
	{
		public int Shader;
		public uint Texture;
		public bool SmoothTexture;
		public bool Premultiplied;
		public bool WrapTexture;
		public Rectangle Scissor;
		public float Value;
		public float Opacity;
		public float Hue;
		public float Saturation;
		public float Density;
		public uint Color;
		
		public GlMatrix ModelView;
		
		public uint GradientMapColor1;
		public uint GradientMapColor2;
		public uint GradientMapColor3;
		public float GradientMapColor2Pos;

		public GlMatrix Projection;
		public Rectangle Viewport;
	}
	
	/// <summary>
	/// Subclasses implement Load to apply a GlState with a given projection; Name and Id are fixed
	/// at construction.
	/// </summary>
	public abstract class GlShader
	{
		public string Name;
		public int Id;
		
		public GlMatrix ModelView;
		public GlMatrix? Projection;

		protected void Mark(string str, params object[] args)
		{
		}
		
		public abstract void Load(GlState state, GlMatrix projection);		

		public GlShader(int id, string name)
		{
			Name = name;
			Id = id;
		}

		/// <summary>
		/// Passes a count of 1 and a null length array, so only code[0] is used, read as a
		/// null-terminated string. Any status other than GL_TRUE throws with the shader's name but
		/// without the GL info log.
		/// </summary>
		public static void CompileShader(int shader, string[] code, string name)
		{
			Gl.glShaderSource(shader, 1, code, IntPtr.Zero);
			Gl.glCompileShader(shader);

			int compiled;
			Gl.glGetShaderiv(shader, Gl.GL_COMPILE_STATUS, out compiled);
			if (compiled != Gl.GL_TRUE)
				throw new Exception("Could not compile " + name + " shader");
		}
		
		/// <summary>
		/// Attribute bindings made with BindAttribs take effect at this link, so they must be set
		/// before calling it; a failed link throws.
		/// </summary>
		public static void LinkProgram(int programid, string name)
		{
			Gl.glLinkProgram(programid);

			int linked;
			Gl.glGetProgramiv(programid, Gl.GL_LINK_STATUS, out linked);
			if (linked != Gl.GL_TRUE)
				throw new Exception("Could not link " + name + " program");
		}
	}
	
	/// <summary>
	/// Plain vertex stage: gl_Position is projection times model-view times position, and the
	/// texture coordinate and color pass through unchanged.
	/// </summary>
	public class Shader_VertexBasic
	{
		public static int Id { get; private set; }
		
		/// <summary>
		/// Fixed attribute slots; vertex data must be supplied at these indices for the bindings in
		/// BindAttribs to match.
		/// </summary>
		public const int VERTEX_POS_INDEX = 0;
	    public const int VERTEX_TEXCOORD0_INDEX = 1;
	    public const int VERTEX_COLOR_INDEX = 2;

		static string __Name = "vertexbasic";
		static string[] code = new[] { "uniform mat4 inProjectionMatrix;\n" +
		                               "                uniform mat4 inModelViewMatrix;\n" +
		                               "\n" +
		                               "                attribute vec4 inPosition;\n" +
		                               "                attribute vec2 inTexCoord0;\n" +
		                               "                attribute vec4 inColor;\n" +
		                               "                varying vec2 TexCoord0;\n" +
		                               "                varying vec4 Color;\n" +
		                               "\n" +
		                               "                void main()\n" +
		                               "                {\n" +
		                               "                    gl_Position = inProjectionMatrix * inModelViewMatrix * inPosition;\n" +
		                               "                    TexCoord0 = inTexCoord0;\n" +
		                               "                    Color = inColor;\n" +
		                               "                }\n" +
		                               "\n" +
		                               "            " };

		public static void Compile(bool isopengles)
		{
			// OpenGL ES gets a float precision line and desktop GL a '#version 120' line; code[0]
			// is changed in place.
			code[0] = (isopengles ? "precision highp float;\n" : "#version 120\n") + code[0];
			Id = Gl.glCreateShader(Gl.GL_VERTEX_SHADER);
			GlShader.CompileShader(Id, code, __Name);
		}

		/// <summary>
		/// Makes the program current, which requires it to be linked, then enables all three
		/// attribute arrays.
		/// </summary>
		public static void EnableVertexAttribArrays(int programid)
		{
			Gl.glUseProgram(programid);
	        Gl.glEnableVertexAttribArray(Shader_VertexBasic.VERTEX_POS_INDEX);
	        Gl.glEnableVertexAttribArray(Shader_VertexBasic.VERTEX_COLOR_INDEX);
	        Gl.glEnableVertexAttribArray(Shader_VertexBasic.VERTEX_TEXCOORD0_INDEX);
		}

		/// <summary>
		/// Call on a program before LinkProgram, since GL applies attribute locations at link time.
		/// </summary>
		public static void BindAttribs(int programid)
		{
			// binding input parameters (order matters, so do not change)
	        Gl.glBindAttribLocation(programid, Shader_VertexBasic.VERTEX_COLOR_INDEX, "inColor");
	        Gl.glBindAttribLocation(programid, Shader_VertexBasic.VERTEX_TEXCOORD0_INDEX, "inTexCoord0");
	        Gl.glBindAttribLocation(programid, Shader_VertexBasic.VERTEX_POS_INDEX, "inPosition");
		}
	}
	
	/// <summary>
	/// Horizontal blur stage: besides the plain outputs it writes eight coordinates at -4 to -1 and
	/// 1 to 4 texelWidths along s, leaving the centre sample to TexCoord0. Example: texelWidth
	/// 1/256 and s 0.5 give 0.5 - 4/256 = 0.484375 for the first coordinate.
	/// </summary>
	public class Shader_VertexBlur1
	{
		public static int Id { get; private set; }
		
		static string __Name = "vertexblur1";
		static string[] code = new[] { "uniform mat4 inProjectionMatrix;\n" +
		                               "                uniform mat4 inModelViewMatrix;\n" +
		                               "                uniform float texelWidth;\n" +
		                               "\n" +
		                               "                attribute vec4 inPosition;\n" +
		                               "                attribute vec2 inTexCoord0;\n" +
		                               "                attribute vec4 inColor;\n" +
		                               "\n" +
		                               "                varying vec2 TexCoord0;\n" +
		                               "                varying vec4 Color;\n" +
		                               "                varying vec2 h_blurTexCoords[8];\n" +
		                               "\n" +
		                               "                void main()\n" +
		                               "                {\n" +
		                               "                    gl_Position = inProjectionMatrix * inModelViewMatrix * inPosition;\n" +
		                               "                    TexCoord0 = inTexCoord0;\n" +
		                               "                    Color = inColor;\n" +
		                               "\n" +
		                               "                    h_blurTexCoords[0] = TexCoord0.st + vec2(texelWidth * -4.0, 0.0);\n" +
		                               "                    h_blurTexCoords[1] = TexCoord0.st + vec2(texelWidth * -3.0, 0.0);\n" +
		                               "                    h_blurTexCoords[2] = TexCoord0.st + vec2(texelWidth * -2.0, 0.0);\n" +
		                               "                    h_blurTexCoords[3] = TexCoord0.st + vec2(texelWidth * -1.0, 0.0);\n" +
		                               "                    h_blurTexCoords[4] = TexCoord0.st + vec2(texelWidth *  1.0, 0.0);\n" +
		                               "                    h_blurTexCoords[5] = TexCoord0.st + vec2(texelWidth *  2.0, 0.0);\n" +
		                               "                    h_blurTexCoords[6] = TexCoord0.st + vec2(texelWidth *  3.0, 0.0);\n" +
		                               "                    h_blurTexCoords[7] = TexCoord0.st + vec2(texelWidth *  4.0, 0.0);\n" +
		                               "                }\n" +
		                               "\n" +
		                               "            " };

		public static void Compile(bool isopengles)
		{
			code[0] = (isopengles ? "precision highp float;\n" : "#version 120\n") + code[0];
			Id = Gl.glCreateShader(Gl.GL_VERTEX_SHADER);
			GlShader.CompileShader(Id, code, __Name);
		}
	}
	
	/// <summary>
	/// Vertical counterpart of Shader_VertexBlur1, stepping texelHeight along t; its varying is
	/// named v_blurTexCoords, so the stage it feeds must read that name.
	/// </summary>
	public class Shader_VertexBlur2
	{
		public static int Id { get; private set; }
		
		static string __Name = "vertexblur2";
		static string[] code = new[] { "uniform mat4 inProjectionMatrix;\n" +
		                               "                uniform mat4 inModelViewMatrix;\n" +
		                               "                uniform float texelHeight;\n" +
		                               "\n" +
		                               "                attribute vec4 inPosition;\n" +
		                               "                attribute vec2 inTexCoord0;\n" +
		                               "                attribute vec4 inColor;\n" +
		                               "\n" +
		                               "                varying vec2 TexCoord0;\n" +
		                               "                varying vec4 Color;\n" +
		                               "                varying vec2 v_blurTexCoords[8];\n" +
		                               "\n" +
		                               "                void main()\n" +
		                               "                {\n" +
		                               "                    gl_Position = inProjectionMatrix * inModelViewMatrix * inPosition;\n" +
		                               "                    TexCoord0 = inTexCoord0;\n" +
		                               "                    Color = inColor;\n" +
		                               "\n" +
		                               "                    v_blurTexCoords[0] = TexCoord0 + vec2(0.0, texelHeight * -4.0);\n" +
		                               "                    v_blurTexCoords[1] = TexCoord0 + vec2(0.0, texelHeight * -3.0);\n" +
		                               "                    v_blurTexCoords[2] = TexCoord0 + vec2(0.0, texelHeight * -2.0);\n" +
		                               "                    v_blurTexCoords[3] = TexCoord0 + vec2(0.0, texelHeight * -1.0);\n" +
		                               "                    v_blurTexCoords[4] = TexCoord0 + vec2(0.0, texelHeight *  1.0);\n" +
		                               "                    v_blurTexCoords[5] = TexCoord0 + vec2(0.0, texelHeight *  2.0);\n" +
		                               "                    v_blurTexCoords[6] = TexCoord0 + vec2(0.0, texelHeight *  3.0);\n" +
		                               "                    v_blurTexCoords[7] = TexCoord0 + vec2(0.0, texelHeight *  4.0);\n" +
		                               "                }\n" +
		                               "\n" +
		                               "            " };

		public static void Compile(bool isopengles)
		{
			// Same header prefix as the other vertex stages; Id is assigned before compiling, so
			// it is set even when CompileShader throws.
			code[0] = (isopengles ? "precision highp float;\n" : "#version 120\n") + code[0];
			Id = Gl.glCreateShader(Gl.GL_VERTEX_SHADER);
			GlShader.CompileShader(Id, code, __Name);
		}
	}
}
