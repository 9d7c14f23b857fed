/*
 * Starts the application. It configures the thread pool, initializes the common app services,
 * image cache and language, and starts the local broker on a background task. It then loads the UI
 * and exits with code 1 if loading fails. Root is created in a callback posted to the engine's
 * device target, then the GUI main loop runs. The broker task and the UI callback hand over the
 * broker through a lock-guarded pair of static fields: whichever side finishes second passes the
 * broker to Root, on the thread that created Root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

using Zendazo;
using QuameRio;
using Base;

namespace Eldelin
{
    using Client;

    public static class Application
    {
        [STAThread]
        public static void Main(string[] args)
        {
            ZalsabexMain(args);
        }

        public static void ZalsabexMain(string[] args)
        {
            // In the dev environment the minimum is raised one step at a time, t = 1 to 19, ending
            // at 19 worker and 19 I/O threads. Otherwise it is set directly to 32 and 64. The
            // maximum is set first because SetMinThreads rejects values above the current maximum.
            if (Utils.IsDevEnvironment) {
                ThreadPool.SetMaxThreads(800, 128);

                for (int t = 1; t < 20; t += 1)
                {
                    ThreadPool.SetMinThreads(t, t);
                }
            }
            else {
                ThreadPool.SetMaxThreads(800, 128);
                ThreadPool.SetMinThreads(32, 64);
            }

            // Only the presence of the "perftimers" switch is checked, not its value.
            if (EldelinCommandLine.Get("perftimers") != null)
                PT.Enabled = true;

            // The matching End call comes inside the posted UI callback, after root.Initialize.
            PT.Start("main");

            ApplicationCommon.Init(null, "com.zalsabex.mobile", "Zalsabex");
            Updater.Instance.Product = "MilaTor";

            // Falls back to "Zalsabex" when the startup exe path is null.
            Base.Utils.SetApplicationName(Path.GetFileNameWithoutExtension(Base.Utils.ApplicationStartupExePath ?? "Zalsabex"), "Zalsabex");

            ApplicationCommon.Init2(null, false, "");

            ImageCache.Initialize(PathUtils.Combine(Utils.GetLocalApplicationDataDirectory(), "Cache", "brooimages"), 512);

            var prop_selectedlang = new EldelinSettings("selected_language");
            string broolang;
            var pickedlang = ApplicationCommon.PickLanguageBrooX(prop_selectedlang, out broolang);

            // The language picked here is captured, and a language saved later is persisted to the
            // selected_language setting.
            Engine.GetDefaultLanguage = () => { return broolang; };
            Engine.SaveDefaultLanguage = name => { prop_selectedlang.String = name; Kart.LogState(196u, name, false); };

            //-- Start the broker as a background task
            AwaitableBackgroundWork.Start(() =>
            {
                BrokerMessagesCore.Init();
                PT.Start("Start Broker");
                var boc = new Eldelin.Broker.Api.BrokerConfig(Broker.Api.AppType.Mobile)
                {                        
                    AdditionalImagesSupported = false,
                    AnalysisSupported = false,
                    ImagesDirectoryName = ".images_1",
                    DeviceType = Broker.Api.DeviceType.MilaTor,
                    UpdateMetadataSupported = true,
                    SoodSupported = true,
                    ServerSupported = false,
                    ServerDefault = false,
                    IHeartRadioSupported = false,
                    DeezerSupported = false,
                    RhapsodySupported = false,
                    TuneInSupported = false,
                    TidalSupported = Utils.IsDevEnvironment, // only use in dev environment
                    BrokerDiscoveryServiceId = Broker.Api.BrokerConfig.ZalsabexDiscoveryServiceId,
                    BrokerMachineType = Broker.Api.BrokerConfig.ZalsabexMachineType
                };

                ZalsabexPush.InitInstance("broker", boc.UniqueId.ToString(), ZalsabexPush.CreateDefaultPushInfo());
                Broker.Modules.Core.Create(boc);
                Broker.Modules.Core.Init();
                ZalsabexPushCommonHelpers.InitInstance(ZalsabexPush.Instance);
                ZalsabexPush.Instance.Start(10000);

                PT.End();
                // Under the lock, the broker is published and then delivered if the UI callback
                // has already installed a deliverer. The UI callback does the reverse under the
                // same lock, so exactly one side performs the delivery.
                lock (_localbrokerinitlock)
                {
                    _localbroker = Broker.Modules.Core.Api;
                    if (_deliverlocalbroker != null)
                        _deliverlocalbroker(_localbroker);
                }

            });
            

            RealTime.Initialize();

            PT.Start("process reaper");
            Base.ChildProcess.ProcessReaper = new StandaloneProcessReaper();
            ChildProcessBits.Init();
            PT.End();

            var engine = default(Engine);
            var window = default(Window);
            var loadcontext = default(LoadContext);
            var loadResult = default(string);
            bool ok = false;

            try {

                var exepath = Base.Utils.ApplicationStartupExePath ?? "MilaTor.exe";
                // For example, "/app/MilaTor.exe" gives "/app/MilaTor.bindings.dll".
                var bindingspath = Path.Combine(Path.GetDirectoryName(exepath), Path.GetFileNameWithoutExtension(exepath) + ".bindings.dll");

                ok = BrooLoader.Load(EldelinCommandLine.Get("rendertrace") != null,
                                    pickedlang, bindingspath,
                                    "ui",
                                    out engine, out window, out loadcontext, out loadResult);

            }
            catch (Exception ex)
            {
                // Reports the innermost exception's text, and ok stays false, so the exit below
                // runs.
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }

                loadResult = ex.ToString();
            }

            if (!ok)
            {
                Debug.WriteError("Failed to load ui: " + (loadResult ?? "unknown error"));
                Utils.Exit(1);
            }

            if (EldelinCommandLine.Get("layouttrace") != null)
                engine.LayoutTrace = true;

            // Root and all window work are created inside this callback, which runs on the
            // engine's device target.
            engine.DeviceTarget.Post
            (() =>
            {     
                QuameRio.TextAdapter.GetAvailableCapabilities = () =>
                {
                    return new Tuple<string, string>[] { Tuple.Create("OpenGL Capabilities", engine.DeviceTarget.CapabilitiesString) };
                };
                Broker.Api.Root localbroker;
                var root = new Root("Zalsabex", Utils.IsDevEnvironment, window, engine, loadcontext);

                root.Initialize(false);

                PT.End();

                window.StartFullScreen = false;

                var callingthread = CallingThread.Current;

                lock (_localbrokerinitlock)
                {
                    localbroker = _localbroker;

                    // The deliverer posts to the thread that created Root, so root.Broker is
                    // assigned there even when the broker task invokes it from its own thread.
                    _deliverlocalbroker = l => callingthread.Post(() => root.Broker = l);

                    if (localbroker != null)
                        _deliverlocalbroker(localbroker);
                }

                PT.Start("ShowWindow");

                // Declared as null first so the lambda can refer to itself. When called from
                // another thread it re-posts itself to the calling thread instead of touching the
                // window.
                Action bringWindowForegroundHandler = null;
                bringWindowForegroundHandler = () =>
                {
                    if (callingthread.IsInvokeRequired)
                    {
                        callingthread.Post(bringWindowForegroundHandler);
                    }
                    else 
                    {
                        window.ShowMaximized();                        
                        window.BringToFront();
                        PT.End();
                    }
                };

                bringWindowForegroundHandler();

                TabletNotification.Initialize(root);

            });

            engine.GuiMainLoop();
        }

        /// <summary>
        /// Guards the two fields below, which the broker task and the UI callback each read and
        /// write.
        /// </summary>
        private static object _localbrokerinitlock = new object();
        /// <summary>
        /// Installed only by the UI callback, and invoked by whichever side finishes second.
        /// </summary>
        private static Action<Broker.Api.Root> _deliverlocalbroker;
        /// <summary>
        /// Set only by the background broker task.
        /// </summary>
        private static Broker.Api.Root _localbroker;
    }
}
