using System;
using System.Windows.Media;
using ZXing;

namespace SilverScanner
{
    /// <summary>
    /// Decodes each camera frame and reports a code when it differs from the last one reported.
    /// </summary>
    public class BarcodeCapture : VideoSink
    {
        private readonly BarcodeReaderGeneric reader = new BarcodeReaderGeneric();
        private VideoFormat format;
        private string lastCode;

        public event EventHandler<BarcodeEventArgs> BarcodeDetected;

        /// <summary>
        /// Forgets the last code, so the next read is reported even if it is the same.
        /// </summary>
        public void Clear()
        {
            lastCode = null;
        }

        protected override void OnCaptureStarted() { }

        protected override void OnCaptureStopped() { }

        protected override void OnFormatChange(VideoFormat videoFormat)
        {
            format = videoFormat;
        }

        protected override void OnSample(long sampleTimeInHundredNanoseconds, long frameDurationInHundredNanoseconds, byte[] sampleData)
        {
            var result = reader.Decode(new RGBLuminanceSource(sampleData, format.PixelWidth, format.PixelHeight, RGBLuminanceSource.BitmapFormat.BGRA32));
            if (result == null || result.Text == lastCode)
            {
                return;
            }
            lastCode = result.Text;
            BarcodeDetected?.Invoke(this, new BarcodeEventArgs(result.Text));
        }
    }
}
