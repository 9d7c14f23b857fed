/*
 * Sets up an OpenGL render target over a new window and runs the GUI loop that drives the engine.
 * The constructor probes the GL version and extensions, compiles shaders, uploads a shared quad
 * index buffer, starts a texture loader thread on a second context and works out the root viewport
 * and projection. Each loop pass pumps window events, runs callbacks queued by Post and Send,
 * fires timers and per-frame calls, then updates and renders when something changed. After a
 * render it swaps buffers; otherwise it waits for an event until the next timer. Engine must be
 * set before a resize that renders and before GuiMainLoop runs.
 */
using System;
using System.Threading;
using Base;
using Zendazo;
using QuameRio.OpenGL;
using System.Collections.Generic;

namespace QuameRio {
  public class DeviceTarget : ISendPost {
    internal OpenGlWindow _c;
    internal Engine _e;
    public GlState State = new GlState();
    /// <summary>
    /// Name of the GL element buffer holding the quad index pattern built in the constructor.
    /// </summary>
    uint _indexes;
    /// <summary>
    /// Work for the texture loader thread; filled from any thread by _textureloaderenqueue and
    /// drained by the loader while it holds the lock on this queue object.
    /// </summary>
    LockFreeQueue<Action> _glloadtexturequeue = new LockFreeQueue<Action>();
    /// <summary>
    /// Set by the loader thread once it knows whether it got a second context, so PrepareOpenGl
    /// returns only after HasTextureLoadingThread is settled.
    /// </summary>
    AutoResetEvent _textureloadingthreadare = new AutoResetEvent(false);
    internal bool HasTextureLoadingThread;
    internal bool OpenGlES { get; private set; }
    public string CapabilitiesString { get; private set; }
    public bool SupportsCompressedTextures { get; private set; }
    /// <summary>
    /// True until the first End; while it holds, Begin clears the colour buffer.
    /// </summary>
    bool _firstrender = true;
    /// <summary>
    /// Viewports pushed since the last Begin; when empty, _rootviewport is in effect.
    /// </summary>
    List<Rectangle> _viewportstack = new List<Rectangle>();
    internal GlMatrix _rootprojection;
    /// <summary>
    /// _currentviewport mirrors the last glViewport call, so unchanged viewports cost no GL call.
    /// </summary>
    internal Rectangle _rootviewport, _currentviewport;
    public int FPS;

