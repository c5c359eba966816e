/*
 * Checks that FftAlgorithm.Calculate returns the squared magnitude for each frequency bin, and
 * that five samples are zero-padded to eight.
 */
using System;
using System.Linq;
using SoundAnalysis;
using Xunit;

public class FftTests
{
    [Theory]
    [InlineData(8, 1)]
    [InlineData(16, 3)]
    public void SinePeaksAtItsBinAndMirror(int n, int k)
    {
        var x = Enumerable.Range(0, n).Select(i => Math.Sin(2 * Math.PI * k * i / n)).ToArray();
        var power = FftAlgorithm.Calculate(x);
        Assert.Equal(n, power.Length);
        for (int bin = 0; bin < n; bin++)
        {
            // A sine of k cycles over n samples splits evenly into bins k and n−k, each with
            // magnitude n/2 and so power n²/4. For n = 8 that is 16, and for n = 16 it is 64.
            if (bin == k || bin == n - k) Assert.Equal(n * n / 4.0, power[bin], 6);
            else Assert.Equal(0, power[bin], 6);
        }
    }

    [Fact]
    public void FiveSamplesArePaddedToEightWithZeros()
    {
        var power = FftAlgorithm.Calculate(new double[] { 1, 1, 1, 1, 1 });
        Assert.Equal(8, power.Length);
        // Bin 0 is the plain sum of the samples: 5, squared to 25. The three padded zeros add
        // nothing.
        Assert.Equal(25, power[0], 6);
        // |sum of e^(-i pi j / 4) for j = 0..4|^2 for bin 1.
        var re = Enumerable.Range(0, 5).Sum(j => Math.Cos(Math.PI * j / 4));
        var im = Enumerable.Range(0, 5).Sum(j => Math.Sin(Math.PI * j / 4));
        Assert.Equal(re * re + im * im, power[1], 6);
    }
}
