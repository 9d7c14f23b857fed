using System;

namespace QuameRio
{
    /// <summary>An OpenGL call failed.</summary>
    public class OpenGlException : Exception
    {
        public OpenGlException(string message) : base(message)
        {
        }
    }

    /// <summary>The OpenGL found lacks something the engine needs.</summary>
    public class BadOpenGLException : OpenGlException
    {
        public BadOpenGLException(string message) : base(message)
        {
        }
    }
}
