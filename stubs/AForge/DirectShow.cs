// Stand-in for the AForge DirectShow library (AForge.Video.DirectShow): no real capture devices are
// opened; the video-input category lists one stand-in camera that delivers generated frames
// (a grey picture with a running frame counter).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Threading;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString) { Name = name; MonikerString = monikerString; }

        public string Name { get; private set; }
        public string MonikerString { get; private set; }
    }

    /// <summary>The devices of one category: the stand-in camera for video inputs, none otherwise.</summary>
    public class FilterInfoCollection : Collection<FilterInfo>
    {
        internal const string StandInMoniker = "standin:camera0";

        public FilterInfoCollection(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice)
                Add(new FilterInfo("Stand-in camera", StandInMoniker));
        }
    }

    public class VideoCapabilities
    {
        public VideoCapabilities(Size frameSize, int frameRate) { FrameSize = frameSize; AverageFrameRate = frameRate; }

        public Size FrameSize { get; private set; }
        public int AverageFrameRate { get; private set; }
    }

    /// <summary>The stand-in camera: while started, a thread draws frames at the chosen resolution and rate.</summary>
    public class VideoCaptureDevice : IVideoSource
    {
        private Thread thread;
        private volatile bool stop;
        private int counter;

        public VideoCaptureDevice(string deviceMoniker)
        {
            // Any other moniker throws here, while the library's constructor only stores the
            // moniker.
            if (deviceMoniker != FilterInfoCollection.StandInMoniker)
                throw new ArgumentException("Unknown video device: " + deviceMoniker);
            Source = deviceMoniker;
            // The single mode is fixed, not read from a device: 640×480 at 10 fps, so Run sleeps
            // 1000 / 10 = 100 ms between frames.
            VideoCapabilities = new[] { new VideoCapabilities(new Size(640, 480), 10) };
        }

        public event NewFrameEventHandler NewFrame;

        public string Source { get; private set; }
        public VideoCapabilities[] VideoCapabilities { get; private set; }
        public VideoCapabilities VideoResolution { get; set; }
        public bool IsRunning { get { Thread t = thread; return t != null && t.IsAlive; } }

        public void Start()
        {
            if (IsRunning) return;
            stop = false;
            thread = new Thread(Run) { IsBackground = true, Name = "Stand-in camera" };
            thread.Start();
        }

        public void SignalToStop() { stop = true; }

        public void WaitForStop()
        {
            Thread t = thread;
            if (t != null) t.Join();
            thread = null;
        }

        private void Run()
        {
            VideoCapabilities mode = VideoResolution ?? VideoCapabilities[0];
            while (!stop)
            {
                using (Bitmap frame = new Bitmap(mode.FrameSize.Width, mode.FrameSize.Height))
                {
                    using (Graphics g = Graphics.FromImage(frame))
                    using (Font font = new Font(FontFamily.GenericSansSerif, mode.FrameSize.Height / 8f))
                    {
                        g.Clear(Color.Gray);
                        g.DrawString((++counter).ToString(), font, Brushes.White, 10, 10);
                    }
                    NewFrameEventHandler handler = NewFrame;
                    if (handler != null) handler(this, new NewFrameEventArgs(frame));
                }
                Thread.Sleep(1000 / Math.Max(1, mode.AverageFrameRate));
            }
        }
    }
}
