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

        private ushort Port { get { return (ushort)((IPEndPoint)camera.LocalEndpoint).Port; } }

        private static ushort ClosedPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ushort port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The camera's end of the session; true once the program has closed it.</summary>
        private static bool Closed(Socket session)
        {
            session.ReceiveTimeout = 3000;
            return session.Receive(new byte[1]) == 0;
        }

        [Fact]
        public void CameraPreviewLogsInShowsAndStopsAndFailsOnAClosedPort()
        {
            CameraPreview.DataInput input = new CameraPreview.DataInput { UserName = "admin", UserPassword = "pass", UserIP = "127.0.0.1", UserPort = Port };
            CameraPreview preview = new CameraPreview();
            Assert.True(preview.Preview(input, window.Handle));
            Assert.True(preview.m_lUserID >= 0 && preview.m_lRealHandle >= 0);
            using (Socket session = camera.AcceptSocket())
            {
                new CameraPreview().Stop(preview.m_lUserID, preview.m_lRealHandle);
                Assert.True(Closed(session));
            }

            input.UserPort = ClosedPort();
            Assert.False(new CameraPreview().Preview(input, window.Handle));
        }

        [Fact]
        public void CameraDahuaLogsInShowsAndLogsOutAndFailsOnAClosedPort()
        {
            Camera_DAHUA.DataInput input = new Camera_DAHUA.DataInput { UserName = "admin", UserPassword = "pass", UserIP = "127.0.0.1", UserPort = Port };
            IntPtr login = Camera_DAHUA.Login(input, window.Handle);
            Assert.NotEqual(IntPtr.Zero, login);
            using (Socket session = camera.AcceptSocket())
            {
                Camera_DAHUA.Logout(login);
                Assert.True(Closed(session));
            }

            input.UserPort = ClosedPort();
            Assert.Equal(IntPtr.Zero, Camera_DAHUA.Login(input, window.Handle));
        }

        [Fact]
        public void CameraFormOpensItsOwnSessionAndReleasesItWhenClosed()
        {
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
                    cameras.SelectedIndex = 2;
                    video.PerformClick();
                    Assert.True(player.IsRunning);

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