    public unsafe DeviceTarget(out Window window) {
      window = _c = new OpenGlWindow();
      Gl.Init();
      string version = Gl.glGetString(OpenGL.Gl.GL_VERSION);
      // ES mode is detected by a substring of the version string.
      OpenGlES = version.IndexOf("OpenGL ES") != -1;
      CapabilitiesString = $"OpenGL Version: {Gl.glGetString(OpenGL.Gl.GL_VERSION)}\n" +
        $"OpenGL Vendor: {Gl.glGetString(OpenGL.Gl.GL_VENDOR)}\n" +
        $"OpenGL ShaderLangerVersion: {Gl.glGetString(OpenGL.Gl.GL_SHADING_LANGUAGE_VERSION)}\n"+
        $"OpenGL Extensions: {Gl.glGetString(OpenGL.Gl.GL_EXTENSIONS)}\n";
      if(OpenGlES)
        CapabilitiesString += $"Running in OpenGL ES mode\n";
      // Matched against the whole capabilities text, which includes the extension list.
      SupportsCompressedTextures =
        CapabilitiesString.Contains("GL_EXT_texture_compression_s3tc");
      Log.WriteDebug(CapabilitiesString);

      if(!OpenGlES) {
        // On desktop GL each required extension must be an exact token of the space-separated
        // list, and the first one absent throws.
        var extensions = new List<string>(
          Gl.glGetString(OpenGL.Gl.GL_EXTENSIONS).Split(' '));
        if(!extensions.Contains("GL_ARB_framebuffer_object")) {
          throw new BadOpenGLException(
            "GL_ARB_framebuffer_object extension is missing");
        }
        if(!extensions.Contains("GL_ARB_multitexture")) {
          throw new BadOpenGLException(
            "GL_ARB_multitexture extension is missing");
        }
        if(!extensions.Contains("GL_ARB_vertex_buffer_object")) {
          throw new BadOpenGLException("GL_ARB_vertex_buffer_object");
        }
        if(!extensions.Contains("GL_ARB_texture_compression")) {
          throw new BadOpenGLException("GL_ARB_texture_compression");
        }
        if(!extensions.Contains("GL_ARB_fragment_program")) {
          throw new BadOpenGLException("GL_ARB_fragment_program");
        }
        if(CommandLine.Args.IndexOf("-novsync") != -1)
          throw new Exception(
            "Turning off vsync is supported on Windows only");
      }
      GlShaderHelper.Compile(OpenGlES);

      // Six indices per four vertices. On ES each quad is two triangles (0,1,3) and (1,2,3), so
      // the second quad gets 4,5,7,5,6,7. The desktop path writes four indices per quad (0,1,2,3),
      // filling the same length with more quads.
      ushort[] indexes = new ushort[RenBuffer.__maxvertexcount * 3 / 2];
      int i = 0;
      ushort indexbase = 0;
      if(OpenGlES)
        while(i < indexes.Length) {
          indexes[i] = indexbase;
          indexes[i + 1] = (ushort)(indexbase + 1);
          indexes[i + 2] = (ushort)(indexbase + 3);
          indexes[i + 3] = (ushort)(indexbase + 1);
          indexes[i + 4] = (ushort)(indexbase + 2);
          indexes[i + 5] = (ushort)(indexbase + 3);
          i += 6;
          indexbase += 4;
        }
      else
        while(i < indexes.Length) {
          indexes[i] = indexbase;
          indexes[i + 1] = (ushort)(indexbase + 1);
          indexes[i + 2] = (ushort)(indexbase + 2);
          indexes[i + 3] = (ushort)(indexbase + 3);
          i += 4;
          indexbase += 4;
        }
      // The array is pinned for the upload; the byte size is two per ushort index.
      fixed(ushort* pindexes = indexes) {
        Gl.glGenBuffersARB(1, out _indexes);
        Gl.glBindBufferARB(OpenGL.Gl.GL_ELEMENT_ARRAY_BUFFER_ARB, _indexes);
        Gl.glBufferDataARB(OpenGL.Gl.GL_ELEMENT_ARRAY_BUFFER_ARB, 2 * indexes.Length,
                           new IntPtr(pindexes), OpenGL.Gl.GL_STATIC_DRAW_ARB);
      }

      // Blocks until the loader thread reports whether it has a context.
      PrepareOpenGl();

      // Later resizes request a render; the first call does not, because no engine is set yet.
      _c.SizeChanged += () => _Resized(true);
      _Resized(false);
    }

    /// <summary>
    /// Sets fixed 2D state: blending on, depth writes and depth, stencil, scissor, cull and dither
    /// tests off. Each call also starts a new loader thread and waits for its report.
    /// </summary>
    public void PrepareOpenGl() {
      if(!OpenGlES)
        Gl.glEnable(OpenGL.Gl.GL_TEXTURE_2D);
      Gl.glEnable(OpenGL.Gl.GL_BLEND);
      Gl.glDepthMask(0);
      Gl.glDisable(OpenGL.Gl.GL_CULL_FACE);
      Gl.glDisable(OpenGL.Gl.GL_DITHER);
      Gl.glDisable(OpenGL.Gl.GL_DEPTH_TEST);
      Gl.glDisable(OpenGL.Gl.GL_STENCIL_TEST);
      Gl.glDisable(OpenGL.Gl.GL_SCISSOR_TEST);
      Log.WriteDebug("Maximum OpenGl texture size is {0}",
                     OpenGlTexture.MaxTextureSize);

      // Resets the cached texture binding.
      State.Texture = 0;

      new Thread(_textureloaderthread) {IsBackground = true}.Start();
      _textureloadingthreadare.WaitOne();
    }

