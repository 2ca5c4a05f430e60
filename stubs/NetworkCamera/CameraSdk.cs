// Stand-in for the SDK of network camera type 0 (login port 8000), which cannot be had here. The
// camera is a device: Login succeeds only when a TCP connection to the camera's address and port
// succeeds, and that connection is the session until Logout. No video is decoded: the live view
// paints a plain "no video" frame into the window and paints it again every second until it stops.
// Handles are whole numbers; -1 means failure.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace NetworkCamera
{
    public static class CameraSdk
    {
        private const int ConnectTimeout = 3000;
        private static readonly Dictionary<int, TcpClient> sessions = new Dictionary<int, TcpClient>();
        private static readonly Dictionary<int, Timer> views = new Dictionary<int, Timer>();
        private static int lastHandle;

        /// <summary>Logs in to the camera at ip:port. Returns the user id, or -1 when the camera cannot be reached.</summary>
        public static int Login(string ip, ushort port, string userName, string password)
        {
            TcpClient client = new TcpClient();
            try
            {
                if (!client.ConnectAsync(ip, port).Wait(ConnectTimeout)) throw new TimeoutException();
            }
            catch (Exception)
            {
                client.Close();
                return -1;
            }
            lock (sessions)
            {
                sessions[++lastHandle] = client;
                return lastHandle;
            }
        }

        /// <summary>Starts the live view of a logged-in camera in the window. Returns the view handle, or -1 for an unknown user id.</summary>
        public static int StartPreview(int userId, IntPtr window)
        {
            lock (sessions)
            {
                if (!sessions.ContainsKey(userId)) return -1;
                Timer timer = new Timer { Interval = 1000 };
                timer.Tick += (sender, e) => PaintNoVideo(window);
                views[++lastHandle] = timer;
                PaintNoVideo(window);
                timer.Start();
                return lastHandle;
            }
        }

        /// <summary>Ends a live view; false for an unknown view handle.</summary>
        public static bool StopPreview(int realHandle)
        {
            lock (sessions)
            {
                Timer timer;
                if (!views.TryGetValue(realHandle, out timer)) return false;
                views.Remove(realHandle);
                timer.Dispose();
                return true;
            }
        }

        /// <summary>Closes the session with the camera; false for an unknown user id.</summary>
        public static bool Logout(int userId)
        {
            lock (sessions)
            {
                TcpClient client;
                if (!sessions.TryGetValue(userId, out client)) return false;
                sessions.Remove(userId);
                client.Close();
                return true;
            }
        }

        private static void PaintNoVideo(IntPtr window)
        {
            try
            {
                using (Graphics g = Graphics.FromHwnd(window))
                using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    g.Clear(Color.Black);
                    g.DrawString("No video", SystemFonts.DefaultFont, Brushes.Gray, g.VisibleClipBounds, centre);
                }
            }
            catch (Exception) { } // the window has gone
        }
    }
}
