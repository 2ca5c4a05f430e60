/*
 * Holds static state that every MainForm instance shares: an integer that starts at -1, a lock
 * object and a parameterless void delegate type.
 */
using System.Windows.Forms;
using NetSDKCS;
using NanoradarLib;
using System.Net.Sockets;
using NPlot;
using AForge;
using AForge.Controls;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Runtime.CompilerServices;



namespace WelvoLor
{
    public partial class MainForm : Form
    {
        static int str_UserID = -1;
        /// <summary>
        /// Because the field is static, locking on it serializes across all forms.
        /// </summary>
        static object radarPktListLock = new object();
        internal delegate void RadarEntrustment();
    }
}
