/*
 * Event data carrying a single frequency value, fixed when the arguments are constructed.
 */
using System;

namespace Tuner
{
    public class FrequencyEventArgs : EventArgs
    {
        public FrequencyEventArgs(double frequency)
        {
            Frequency = frequency;
        }
        public double Frequency { get; private set; }
    }
}
