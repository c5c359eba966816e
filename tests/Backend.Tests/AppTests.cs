/*
 * Drives the app end to end: each test starts AudioSink.App, takes the MainPage it sets as
 * RootVisual and checks what that page shows. The camera image comes from a PNG file named by
 * SILVERLIGHT_CAMERA_IMAGE. ShowCamera writes a QR code of some text into that file, and WaitFor
 * polls until the page shows the decoded text and the matching monster colour. The last test
 * instead checks how an exception thrown on the dispatcher is written to Console.Error.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Media;
using SilverScanner;
using Xunit;
using ZXing;

public class AppTests
{
    static void ShowCamera(string path, string text)
    {
        var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = { Width = 200, Height = 200 } };
        // The QR code is saved to a side file and then copied over path, so the image at path
        // changes only by a whole-file copy and is never a partly saved PNG.
        var temp = path + ".tmp";
        using (var bitmap = writer.Write(text)) bitmap.Save(temp, ImageFormat.Png);
        File.Copy(temp, path, true);
    }

    static void WaitFor(Func<bool> condition)
    {
        // Polls up to 200 times at 50 ms, about 10 seconds. It then checks once more, so a timeout
        // fails the test instead of returning quietly.
        for (int i = 0; i < 200 && !condition(); i++) Thread.Sleep(50);
        Assert.True(condition());
    }

    static Color? MonsterColor(MainPage page)
    {
        // Yields null when Background is not a SolidColorBrush. Calling Equals on a null Color?
        // then gives false, so the polls keep waiting instead of throwing.
        var brush = page.monster.Background as SolidColorBrush;
        return brush == null ? (Color?)null : brush.Color;
    }

    [Fact]
    public void StartShowsTheScannerPageWithTheMonster()
    {
        var app = new AudioSink.App();
        app.Run();
        var page = Assert.IsType<MainPage>(app.RootVisual);
        var monster = Assert.IsType<AudioSink.MonsterControl>(page.monster.Content);
        Assert.NotNull(monster.mouth);
        Assert.NotNull(page.scanCapturingBtn);
    }

    [Fact]
    public void ScannedColoursTurnTheMonsterAndOtherTextOnlyShows()
    {
        var path = Path.Combine(Path.GetTempPath(), "camera-" + Guid.NewGuid() + ".png");
        Environment.SetEnvironmentVariable("SILVERLIGHT_CAMERA_IMAGE", path);
        var app = new AudioSink.App();
        app.Run();
        var page = (MainPage)app.RootVisual;
        ShowCamera(path, "RED");
        page.scanCapturingBtn.Press();
        // Text and colour must both match in the same poll, so the test only passes once the scan
        // has turned the monster red.
        WaitFor(() => page.outputTextBox.Text == "RED" && MonsterColor(page).Equals(Colors.Red));

        ShowCamera(path, "green");
        page.scanCapturingBtn.Press();
        WaitFor(() => page.outputTextBox.Text == "green" && MonsterColor(page).Equals(Colors.Green));

        // There is no press here. Capturing is expected to still run from the earlier press, and
        // plain text must change the output but leave the monster green.
        ShowCamera(path, "Hello");
        WaitFor(() => page.outputTextBox.Text == "Hello");
        Assert.Equal(Colors.Green, MonsterColor(page));
    }

    [Fact]
    public void ScanAsksForTheCameraAgainAfterTheUserRefused()
    {
        var path = Path.Combine(Path.GetTempPath(), "camera-" + Guid.NewGuid() + ".png");
        Environment.SetEnvironmentVariable("SILVERLIGHT_CAMERA_IMAGE", path);
        var app = new AudioSink.App();
        app.Run();
        var page = (MainPage)app.RootVisual;
        ShowCamera(path, "green");
        Environment.SetEnvironmentVariable("SILVERLIGHT_DEVICE_ACCESS", "deny");
        page.scanCapturingBtn.Press();
        var pressed = new ManualResetEvent(false);
        // Queues an empty action and waits for it. The refused press's queued work has run before
        // device access is allowed again for the second press.
        page.Dispatcher.BeginInvoke(() => pressed.Set());
        Assert.True(pressed.WaitOne(10000));
        Environment.SetEnvironmentVariable("SILVERLIGHT_DEVICE_ACCESS", null);
        page.scanCapturingBtn.Press();
        WaitFor(() => page.outputTextBox.Text == "green");
    }

    [Fact]
    public void UnhandledExceptionIsReportedToThePageEscaped()
    {
        var app = new AudioSink.App();
        var error = new StringWriter();
        var original = Console.Error;
        // Console.Error is swapped for a StringWriter so the app's message can be read. The
        // finally restores it for later tests.
        Console.SetError(error);
        try
        {
            // The exception is thrown inside dispatcher work, not on the test thread, so it
            // reaches the app created above rather than xUnit.
            System.Windows.Deployment.Current.Dispatcher.BeginInvoke(() => { throw new InvalidOperationException("say \"hi\"\r\nagain"); });
            WaitFor(() => error.ToString().Contains("Unhandled Error"));
        }
        finally
        {
            Console.SetError(original);
        }
        // Double quotes become single quotes and CR LF becomes the two characters backslash and n.
        // So say "hi" CR LF again turns into say 'hi'\nagain inside a JavaScript throw statement.
        Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application say 'hi'\\nagain", error.ToString());
    }
}
