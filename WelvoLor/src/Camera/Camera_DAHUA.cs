using System;

using NetSDKCS;

namespace WelvoLor
{
    /// <summary>
    /// Camera type 1: logs in to the network camera through NetSDKCS and shows its live view in a window.
    /// </summary>
    public static class Camera_DAHUA
    {
        public class DataInput
        {
            public string UserName;
            public string UserPassword;
            public string UserIP;
            public ushort UserPort;
        }

        /// <summary>
        /// Logs in with the input's address and credentials and starts the live view in the window.
        /// </summary>
        /// <returns>The login handle, IntPtr.Zero on failure (nothing stays open then).</returns>
        public static IntPtr Login(DataInput input, IntPtr window)
        {
            IntPtr login = NetDevice.Login(input.UserIP, input.UserPort, input.UserName, input.UserPassword);
            if (login == IntPtr.Zero || NetDevice.StartLiveView(login, window) != IntPtr.Zero) return login;
            NetDevice.Logout(login);
            return IntPtr.Zero;
        }

        /// <summary>
        /// Ends the login and its live view.
        /// </summary>
        public static void Logout(IntPtr login)
        {
            NetDevice.Logout(login);
        }
    }
}
