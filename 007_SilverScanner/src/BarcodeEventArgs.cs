using System;

namespace SilverScanner
{
    /// <summary>
    /// Carries the decoded text of one detection.
    /// </summary>
    public class BarcodeEventArgs : EventArgs
    {
        private String m;

        public String Barcode
        {
            get { return m; }
            // The private setter keeps the value fixed after construction.
            private set { m = value; }
        }

        public BarcodeEventArgs(string barcode)
        {
            Barcode = barcode;
        }
    }
}