    /// <summary>
    /// If no second context can be made, the thread records false, releases the waiter, detaches
    /// and ends. Otherwise it keeps the queue lock for its lifetime, runs every queued callback,
    /// logs any exception so one failed load does not stop the thread, then Monitor.Wait gives up
    /// the lock until pulsed.
    /// </summary>
    void _textureloaderthread() {
      if(!_c.SetSecondContext()) {
        HasTextureLoadingThread = false;
        _textureloadingthreadare.Set();
        BrooNativeMethods.DetachThread();
        return;
      }
      HasTextureLoadingThread = true;
      _textureloadingthreadare.Set();
      lock(_glloadtexturequeue) {
        while(true) {
          Action cb;
          while(_glloadtexturequeue.Dequeue(out cb)) {
            try { cb(); }
            catch(Exception e) {
              Log.WriteWarning(
                "[textureloaderthread] during load: {0}", e);
            }
          }
          Monitor.Wait(_glloadtexturequeue);
        }
      }
    }
    /// <summary>
    /// Enqueue happens first, so the loader finds the item when the pulse wakes it; the pulse needs
    /// the lock, which the loader only releases while waiting.
    /// </summary>
    internal void _textureloaderenqueue(Action cb) {
      _glloadtexturequeue.Enqueue(cb);
      lock(_glloadtexturequeue) Monitor.Pulse(_glloadtexturequeue);
    }

    /// <summary>
    /// Pixel size is the render area times ScaleFactor, with width and height swapped for 90 and
    /// 270. Example: 400x300 at scale 2, rotated 90: w=800, h=600, so the root viewport is 600x800
    /// and the ortho covers 300x400 units. Orientation comes from the engine window when one
    /// exists, else Rotate_0.
    /// </summary>
    void _Resized(bool render) {
      int w, h, tw, th;
      var orientation = _e == null || _e.Window == null ?
        DeviceOrientation.Rotate_0 : _e.Window.Orientation;
      var bounds = _c.RenderAreaSize;
      w = (int)(bounds.Width * _c.ScaleFactor);
      h = (int)(bounds.Height * _c.ScaleFactor);
      switch(orientation) {
      case DeviceOrientation.Rotate_0: tw = w; th = h; break;
      case DeviceOrientation.Rotate_90: tw = h; th = w; break;
      case DeviceOrientation.Rotate_180: tw = w; th = h; break;
      case DeviceOrientation.Rotate_270: tw = h; th = w; break;
      default: throw new InvalidOperationException();
      }
      _rootviewport = new Rectangle(0, 0, tw, th);

      var projection = OrthoProjection(tw / _c.ScaleFactor,
                                       th / _c.ScaleFactor, true);
      // Rotates the projection for the orientation; the translation terms use the unrotated pixel
      // w and h.
      switch(orientation) {
      case DeviceOrientation.Rotate_0: break;
      case DeviceOrientation.Rotate_90: projection *= new GlMatrix(0f, 1f, 0, 0,
                                               -1f, 0f, 0, 0,
                                               0f, 0f, 1f, 0f,
                                               h, 0f, 0f, 1f);
        break;
      case DeviceOrientation.Rotate_180: projection *= new GlMatrix(-1f, 0f, 0, 0,
                                                0f, -1f, 0, 0,
                                                0f, 0f, 1f, 0f,
                                               w, h, 0f, 1f);
        break;
      case DeviceOrientation.Rotate_270: projection *= new GlMatrix(0f, -1f, 0, 0,
                                                1f, 0f, 0, 0,
                                                0f, 0f, 1f, 0f,
                                                0, w, 0f, 1f);
        break;
      default: throw new InvalidOperationException();
      }
      _rootprojection = projection;
      // The cached shader id is reset whenever the projection changes.
      State.Shader = 0;
      // ForceUpdate makes the engine treat the next pass as having work to render.
      if(render)
        _e.ForceUpdate = true;
    }

