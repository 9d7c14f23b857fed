/*
 * Starts the application from a script file. It creates the OpenGL device target and window, loads
 * the bindings assembly, and finds the script in the resource search paths. It then builds the
 * script context on a thread-pool thread while the engine is created on the calling thread, and
 * finally wires the engine, load context and global script objects into that context.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Reflection;

using Base;

using QuameRio;


namespace Zendazo
{
	public class SplashInfo
	{
		public readonly string File;
		public readonly int X;
		public readonly int Y;
		public readonly int Width;
		public readonly int Height;

		public SplashInfo(string file, int x, int y, int w, int h)
		{
			this.X = x;
			this.Y = y;
			this.Width = w;
			this.Height = h;
			this.File = file;
		}
	}

	public class BrooLoader
	{
		/// <summary>
		/// Returns false with err set only when the script file is not found; a failure while
		/// building the script context is rethrown wrapped instead.
		/// </summary>
		public static bool Load(
			bool rendertrace,
			string brooxfile, 
			string bindingsdllfile, 
			string atlasname, 
			out Engine engine, 
			out Window window, 
			out LoadContext loadcontext,
			out string err)
		{
			engine = null;
			window = null;
			loadcontext = null;
			err = null;

			PT.Start("BrooLoader.Load");

			PT.Start("Creating OpenGL Device Target");
			var dt = new DeviceTarget(out window);
			PT.End();

			PT.Start("Loading Binding Assembly");
			var bindingsasm = Assembly.LoadFrom(bindingsdllfile);
			PT.End();

			PT.Start("Resolving broox path");
			var brooxpath = (string)null;
			// Paths are tried in order and the first existing match wins.
			foreach(var prefix in Utils.ResourceSearchPaths)
			{
				if (File.Exists(Path.Combine(prefix, brooxfile)))
				{
					brooxpath = Path.Combine(prefix, brooxfile);
					break;
				}
			}

			if (brooxpath == null)
			{
				err = string.Format("File not found: {0} -- we searched: {1}", brooxfile, string.Join(";", Utils.ResourceSearchPaths));
				// Two Ends close both the path-resolution and the outer timing sections before the
				// early return.
				PT.End();
				PT.End();
				return false;
			}
			PT.End();

			ZendazoContext cx = null;
			var bce = (Exception)null;

			using(var mre = new ManualResetEvent(false))
			{
				ThreadPool.QueueUserWorkItem(_ =>
					{
						try
						{
							PT.Start("Constructing Script Context");
							var file = File.Open(brooxpath, FileMode.Open, FileAccess.Read, FileShare.Read);
							cx = new ZendazoContext(file, new string[]{"QuameRio"}, bindingsasm);
							PT.End();
						}
						catch(Exception e)
						{
							bce = e;
						}
						finally
						{
							// Signalled in finally so WaitOne returns whether construction
							// succeeded or threw.
							mre.Set();
						}
					}
				);

				PT.Start("creating Engine");
				engine = new Engine(dt, window);
				engine.RenderTrace = rendertrace;
				PT.End();

				PT.Start("waiting for script context");
				// Engine creation and script parsing overlap; cx and bce are read only after this
				// wait.
				mre.WaitOne();
				if (bce != null)
					throw new Exception("failed to create script context", bce);
				if (cx == null)
					throw new InvalidOperationException();
				loadcontext = new LoadContext(engine, cx, null);
				loadcontext.LoadAtlasByName(atlasname);
				PT.End();
			}

			PT.Start("setting up script context");
			cx.InjectDependency("engine", engine);
			cx.InjectDependency("loadcontext", loadcontext);
			cx.GlobalScope.Set("ui", new UiScriptObject(loadcontext));
			cx.GlobalScope.Set("os", new OsScriptObject(engine));
			cx.GlobalScope.Set("droo", new Droo(loadcontext));
			cx.GlobalScope.Set("broo", cx);
			PT.End();

			PT.End();

			return true;
		}
	}
}
