/*
 * Lists the DirectShow video input devices into a WinForms ComboBox, then plays a chosen device
 * through an AForge VideoSourcePlayer and stops it again. SetUSBCamera fills the shared
 * videoDevices collection, so it must run before OpenUsbVideo, which looks up its index in that
 * collection. The index is a position among the devices, not in the box. When the box already held
 * at least VideoCompare items, device i appears at box position VideoCompare + i.
 */
using AForge.Controls;
using LogHelper = LogProc.Log;
using AForge.Video;
using AForge.Video.DirectShow;
using System;
using System.Windows.Forms;

namespace WelvoLor.Camera
{
    public class Camera_USB:IDisposable
    {
        private FilterInfoCollection videoDevices = null;             //枚举所有视频输入设备
        private VideoCaptureDevice videoSource = null;                //视频源  
        /// <summary>
        /// Number of leading ComboBox items that SetUSBCamera keeps. With 2, items 0 and 1 stay,
        /// and device names follow from position 2.
        /// </summary>
        public int VideoCompare = 0;
        /// <summary>
        /// 获取摄像头信息
        /// </summary>
        /// <param name="cbb"></param>
        public void SetUSBCamera(ComboBox cbb)
        {
            try
            {
                // Removes at the same position until the count falls to VideoCompare. A box that
                // is already shorter is left as it is.
                while (cbb.Items.Count > VideoCompare)
                {
                    cbb.Items.RemoveAt(VideoCompare);
                }
                if (videoDevices!=null) videoDevices.Clear();
                videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                foreach (FilterInfo device in videoDevices)
                {
                    cbb.Items.Add(device.Name);
                }
            }
            catch (Exception)
            {
                // Any enumeration failure is rethrown as a plain Exception, without the original
                // as inner exception.
                throw (new Exception("获取摄像头异常"));
            }
        }

        /// <summary>
        /// 打开视频
        /// </summary>
        /// <param name="vsp"></param>        
        public void OpenUsbVideo(int index, VideoSourcePlayer vsp)
        {
            try
            {
                // Throws if SetUSBCamera has not filled videoDevices yet; the catch below logs
                // that.
                videoSource = new VideoCaptureDevice(videoDevices[index].MonikerString);
                // The index picks the device; it starts at its first capability. Any exception,
                // including a bad index, is logged and the player is not started.
                videoSource.VideoResolution = videoSource.VideoCapabilities[0];
                vsp.VideoSource = videoSource;               
                vsp.Start();
            }
            catch (Exception ex)
            {
                LogHelper.Error("OpenUsbVideo Ex\r\n" + ex.ToString());
            }
        } 

        /// <summary>
        /// 关闭视频
        /// </summary>
        /// <param name="vsp"></param>        
        public void CloseUsbVideo(VideoSourcePlayer vsp,bool IsConnect)
        {
            try
            {
                // Blocks until the player's source has stopped. With IsConnect true, the
                // videoSource reference is kept. Any error here is swallowed.
                vsp.SignalToStop();
                vsp.WaitForStop();
                if(!IsConnect)
                    videoSource = null;
            }
            catch
            {
            }
        }

        public void Dispose()
        {
        }
    }
}
