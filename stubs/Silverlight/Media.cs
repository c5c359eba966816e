// Stand-in for Silverlight's brushes and its webcam capture. The camera is an image file: the
// setting SILVERLIGHT_CAMERA_IMAGE (an environment variable) names it, and a started source reads
// it at the format's frame rate and hands each frame, 32 bits a pixel, to its video sinks. The user
// agrees to camera access unless the setting SILVERLIGHT_DEVICE_ACCESS is "deny".
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    public static class Colors
    {
        public static Color Red { get { return Color.FromArgb(255, 255, 0, 0); } }

        public static Color Green { get { return Color.FromArgb(255, 0, 128, 0); } }
    }

    public abstract class Brush : DependencyObject { }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }

        public Color Color { get; set; }
    }

    public enum Stretch { None, Fill, Uniform, UniformToFill }

    public class VideoBrush : Brush
    {
        public Stretch Stretch { get; set; }

        public CaptureSource Source { get; private set; }

        public void SetSource(CaptureSource source) { Source = source; }
    }

    public enum PixelFormatType { Unknown = 0, Format32bppArgb = 8 }

    public class VideoFormat
    {
        public VideoFormat(PixelFormatType pixelFormat, int width, int height, float framesPerSecond)
        {
            PixelFormat = pixelFormat;
            PixelWidth = width;
            PixelHeight = height;
            FramesPerSecond = framesPerSecond;
        }

        public PixelFormatType PixelFormat { get; private set; }

        public int PixelWidth { get; private set; }

        public int PixelHeight { get; private set; }

        public float FramesPerSecond { get; private set; }

        public int Stride { get { return PixelWidth * 4; } }
    }

    public class CaptureDevice : DependencyObject { }

    public class AudioCaptureDevice : CaptureDevice { }

    public class VideoCaptureDevice : CaptureDevice
    {
        public VideoFormat DesiredFormat { get; set; }
    }

    public static class CaptureDeviceConfiguration
    {
        static bool granted;

        /// <summary>Granted by an earlier request, unless the user now refuses.</summary>
        public static bool AllowedDeviceAccess { get { return granted && UserAgrees; } }

        static bool UserAgrees { get { return Environment.GetEnvironmentVariable("SILVERLIGHT_DEVICE_ACCESS") != "deny"; } }

        public static VideoCaptureDevice GetDefaultVideoCaptureDevice() { return new VideoCaptureDevice(); }

        public static AudioCaptureDevice GetDefaultAudioCaptureDevice() { return new AudioCaptureDevice(); }

        /// <summary>Asks the user, whose answer is the setting.</summary>
        public static bool RequestDeviceAccess()
        {
            return granted = UserAgrees;
        }
    }

    public enum CaptureState { Stopped, Started }

    public class CaptureSource : DependencyObject
    {
        readonly List<VideoSink> sinks = new List<VideoSink>();

        public VideoCaptureDevice VideoCaptureDevice { get; set; }

        public AudioCaptureDevice AudioCaptureDevice { get; set; }

        public CaptureState State { get; private set; }

        public void Start()
        {
            if (!CaptureDeviceConfiguration.AllowedDeviceAccess) throw new UnauthorizedAccessException("Device access has not been granted.");
            State = CaptureState.Started;
            new Thread(Capture) { IsBackground = true, Name = "Camera" }.Start();
        }

        /// <summary>
        /// Stopping only ends the capture loop after its current sleep. Silverlight reports a stop
        /// to each attached sink through OnCaptureStopped, but here no sink is told.
        /// </summary>
        public void Stop() { State = CaptureState.Stopped; }

        internal void Attach(VideoSink sink)
        {
            lock (sinks) sinks.Add(sink);
        }

        void Capture()
        {
            var desired = VideoCaptureDevice.DesiredFormat;
            float fps = desired != null ? desired.FramesPerSecond : 30;
            VideoFormat format = null;
            for (long time = 0; State == CaptureState.Started; time += (long)(1e7 / fps))
            {
                byte[] frame = ReadFrame(ref format);
                VideoSink[] current;
                lock (sinks) current = sinks.ToArray();
                if (frame != null)
                    foreach (var sink in current) sink.Deliver(format, time, (long)(1e7 / fps), frame);
                Thread.Sleep((int)(1000 / fps));
            }
        }

        static byte[] ReadFrame(ref VideoFormat format)
        {
            string path = Environment.GetEnvironmentVariable("SILVERLIGHT_CAMERA_IMAGE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            try
            {
                using (var image = new Bitmap(new MemoryStream(File.ReadAllBytes(path))))
                {
                    var data = image.LockBits(new System.Drawing.Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                    var frame = new byte[image.Width * 4 * image.Height];
                    for (int y = 0; y < image.Height; y++)
                        Marshal.Copy(data.Scan0 + y * data.Stride, frame, y * image.Width * 4, image.Width * 4);
                    image.UnlockBits(data);
                    if (format == null || format.PixelWidth != image.Width || format.PixelHeight != image.Height)
                        format = new VideoFormat(PixelFormatType.Format32bppArgb, image.Width, image.Height, 0);
                    return frame;
                }
            }
            catch (IOException)
            {
                return null; // The picture is being replaced: the camera sees nothing this frame.
            }
        }
    }

    public abstract class VideoSink
    {
        CaptureSource source;
        VideoFormat format;

        public CaptureSource CaptureSource
        {
            get { return source; }
            // Setting CaptureSource calls OnCaptureStarted at once, even before Start. In
            // Silverlight that callback comes only when the source begins capturing.
            set { source = value; value.Attach(this); OnCaptureStarted(); }
        }

        internal void Deliver(VideoFormat current, long time, long duration, byte[] frame)
        {
            if (current != format) OnFormatChange(format = current);
            OnSample(time, duration, frame);
        }

        protected abstract void OnCaptureStarted();

        protected abstract void OnCaptureStopped();

        protected abstract void OnFormatChange(VideoFormat videoFormat);

        protected abstract void OnSample(long sampleTimeInHundredNanoseconds, long frameDurationInHundredNanoseconds, byte[] sampleData);
    }
}
