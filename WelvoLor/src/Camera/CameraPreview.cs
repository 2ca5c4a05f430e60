using System;

using NetworkCamera;

namespace WelvoLor
{
    /// <summary>
    /// Camera type 0: logs in to the network camera and shows its live view in a window.
    /// </summary>
    public class CameraPreview
    {
        public class DataInput
        {
            public string UserName;
            public string UserPassword;
            public string UserIP;
            public ushort UserPort;
        }

        /// <summary>The login of the last Preview; -1 while there is none.</summary>
        public int m_lUserID = -1;
        /// <summary>The live view of the last Preview; -1 while there is none.</summary>
        public int m_lRealHandle = -1;

        /// <summary>
        /// Logs in with the input's address and credentials and starts the live view in the window.
        /// </summary>
        /// <returns>Whether the camera shows; on false nothing stays open.</returns>
        public bool Preview(DataInput input, IntPtr window)
        {
            m_lUserID = CameraSdk.Login(input.UserIP, input.UserPort, input.UserName, input.UserPassword);
            if (m_lUserID < 0) return false;
            m_lRealHandle = CameraSdk.StartPreview(m_lUserID, window);
            if (m_lRealHandle >= 0) return true;
            CameraSdk.Logout(m_lUserID);
            m_lUserID = -1;
            return false;
        }

        /// <summary>
        /// Ends the live view and the login given by their handles.
        /// </summary>
        public void Stop(int userId, int realHandle)
        {
            CameraSdk.StopPreview(realHandle);
            CameraSdk.Logout(userId);
        }
    }
}
