namespace SoundAnalysis
{
    /// <summary>
    /// A value type, so the unset slots of an FFT array read as zero.
    /// </summary>
    public struct ComplexNumber
    {
        public double Re;
        public double Im;

        public ComplexNumber(double real)
        {
            Re = real;
            Im = 0;
        }

        public ComplexNumber(double real, double imaginary)
        {
            Re = real;
            Im = imaginary;
        }

        /// <summary>
        /// e raised to this number: e^(a + bi) = e^a (cos b + i sin b).
        /// </summary>
        public ComplexNumber PoweredE()
        {
            double e = System.Math.Exp(Re);
            return new ComplexNumber(e * System.Math.Cos(Im), e * System.Math.Sin(Im));
        }

        public double AbsPower2()
        {
            return Re * Re + Im * Im;
        }

        public static ComplexNumber operator *(ComplexNumber a, ComplexNumber b)
        {
            return new ComplexNumber(a.Re * b.Re - a.Im * b.Im, a.Re * b.Im + a.Im * b.Re);
        }

        public static ComplexNumber operator +(ComplexNumber a, ComplexNumber b)
        {
            return new ComplexNumber(a.Re + b.Re, a.Im + b.Im);
        }

        public static ComplexNumber operator -(ComplexNumber a, ComplexNumber b)
        {
            return new ComplexNumber(a.Re - b.Re, a.Im - b.Im);
        }
    }
}
