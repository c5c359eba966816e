// Stand-in for the WiimoteLib device library, which no registry serves. It opens no Bluetooth
// device: each Wiimote keeps its state in memory and raises WiimoteChanged whenever a call
// changes that state, as the device does when it reports back. The setting WIIMOTE_COUNT (an
// environment variable, 1 when unset) tells how many Wiimotes are attached; with 0,
// FindAllWiimotes fails as the library does when it finds none. With WIIMOTE_CONNECT=fail a
// Wiimote is found but Connect fails, as when the device cannot be opened.
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace WiimoteLib
{
    public enum InputReport { Buttons = 0x30, ButtonsAccel = 0x31, IRAccel = 0x33, ButtonsExtension = 0x34, ExtensionAccel = 0x35, IRExtensionAccel = 0x37 }

    public enum IRSensitivity { WiiLevel1, WiiLevel2, WiiLevel3, WiiLevel4, WiiLevel5, Maximum }

    [DataContract]
    public struct LEDState
    {
        [DataMember] public bool LED1;
        [DataMember] public bool LED2;
        [DataMember] public bool LED3;
        [DataMember] public bool LED4;
    }

    [DataContract]
    public class WiimoteState
    {
        [DataMember] public bool Rumble;
        [DataMember] public LEDState LEDState;
        [DataMember] public InputReport ReportType;
        [DataMember] public IRSensitivity IRSensitivity;
        [DataMember] public bool Continuous;
        [DataMember] public bool MotionPlus;
    }

    public class WiimoteChangedEventArgs : EventArgs
    {
        public WiimoteChangedEventArgs(WiimoteState state) { WiimoteState = state; }

        public WiimoteState WiimoteState { get; private set; }
    }

    public class Wiimote
    {
        public event EventHandler<WiimoteChangedEventArgs> WiimoteChanged;

        public Wiimote() { WiimoteState = new WiimoteState { ReportType = InputReport.Buttons }; }

        public WiimoteState WiimoteState { get; private set; }

        public void Connect()
        {
            if (Environment.GetEnvironmentVariable("WIIMOTE_CONNECT") == "fail") throw new InvalidOperationException("The Wiimote could not be opened.");
        }

        public void SetLEDs(int leds)
        {
            SetLEDs((leds & 1) != 0, (leds & 2) != 0, (leds & 4) != 0, (leds & 8) != 0);
        }

        public void SetLEDs(bool led1, bool led2, bool led3, bool led4)
        {
            WiimoteState.LEDState = new LEDState { LED1 = led1, LED2 = led2, LED3 = led3, LED4 = led4 };
            Changed();
        }

        /// <summary>Rumble is output only: the device reports nothing back, so no event is raised.</summary>
        public void SetRumble(bool on) { WiimoteState.Rumble = on; }

        public void SetReportType(InputReport type, bool continuous)
        {
            SetReportType(type, WiimoteState.IRSensitivity, continuous);
        }

        public void SetReportType(InputReport type, IRSensitivity irSensitivity, bool continuous)
        {
            WiimoteState.ReportType = type;
            WiimoteState.IRSensitivity = irSensitivity;
            WiimoteState.Continuous = continuous;
            Changed();
        }

        public void InitializeMotionPlus()
        {
            WiimoteState.MotionPlus = true;
            Changed();
        }

        private void Changed()
        {
            WiimoteChanged?.Invoke(this, new WiimoteChangedEventArgs(WiimoteState));
        }
    }

    public class WiimoteCollection : Collection<Wiimote>
    {
        public void FindAllWiimotes()
        {
            int count;
            if (!int.TryParse(Environment.GetEnvironmentVariable("WIIMOTE_COUNT"), out count)) count = 1;
            if (count < 1) throw new InvalidOperationException("No Wiimotes found.");
            for (int i = 0; i < count; i++) Add(new Wiimote());
        }
    }
}
