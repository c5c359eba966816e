using System;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Media;

namespace AudioSink
{
    /// <summary>
    /// The host's part: starts the app, presses Scan when the user types "scan", and prints the
    /// text box and the monster's background whenever a read changes them.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            var app = new App();
            app.Run();
            var page = (SilverScanner.MainPage)app.RootVisual;
            new Thread(() =>
            {
                string shown = null;
                while (true)
                {
                    var brush = page.monster.Background as SolidColorBrush;
                    string now = "text: " + page.outputTextBox.Text + ", monster: " + (brush == null ? "none" : brush.Color.ToString());
                    if (page.outputTextBox.Text != null && now != shown) Console.WriteLine(shown = now);
                    Thread.Sleep(100);
                }
            }) { IsBackground = true }.Start();
            Console.WriteLine("Type scan to press Scan, quit to stop.");
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                if (line.Trim() == "scan") page.scanCapturingBtn.Press();
            }
            app.Quit();
        }
    }
}