    /// <summary>
    /// Runs update, render and swap at once, outside the loop; the exit thunk runs even if one of
    /// them throws.
    /// </summary>
    public void ForceRenderImmediately() {
      if(_e.EntryThunk != null) _e.EntryThunk();
      try {
        _e.Update();
        _e.Render();
        End();
      } finally {
        if(_e.ExitThunk != null) _e.ExitThunk();
      }
    }

    /// <summary>
    /// Maps 0..w to -1..1 in x, and 0..h to -1..1, or to 1..-1 when flip is set for a top-left
    /// origin. Example w=400: x=0 gives -1 and x=400 gives 2*400/400-1 = 1. The offsets are the
    /// last four arguments.
    /// </summary>
    public static GlMatrix OrthoProjection(float w, float h, bool flip) {
      return new GlMatrix(2f / w, 0f, 0f, 0f,
                          0f, (flip ? -1 : 1) * 2f / h, 0f, 0f,
                          0f, 0f, 2.8571021E-05f, 0f,
                          -1f, flip ? 1 : -1, -1f, 1f);
    }

    /// <summary>
    /// Also hands the engine to the window.
    /// </summary>
    public Engine Engine { set { _e = value; _c.Engine = _e; } }

    /// <summary>
    /// These three methods pass their arguments straight to OpenGlTexture along with this target.
    /// </summary>
    public DeviceTexture NewAtlasTexture(Engine.GetStreamDelegate imgcb,
      int? w_hint, int? h_hint, bool smooth,
      bool wrap=false, bool premultiplied=false)
    {
      return OpenGlTexture.NewForAtlas(this, imgcb, w_hint, h_hint, smooth,
                                       wrap, premultiplied);
    }
    public DeviceTexture NewFontTexture(ref int w, ref int h) {
      return OpenGlTexture.NewForFont(this, ref w, ref h);
    }
    public void LoadImageIntoTexture(Engine.GetStreamDelegate imgcb,
      int? txwidth, int? txheight, 
      bool smooth, bool wrap, bool premultiplied,
      Engine.TextureNewDelegate newtexturecb, Engine.TextureLoadedDelegate loadcb) {
      OpenGlTexture.LoadFullAsync(this, imgcb, txwidth, txheight,
        smooth, wrap, premultiplied, newtexturecb, loadcb);
    }

    /// <summary>
    /// Starts a frame: scissor off and cached shader, texture and scissor state reset, so no
    /// binding carries over from the last frame.
    /// </summary>
    public void Begin() {
      Gl.glDisable(OpenGL.Gl.GL_SCISSOR_TEST);
      State.Shader = -1;
      State.Texture = 0;
      State.Scissor = Rectangle.All;
      if(_firstrender) {
        Gl.glClear(OpenGL.Gl.GL_COLOR_BUFFER_BIT);
      }
      ClearViewportStack();
    }

    /// <summary>
    /// Every push is recorded, even a repeat, so each PopViewport matches one push; glViewport runs
    /// only when the viewport changes.
    /// </summary>
    public void PushViewport(Rectangle v) {
      _viewportstack.Add(v);
      if(_currentviewport != v) {
        _currentviewport = v;
        Gl.glViewport(_currentviewport.X, _currentviewport.Y,
                      _currentviewport.Width, _currentviewport.Height);
      }
    }

    /// <summary>
    /// With an empty stack RemoveAt throws. After removal the new top, or the root when empty, is
    /// applied if it differs.
    /// </summary>
    public void PopViewport() {
      _viewportstack.RemoveAt(_viewportstack.Count-1);
      Rectangle v;
      if(_viewportstack.Count == 0)
        v = _rootviewport;
      else
        v = _viewportstack[_viewportstack.Count-1];
      if(_currentviewport != v) {
        _currentviewport = v;
        Gl.glViewport(_currentviewport.X, _currentviewport.Y,
                      _currentviewport.Width, _currentviewport.Height);
      }
    }

