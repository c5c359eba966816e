/*
 * Computes a radix-2 decimation-in-time FFT of real samples and returns one real value per
 * frequency bin. Calculate sizes the transform to a power of two with Log2 and IsPowerOfTwo,
 * places the inputs in bit-reversed order with ReverseBits, then runs in-place butterfly stages.
 */
namespace SoundAnalysis
{
    public static class FftAlgorithm
    {
        public static double[] Calculate(double[] x)
        {
            int n, m;
            if( IsPowerOfTwo(x.Length))
            {
                n = x.Length;
                // Log2 counts bits, so for 8 it returns 4, and subtracting one gives the 3 stages
                // an 8-point transform needs.
                m = Log2(n) - 1;
            }
            else
            {
                // Other lengths round up to the next power of two above the length, e.g. 5 samples
                // give m = 3 and n = 8.
                m = Log2(x.Length);
                n = 1 << m;
            }
            var fftArray = new ComplexNumber[n];
            for(int i = 0; i < x.Length; i++)
            {
                // With m = 3, index 1 (001) lands at 4 (100), which lets the butterflies below run
                // in place.
                int j = ReverseBits(i, m);
                fftArray[j] = new ComplexNumber(x[i]);
            }
            for( int j = 0; j < m; j++)
            {
                int nodeSize = 1 << j;
                int evenMultiplierStep = nodeSize * 2;
                double angle = -( 2 * System.Math.PI / evenMultiplierStep );
                for(int node = 0; node < nodeSize; node++)
                {
                    // Twiddle factor e^(-i*2*pi*node/evenMultiplierStep), shared by every
                    // butterfly at this position within the stage.
                    var twiddle = new ComplexNumber(0, angle * node).PoweredE();
                    for(int k = node; k < n; k += evenMultiplierStep)
                    {
                        var evenElement = fftArray[k];
                        var oddElement = twiddle * fftArray[k + nodeSize];
                        fftArray[k] = evenElement + oddElement;
                        fftArray[k + nodeSize] = evenElement - oddElement;
                    }
                }
            }
            var absArray = new double[n];
            for( int i = 0; i < absArray.Length; i++)
            {
                absArray[i] = fftArray[i].AbsPower2();
            }

            return absArray;
        }


        private static int Log2( int n)
        {
            int m = 0;
            while( n>0 )
            {
                m++;
                n >>= 1;
            }
            return m;
        }
        private static int ReverseBits(int n, int bitsCount)
        {
            int rev = 0;
            for( int i = 0; i < bitsCount; i++)
            {
                int nextBit = n & 1;
                n = n >> 1;
                rev = rev << 1;
                rev = rev | nextBit;
            }
            return rev;
        }
        private static bool IsPowerOfTwo(int n)
        {
            return ( n > 1 ) && ( ( n & ( n - 1 ) ) == 0 );
        }
    }
}
