// Stand-in for the AForge controls library (AForge.Controls): a player control that shows the
// latest frame of its video source, scaled to its client area.
using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Controls
{
    public class VideoSourcePlayer : Control
    {
        private readonly object sync = new object();
        private IVideoSource source;
        private Bitmap frame;

        public VideoSourcePlayer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Black;
        }

        public IVideoSource VideoSource
        {
            get { return source; }
            set
            {
                if (source != null) source.NewFrame -= OnNewFrame;
                source = value;
                if (source != null) source.NewFrame += OnNewFrame;
                lock (sync) { if (frame != null) frame.Dispose(); frame = null; }
                Invalidate();
            }
        }

        public bool IsRunning { get { return source != null && source.IsRunning; } }

        public void Start() { if (source != null) source.Start(); }

        public void SignalToStop() { if (source != null) source.SignalToStop(); }

        public void WaitForStop() { if (source != null) source.WaitForStop(); }

        private void OnNewFrame(object sender, NewFrameEventArgs e)
        {
            lock (sync)
            {
                if (frame != null) frame.Dispose();
                frame = (Bitmap)e.Frame.Clone();
            }
            try
            {
                if (IsHandleCreated && !IsDisposed) BeginInvoke((Action)Invalidate);
            }
            catch (InvalidOperationException) { } // the window went away between the check and the call
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            lock (sync)
            {
                // With no frame this stub leaves the black background, and it draws no border; the
                // AForge player writes a "not connected" or "connecting" message and outlines the
                // control.
                if (frame != null) e.Graphics.DrawImage(frame, ClientRectangle);
            }
        }
    }
}
