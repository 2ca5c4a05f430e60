/*
 * Checks how the program opens and ends camera sessions. A TCP listener on a free loopback port
 * stands in for one camera: it is started when each test object is built and stopped in Dispose,
 * and xUnit builds a new object for each test. Closed reads the camera's end of a session to show
 * that the program has let it go. The network-camera test opens its own listeners on the fixed
 * ports that the main window dials. The USB test follows the player through full screen and back.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AForge.Controls;
using NanoradarLib;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The network cameras against a listener on this machine: a login is a connection to the
    /// camera's address and port, which the stop or logout closes again.
    /// </summary>
    public class CameraTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, so this listener never clashes with the fixed
        /// ports 8000 and 37777 used below.
        /// </summary>
        private readonly TcpListener camera = new TcpListener(IPAddress.Loopback, 0);
        private readonly PictureBox window = new PictureBox();

        public CameraTests()
        {
            camera.Start();
        }

        public void Dispose()
        {
            camera.Stop();
            window.Dispose();
        }

        /// <summary>
        /// Read only after Start, since the port chosen for 0 is known only once the listener is
        /// bound.
        /// </summary>
        private ushort Port { get { return (ushort)((IPEndPoint)camera.LocalEndpoint).Port; } }

        /// <summary>The camera's end of the session; true once the program has closed it.</summary>
        private static bool Closed(Socket session)
        {
            // Receive returns 0 only when the program has closed its end. A session that is still
            // open throws after 3 s instead of blocking the test, and any byte the program sends
            // gives false.
            session.ReceiveTimeout = 3000;
            return session.Receive(new byte[1]) == 0;
        }

        [Theory]
        // The main window logs in to type 0 on port 8000 and type 1 on port 37777 of CameraIP
        // (127.0.0.1 in the shipped settings).
        [InlineData(0, 8000)]
        [InlineData(1, 37777)]
        public void NetworkCameraOpensAndClosesThroughTheVideoButtonAndIsRefusedWithoutIt(int type, int port)
        {
            using (new ConfigBackup())
            using (MainForm main = Support.OpenMain())
            {
                Button video = Support.Get<Button>(main, "but_Video");
                Support.Get<ComboBox>(main, "cb_Manufacturer").SelectedIndex = type;
                // Nothing listens on the port yet, so the login must fail: the click must count
                // one box and leave the button with its open caption.
                Assert.Equal(1, Support.Boxes(video.PerformClick));
                Assert.Equal(MultiLanguage.LanguageText("MainForm", "but_Video"), video.Text);

                // This must be listening before the next click, or the login's connection is
                // refused as it was above.
                TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                try
                {
                    Assert.Equal(0, Support.Boxes(video.PerformClick));
                    Assert.Equal(MultiLanguage.LanguageText("MainForm", "but_Video_Close"), video.Text);
                    // The login's connection waits in the listener's queue, so accepting it after
                    // the click still works.
                    using (Socket session = listener.AcceptSocket())
                    {
                        video.PerformClick();
                        Assert.True(Closed(session));
                    }
                }
                finally
                {
                    // In finally, so a failed assertion does not leave port 8000 or 37777 held for
                    // the next case.
                    listener.Stop();
                }
            }
        }

        [Fact]
        public void CameraFormOpensItsOwnSessionAndReleasesItWhenClosed()
        {
            // UserPort is this class's free port, so Show must connect to the listener.
            // AcceptSocket has no timeout and would wait for ever if no connection came.
            CameraForm form = new CameraForm { cb_Check = 0, mainInput = new CameraPreview.DataInput { UserName = "admin", UserPassword = "pass", UserIP = "127.0.0.1", UserPort = Port } };
            form.Show();
            using (Socket session = camera.AcceptSocket())
            {
                form.Close();
                Assert.True(Closed(session));
            }
        }

        [Fact]
        public void UsbViewPlaysGoesFullScreenAndStopsThroughTheMainWindow()
        {
            using (new ConfigBackup())
            {
                using (MainForm main = Support.OpenMain())
                {
                    ComboBox cameras = Support.Get<ComboBox>(main, "cb_Manufacturer");
                    VideoSourcePlayer player = Support.Get<VideoSourcePlayer>(main, "pic_videoSource");
                    Button video = Support.Get<Button>(main, "but_Video");
                    // Index 2 is the first entry after the two network-camera types, where the USB
                    // camera names go.
                    cameras.SelectedIndex = 2;
                    video.PerformClick();
                    Assert.True(player.IsRunning);

                    // The handler is not public, so it is called by reflection with the player as
                    // sender. While the full-screen form is open, the small player is stopped and
                    // the video button is disabled; closing that form restores both.
                    typeof(MainForm).GetMethod("pic_videoSource_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { player, EventArgs.Empty });
                    CameraForm full = Support.Get<CameraForm>(main, "str_CameraForm");
                    Assert.False(player.IsRunning);
                    Assert.False(video.Enabled);
                    full.Close();
                    Assert.True(player.IsRunning);
                    Assert.True(video.Enabled);

                    video.PerformClick();
                    Assert.False(player.IsRunning);
                }
            }
        }
    }
}