    /// <summary>
    /// Height in logical units: 800 pixels at scale 2 gives 400.
    /// </summary>
    public int PeekViewportHeight() {
      Rectangle v;
      if(_viewportstack.Count == 0)
        v = _rootviewport;
      else
        v = _viewportstack[_viewportstack.Count-1];
      return (int)(v.Height/_c.ScaleFactor);
    }

    /// <summary>
    /// Drops all pushed viewports and restores the root.
    /// </summary>
    public void ClearViewportStack() {
      _viewportstack.Clear();
      if(_currentviewport != _rootviewport) {
        _currentviewport = _rootviewport;
        Gl.glViewport(_currentviewport.X, _currentviewport.Y,
                      _currentviewport.Width, _currentviewport.Height);
      }
    }

    /// <summary>
    /// Turns a logical rectangle into screen pixels for the window's orientation. Example, 90 with
    /// area width 400 and rect x=10,y=20,w=30,h=40: x=400-10-30=360, swapping gives
    /// x=20,y=360,w=40,h=30, and scale 2 gives 40,720,80,60.
    /// </summary>
    public void TranslateRectToScreen(ref int x, ref int y, ref int w, ref int h) {
      int ox;
      switch(_c.Orientation) {
      case DeviceOrientation.Rotate_90:
        x = _c.RenderAreaSize.Width - x - w;
        ox = x;
        x = y;
        y = ox;
        ox = w;
        w = h;
        h = ox;
        break;
      case DeviceOrientation.Rotate_180:
        x = _c.RenderAreaSize.Width - x - w;
        y = _c.RenderAreaSize.Height - y - h;
        break;
      case DeviceOrientation.Rotate_270:
        y = _c.RenderAreaSize.Height - y - h;
        ox = x;
        x = y;
        y = ox;
        ox = w;
        w = h;
        h = ox;
        break;
      case DeviceOrientation.Rotate_0:
        break;
      default: throw new InvalidOperationException();
      }
      x = (int)(x * _c.ScaleFactor);
      y = (int)(y * _c.ScaleFactor);
      w = (int)(w * _c.ScaleFactor);
      h = (int)(h * _c.ScaleFactor);
    }

    /// <summary>
    /// Swaps buffers and ends first-frame clearing.
    /// </summary>
    public void End() {
      _c.SwapBuffers();
      _firstrender = false;
    }

    /// <summary>
    /// Queues the callback for the loop thread and wakes the loop if it is waiting for an event.
    /// </summary>
    public void Post(ThreadStart cb) {
      _safequeue.Enqueue(cb);
      _c.StopWaitingForEvent();
    }

    /// <summary>
    /// Blocks until the loop thread has run cb. The lock is taken before enqueueing, so the pulse
    /// cannot come before Monitor.Wait releases it; the finally pulses even if cb throws.
    /// </summary>
    public void Send(ThreadStart cb) {
      var waithandle = new object();
      lock(waithandle) {
        _safequeue.Enqueue(() => {
            try {
              cb();
            }
            finally {
              lock(waithandle) Monitor.Pulse(waithandle);
            }
          });
        _c.StopWaitingForEvent();
        Monitor.Wait(waithandle);
      }
    }

    LockFreeQueue<ThreadStart> _safequeue = new LockFreeQueue<ThreadStart>();
    List<UpdateHandler> _framecalls = new List<UpdateHandler>();

    /// <summary>
    /// Drains until empty, including items queued while it runs, and reports whether any ran.
    /// </summary>
    bool ProcessSafeQueue() {
      var processed = false;
      while(true) {
        ThreadStart action;
        if(_safequeue.Dequeue(out action)) {
          action();
          processed = true;
        }
        else
          break;
      }
      return processed;
    }

    SynchronizationContext _syncctx;
    /// <summary>
    /// Frame clock, advanced in one-sixtieth-of-a-second steps; Ticks truncates it.
    /// </summary>
    public double _ticks;

    public long Ticks { get { return (long)_ticks; } }

