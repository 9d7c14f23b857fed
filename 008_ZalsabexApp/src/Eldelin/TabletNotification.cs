/*
 * Declares the native "zalsabex" entry points for the media playback notification: updating its
 * metadata, image, play state and zone presence, removing it, and registering managed callbacks
 * for transport actions and played files. It also defines the transport action codes and the
 * callback delegate types those registrations take.
 */
using System;
using System.Runtime.InteropServices;

using QuameRio;
using Base;

namespace Eldelin
{
    using Client;

    public static class TabletNotification
    {
        public static void Initialize(RootBase root)
        {
        }

        /// <summary>
        /// The image is passed as a byte array with its length in a separate argument, and
        /// updateImage, playState and transportControls are passed as plain ints.
        /// </summary>
        [DllImport("zalsabex", EntryPoint = "UpdatePlayNotification")]
        private static extern void UpdatePlayNotification(string title, string subTitle, string artist, string album, string track, int updateImage, byte[] image, int imageSize, int playState, int transportControls);

        [DllImport("zalsabex", EntryPoint = "UpdatePlayState")]
        private static extern void UpdatePlayState(int playState);

        [DllImport("zalsabex", EntryPoint = "UpdateHaveZone")]
        private static extern void UpdateHaveZone( bool haveZone);

        [DllImport("zalsabex", EntryPoint = "RemovePlayNotification")]
        private static extern void RemovePlayNotification();

        [DllImport("zalsabex", EntryPoint = "DetachThread")]
        private static extern void DetachThread();

        /// <summary>
        /// A delegate handed to native code must stay referenced on the managed side for as long as
        /// native code may call it, or the garbage collector can reclaim it.
        /// </summary>
        [DllImport("zalsabex", EntryPoint = "RegisterTransportHandler")]
        private static extern void RegisterTransportHandler(TransportHandler handler);

        [DllImport("zalsabex", EntryPoint = "RegisterPlayHandler")]
        private static extern void RegisterPlayHandler(PlayHandler handler);

        /// <summary>
        /// The explicit values fix each action's integer code, so reordering the members does not
        /// change what any code means.
        /// </summary>
        public enum TransportAction
        {
            Play = 0,
            Pause = 1,
            Stop = 2,
            Next = 3,
            Previous = 4,
            PlayPause = 5,
            TransientPause = 6,
            CutVolume = 7,
            RestoreVolume = 8
        }

        private delegate void TransportHandler(int action);

        private delegate void PlayHandler(String file);
    }
}
