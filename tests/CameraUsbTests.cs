using System.Linq;
using System.Windows.Forms;
using AForge.Controls;
using AForge.Video.DirectShow;
using WelvoLor.Camera;
using Xunit;

namespace WelvoLor.Tests
{
    public class CameraUsbTests
    {
        [Fact]
        public void SetUSBCameraKeepsTheFixedEntriesAndReplacesTheCameraNames()
        {
            Camera_USB usb = new Camera_USB { VideoCompare = 2 };
            ComboBox cbb = new ComboBox();
            cbb.Items.AddRange(new object[] { "Network camera A", "Network camera B", "old camera" });

            usb.SetUSBCamera(cbb);

            string camera = new FilterInfoCollection(FilterCategory.VideoInputDevice)[0].Name;
            Assert.Equal(new[] { "Network camera A", "Network camera B", camera }, cbb.Items.Cast<string>().ToArray());
        }

        [Fact]
        public void OpenUsbVideoStartsThePlayerAndCloseUsbVideoStopsIt()
        {
            Camera_USB usb = new Camera_USB();
            using (VideoSourcePlayer player = new VideoSourcePlayer())
            {
                usb.SetUSBCamera(new ComboBox());

                usb.OpenUsbVideo(0, player);
                Assert.True(player.IsRunning);

                usb.CloseUsbVideo(player, false);
                Assert.False(player.IsRunning);
            }
        }
    }
}
