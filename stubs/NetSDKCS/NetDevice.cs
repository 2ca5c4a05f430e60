// Stand-in for NetSDKCS, the SDK of network camera type 1 (login port 37777), which cannot be had
// here. The camera is a device: Login succeeds only when a TCP connection to the camera's address
// and port succeeds, and that connection is the session until Logout, which also ends the session's
// live views. No video is decoded: a live view paints a plain "no video" frame into the window and
// paints it again every second. Handles are opaque; IntPtr.Zero means failure.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace NetSDKCS
{
    public static class NetDevice
    {
        private const int ConnectTimeout = 3000;
        private static readonly Dictionary<IntPtr, TcpClient> sessions = new Dictionary<IntPtr, TcpClient>();
        private static readonly Dictionary<IntPtr, List<Timer>> views = new Dictionary<IntPtr, List<Timer>>();
        private static int lastHandle;

        /// <summary>Logs in to the device at ip:port. Returns the login handle, or IntPtr.Zero when the device cannot be reached.</summary>
        public static IntPtr Login(string ip, ushort port, string userName, string password)
        {
            TcpClient client = new TcpClient();
            try
            {
                if (!client.ConnectAsync(ip, port).Wait(ConnectTimeout)) throw new TimeoutException();
            }
            catch (Exception)
            {
                client.Close();
                return IntPtr.Zero;
            }
            lock (sessions)
            {
                IntPtr login = new IntPtr(++lastHandle);
                sessions[login] = client;
                views[login] = new List<Timer>();
                return login;
            }
        }

        /// <summary>Starts a live view of the logged-in device in the window. Returns the view handle, or IntPtr.Zero for an unknown login.</summary>
        public static IntPtr StartLiveView(IntPtr login, IntPtr window)
        {
            lock (sessions)
            {
                if (!sessions.ContainsKey(login)) return IntPtr.Zero;
                Timer timer = new Timer { Interval = 1000 };
                timer.Tick += (sender, e) => PaintNoVideo(window);
                views[login].Add(timer);
                PaintNoVideo(window);
                timer.Start();
                return new IntPtr(++lastHandle);
            }
        }

        /// <summary>Ends the login's live views and closes its session; false for an unknown login.</summary>
        public static bool Logout(IntPtr login)
        {
            lock (sessions)
            {
                TcpClient client;
                if (!sessions.TryGetValue(login, out client)) return false;
                views[login].ForEach(timer => timer.Dispose());
                views.Remove(login);
                sessions.Remove(login);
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
