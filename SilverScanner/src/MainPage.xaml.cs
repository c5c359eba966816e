/*
 * A button click turns on the default camera, shows its picture in the preview shape and scans
 * each frame for barcodes. The CaptureSource and BarcodeCapture are built on the first click and
 * kept in fields, so later clicks reuse them. Each detected code is written to the text box, and
 * the words red and green recolor the monster area.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace SilverScanner
{
    public partial class MainPage : UserControl
    {
        CaptureSource captureSource;
        BarcodeCapture barcodeCapture;

        public MainPage()
        {
            InitializeComponent();
            monster.Content = new AudioSink.MonsterControl();
        }

        protected void activateCamera()
        {
            if (captureSource == null)
            {
                captureSource = new CaptureSource();
                captureSource.VideoCaptureDevice = CaptureDeviceConfiguration.GetDefaultVideoCaptureDevice();
                captureSource.AudioCaptureDevice = CaptureDeviceConfiguration.GetDefaultAudioCaptureDevice();
                VideoBrush videoBrush = new VideoBrush();
                videoBrush.Stretch = Stretch.Uniform;
                videoBrush.SetSource(captureSource);
                preview.Fill = videoBrush;
                // Asks for 640x480 32-bit frames at 12 fps; BarcodeCapture reads each sample as
                // BGRA32 at the width and height the format reports.
                captureSource.VideoCaptureDevice.DesiredFormat = new VideoFormat(PixelFormatType.Format32bppArgb, 640, 480, 12);
            }
            // Silverlight grants RequestDeviceAccess only from a user-initiated event, so this
            // must stay reachable from the button click. If access is refused, the source is
            // built but not started, and the next click asks again.
            if (captureSource.State != CaptureState.Started && (CaptureDeviceConfiguration.AllowedDeviceAccess || CaptureDeviceConfiguration.RequestDeviceAccess()))
            {
                captureSource.Start();
            }
        }

        private void scanCapturingBtn_Click(object sender, RoutedEventArgs e)
        {
            activateCamera();
            // The sink is created and attached only once, so repeated clicks never subscribe
            // onBarcodeDetected twice.
            if (barcodeCapture == null)
            {
                barcodeCapture = new BarcodeCapture();
                barcodeCapture.BarcodeDetected += new EventHandler<BarcodeEventArgs>(onBarcodeDetected);
                barcodeCapture.CaptureSource = captureSource;
            }
        }

        private void onBarcodeDetected(object sender, BarcodeEventArgs e)
        {
            // The sink raises this event from its sample callback, not the UI thread, so control
            // updates are queued on the Dispatcher.
            Dispatcher.BeginInvoke(() => update(e.Barcode));
        }

        private void update(string barcode)
        {
            // Resetting the last code lets a barcode still in view be reported again on a later
            // frame.
            barcodeCapture.Clear();
            outputTextBox.Text = barcode;
            // Matching ignores case, so "RED" also turns red; any other code leaves the background
            // unchanged.
            if (barcode.ToLower() == "red")
            {
                monster.Background = new SolidColorBrush(Colors.Red);
            }
            else if (barcode.ToLower() == "green")
            {
                monster.Background = new SolidColorBrush(Colors.Green);
            }
        }
    }
}
