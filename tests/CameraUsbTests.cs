/*
 * Checks that refreshing the camera list keeps the first VideoCompare entries and puts the
 * machine's video input devices after them.
 */
using System.Linq;
using System.Windows.Forms;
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

            // Needs at least one video input device on the machine; indexing an empty collection
            // throws.
            string camera = new FilterInfoCollection(FilterCategory.VideoInputDevice)[0].Name;
            Assert.Equal(new[] { "Network camera A", "Network camera B", camera }, cbb.Items.Cast<string>().ToArray());
        }
    }
}
