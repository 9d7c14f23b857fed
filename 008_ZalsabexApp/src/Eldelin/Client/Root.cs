/*
 * Builds the client's root object for this app on top of RootBase and exposes the settings and
 * native calls the UI binds to. The constructor records the instance in the static Instance field,
 * wires the window's drag-and-drop handlers and title, and loads the persisted fullscreen and
 * orientation settings. The fullscreen and orientation properties write the stored setting, then
 * apply it through the window or the native library, then raise NotifyChanged. Dropped entries
 * whose text starts with one of two URL schemes go to _ParseBackToAppUrl.
 */
using System;
using System.Runtime.InteropServices;
using Base;
using Zendazo;
using QuameRio;

namespace Eldelin.Client
{
    public class Root : RootBase
    {
        #region Variables

        /// <summary>
        /// Assigned in the constructor, so it refers to the most recently constructed Root.
        /// </summary>
        public static Root Instance;

        /// <summary>
        /// Persisted fullscreen flag, read by ShowWindow and by property_is_fullscreen.
        /// </summary>
        EldelinSettings prop_is_fullscreen;
        EldelinSettings prop_orientation;
        #endregion

        #region Methods -- Android specific

        /// <summary>
        /// Entry points into the native "zalsabex" library, resolved by name when first called.
        /// </summary>
        [DllImport("zalsabex", EntryPoint = "SetOrientation")]
        private static extern  void SetOrientation(string orientation);
        [DllImport("zalsabex", EntryPoint = "MoveTaskToBack")]
        private static extern void MoveTaskToBack();

        [DllImport("zalsabex", EntryPoint = "EnableRAATServer")]
        private static extern int EnableRAATServer();

        [DllImport("zalsabex", EntryPoint = "DisableRAATServer")]
        private static extern int DisableRAATServer();

        [DllImport("zalsabex", EntryPoint = "GetRAATServerIsEnabled")]
        private static extern int GetRAATServerIsEnabled();

        public bool property_supports_android_raatserver_enabled
        {
            get
            {
                // Reads a feature flag and yields false when it is unset.
                return (Bits.Get("zalsabex.client.android_raatserver_setting").GetBool(false));
            }
        }

        public bool property_android_raatserver_enabled
        {
            get
            {
                // The native call returns an int, so any nonzero value counts as enabled.
                return (GetRAATServerIsEnabled() != 0);
            }
        }

        /// <summary>
        /// The int results of the native enable and disable calls are ignored, so NotifyChanged is
        /// raised whether or not the switch took effect.
        /// </summary>
        public void method_set_android_raatserver_enabled(bool v)
        {
            if ( v == true )
                EnableRAATServer();
            else
                DisableRAATServer();
            NotifyChanged(this);
        }

        #endregion
        #region Constructors

        public Root(string branding, bool isroonessentials, Window w, Engine e, LoadContext lc) : base(branding, isroonessentials, w, e, lc)
        {
            Instance = this;

            // The acceptance handler says yes to every drop, and the drop handler decides what to
            // act on.
            Window.SetDragDropHandlers(ev_dragdrop_is_ok, null, ev_dragdrop_dropped);
            Window.Title = "MilaTor - v" + Eldelin.Debug.Version.DisplayValue;
            Window.Closed += ()=> { var d = Utils.IsDevEnvironment; };

            prop_is_fullscreen = EldelinSettings.Get("fullscreen");
            prop_orientation = EldelinSettings.Get("orientation");
        }

        public void ShowWindow()
        {
            Window.Show();
            Window.BringToFront();

            // The stored fullscreen preference is applied again each time the window is shown.
            if (prop_is_fullscreen.Bool)
                Window.FullScreen();
        }
        #endregion
        #region Properties

        public bool property_is_fullscreen
        {
            get{ return(prop_is_fullscreen.Bool); }
            set
            {
                // Acts only when the state actually changes, so setting the current value makes no
                // window call and raises no change notification.
                if(value && !prop_is_fullscreen.Bool)
                {    
                    prop_is_fullscreen.Bool = value;
                    Window.FullScreen();
                    NotifyChanged(this);
                }
                else if(!value && prop_is_fullscreen.Bool)
                {
                    prop_is_fullscreen.Bool = value;
                    Window.Restore();
                    NotifyChanged(this);
                }
            }
        }

        public string property_orientation
        {
            get
            {
                // An unset orientation reads as "Device", but the setter compares against the raw
                // stored value. Setting "Device" while nothing is stored therefore still counts as
                // a change and calls the native SetOrientation.
                return (prop_orientation.String ?? "Device");
            }
            set
            {
                if (value != prop_orientation.String)
                {
                    // The setting is persisted before the native call and the notification.
                    prop_orientation.String = value;
                    Eldelin.Client.Root.SetOrientation(value);
                    NotifyChanged(this);
                }
            }
        }
        #endregion

        #region Menu support

        public void method_move_task_to_back()
        {
            MoveTaskToBack();
        }
        #endregion

        #region Event handlers

        public bool ev_dragdrop_is_ok(string[] paths_or_urls)
        {
            return true;
        }

        public bool ev_dragdrop_dropped(string[] paths_or_urls)
        {
            bool ret = false;

            // Every entry is logged and checked, and each one with a matching scheme is parsed in
            // order. The method returns true if at least one entry matched.
            foreach (var path in paths_or_urls)
            {
                Log.WriteInfo("[dragdrop] DROPPED {0}", path);

                if(path.ToLower().StartsWith("zalsabex://") ||  path.ToLower().StartsWith("roonessentials://"))
                { 
                    _ParseBackToAppUrl(path);
                    ret = true;
                }
            }

            return ret;
        }
        #endregion
    }
}
