/*
 * Carries one decoded barcode's text to BarcodeDetected handlers; the value is set once, in the
 * constructor.
 */
using System;

namespace SilverScanner
{
    public class BarcodeEventArgs : EventArgs
    {
        private String barcode;

        public String Barcode
        {
            get { return barcode; }
            private set { barcode = value; }
        }

        public BarcodeEventArgs(string barcode)
        {
            Barcode = barcode;
        }
    }
}