    /// <summary>
    /// Installs a synchronization context over this object's Post and Send once per thread object,
    /// then loops forever.
    /// </summary>
    public void GuiMainLoop() {
      if(_syncctx == null) {
        _syncctx = new ISendPostSynchronizationContext(this);
        SynchronizationContext.SetSynchronizationContext(_syncctx);
      }
      _ticks = _e.Timers.GetTicks();
      var mainwatch = new System.Diagnostics.Stopwatch();
      var safewatch = new System.Diagnostics.Stopwatch();
      var timerswatch = new System.Diagnostics.Stopwatch();
      var framecallswatch = new System.Diagnostics.Stopwatch();
      var updatewatch = new System.Diagnostics.Stopwatch();
      var renderwatch = new System.Diagnostics.Stopwatch();
      var swapwatch = new System.Diagnostics.Stopwatch();
      var gui_mainloop_watch = new System.Diagnostics.Stopwatch();
      var waitforeventwatch = new System.Diagnostics.Stopwatch();
      var fpswatch = new System.Diagnostics.Stopwatch();
      for(;;) {
        fpswatch.Restart();
        var didrender = false;
        if(_e.EntryThunk != null) _e.EntryThunk();
        long remaining = 0;
        try {
          mainwatch.Restart();
          _c.Spin();
          mainwatch.Stop();
          safewatch.Restart(); ProcessSafeQueue(); safewatch.Stop();
          timerswatch.Restart();
          remaining = _e.Timers.Process();
          timerswatch.Stop();
          gui_mainloop_watch.Restart();
          framecallswatch.Restart();
          // A frame call returning false is removed; the index does not advance after a removal,
          // so the next entry is not skipped.
          for(var n = 0; n < _framecalls.Count;) {
            if(!_framecalls[n](Ticks))
              _framecalls.RemoveAt(n);
            else
              ++n;
          }
          framecallswatch.Stop();
          // Nothing updates while the window is hidden; a render happens only if Update reported
          // work or frame calls remain.
          if(_c.Visible) {
            updatewatch.Restart();
            var processed = _e.Update();
            updatewatch.Stop();
            if(processed || _framecalls.Count > 0) {
              renderwatch.Restart();
              _e.Render();
              renderwatch.Stop();
              didrender = true;
            }
          }
        }
        finally {
          if(_e.ExitThunk != null) _e.ExitThunk();
        }
        gui_mainloop_watch.Stop();
        fpswatch.Stop();
        // After a render, End swaps. Otherwise it waits up to the time until the next timer, minus
        // the time this pass took.
        if(didrender) {
          swapwatch.Restart();
          End();
          swapwatch.Stop();
        }
        else {
          waitforeventwatch.Restart();
          _c.WaitForEvent(
            (int)(remaining - gui_mainloop_watch.ElapsedMilliseconds));
          waitforeventwatch.Stop();
          swapwatch.Reset();
        }
        // Catches the frame clock up to the timer clock. Example, 1000 ticks per second: steps are
        // 16.67, so from 0 with the clock at 40 it takes three steps to 50.
        while(_ticks < _e.Timers.GetTicks()) {
          _ticks += _e.Timers.GetOneSecondInTicks()/60d;
        }
      }
    }

    /// <summary>
    /// Each registered handler is called every pass with Ticks until it returns false.
    /// </summary>
    public void RegisterFrameCall(UpdateHandler cb) {
      _framecalls.Add(cb);
    }

    public void DeregisterFrameCall(UpdateHandler cb) {
      _framecalls.Remove(cb);
    }

    /// <summary>
    /// The interface forms wrap the callback and its state into a ThreadStart and reuse Post and
    /// Send.
    /// </summary>
    void ISendPost.Post(SendOrPostCallback d, object state) {
      Post(() => d(state));
    }

    void ISendPost.Send(SendOrPostCallback d, object state) {
      Send(() => d(state));
    }

    internal struct MSG {
      public uint hwnd;
      public uint message;
      public uint wParam;
      public uint lParam;
      public uint time;
      public POINT pt;
    }

    internal struct POINT {
      public int x;
      public int y;
    }
  }
}
