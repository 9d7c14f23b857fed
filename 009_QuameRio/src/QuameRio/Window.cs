/*
 * Defines the platform window contract: lifecycle and display-state commands, text and password
 * entry overlays, geometry and visibility with change events, pointer, key, shortcut and wake-up
 * events, and closing and drag-drop handlers set through setter methods rather than events.
 * Shortcut registration and screenshots round it out.
 */
using System;
using Base;
using System.Threading;
using Zendazo;

namespace QuameRio {
    public interface Window {
        void Show ();
        void Hide ();
        void Close ();
        void ForceClose ();
        void BringToFront();
        void SendToBack ();
        void FullScreen();
        void Maximize();
        void Minimize();
        void Restore();
        void MinimizeToTray ();
        bool StartFullScreen { set; }
        void ShowMaximized ();
        bool IsFullScreen { get;}
        bool IsMaximized { get; }
        bool IsMinimized { get; }
        bool ShowCursor { set; }
        /// <summary>
        /// cb is a SubmitWindowInputHandler, so it receives a string and an InputSubmitType;
        /// realtimecb is a WindowInputHandler and receives only a string.
        /// </summary>
        void ShowTextInput (Color bg, Color fg, bool multiline, int maxchars,
                            Point p, Size s, string str, int relativefontsize,
                            bool userinitiated, bool hasnext, bool hasprevious,
                            SubmitWindowInputHandler cb,
                            WindowInputHandler realtimecb);
        void HideTextInput();
        void CommitTextInput ();
        void ChangeTextInput(Point? p, Size? s);
        /// <summary>
        /// Takes the same parameters as ShowTextInput except multiline, with the same two callback
        /// types in the same positions.
        /// </summary>
        void ShowPasswordInput (Color bg, Color fg, int maxchars,
                                Point p, Size s, string str, int relativefontsize,
                                bool userinitiated, bool hasnext, bool hasprevious,
                                SubmitWindowInputHandler cb,
                                WindowInputHandler realtimecb);
        void HidePasswordInput();
        void CommitPasswordInput ();
        void ChangePasswordInput(Point? p, Size? s);
        float ScaleFactor { get; }
        float NativeScaleFactor { get; }
        bool IsRectangleOnDesktop (Point upperleft, Size size);

        Size PrimaryScreenSize { get; }

        void ShowDirectoryChooser (string title_text, string start_path, DirectoryChooserDelegate dismissed);

        void SetStatusBarStyle (string style);

        Size MinimumSize { set; }
        Size MaximumSize { set; }
        Size WindowSize { get; set; }
        Size RenderAreaSize { get; }
        Padding Padding { get; }
        event System.Action SizeChanged;

        Point Location { get; set; }
        /// <summary>
        /// ThreadStart here is only a parameterless void delegate type; raising this event does not
        /// start a thread.
        /// </summary>
        event ThreadStart LocationChanged;

        bool Visible { get; }
        event ThreadStart VisibleChanged;

        string Title { set; }

        event MouseClickHandler PrimaryMouseDown;
        event MouseClickHandler PrimaryMouseMove;
        event MouseClickHandler PrimaryMouseUp;
        event MouseClickHandler SecondaryMouseClick;
        event MouseWheelHandler MouseWheel;
        event ThreadStart MouseEnter;
        event ThreadStart MouseLeave;
        /// <summary>
        /// KeyPressHandler returns bool, and a plain invoke of a multicast delegate yields only the
        /// last subscriber's result.
        /// </summary>
        event KeyPressHandler KeyPress;
        event ThreadStart Closed;
        event ShortcutHandler Shortcut;
        event System.Action WakeUp;

        DeviceOrientation Orientation { get; }
        CursorType Cursor { set; }

        void SetIsOkToCloseHandler (WindowClosingHandler handler);

        /// <summary>
        /// Registers three separate callbacks in one call: the acceptance check, the enter/exit
        /// notice and the drop handler.
        /// </summary>
        void SetDragDropHandlers (DragDropIsOkHandler isokhandler, DragDropEnterExitHandler enterexithandler, DragDropDroppedHandler droppedhandler);

        void Init();

        /// <summary>
        /// Returns an object handle that RenameShortcut later takes back to identify the shortcut.
        /// </summary>
        object AddShortcut(string name, string key);
        void RenameShortcut(object shortcut, string name);

        byte[] TakeScreenshot ();

        DeviceClass DeviceClass { get; }
    }
}
