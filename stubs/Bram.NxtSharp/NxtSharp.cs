// Stand-in for the Bram.NxtSharp NXT brick library, which no registry serves. It opens no serial
// port: the brick keeps its attached motors, and each motor keeps the power and tacho limit it was
// last given, so a run can show what each motor was told.
using System.Collections.Generic;

namespace Bram.NxtSharp
{
    public enum NxtMotorPort { PortA, PortB, PortC }

    public class NxtBrick
    {
        public NxtBrick() { Motors = new Dictionary<NxtMotorPort, NxtMotor>(); }

        public string COMPortName { get; set; }

        public bool IsConnected { get; private set; }

        public IDictionary<NxtMotorPort, NxtMotor> Motors { get; private set; }

        public void AttachMotor(NxtMotorPort port, NxtMotor motor) { Motors[port] = motor; }

        public void Connect() { IsConnected = true; }
    }

    public class NxtMotor
    {
        public NxtBrick Brick { get; set; }

        /// <summary>Signed: a negative power drives the motor backwards.</summary>
        public int Power { get; private set; }

        public int TachoLimit { get; private set; }

        public void Run(int power, int tachoLimit) { Power = power; TachoLimit = tachoLimit; }

        public void Coast() { Run(0, 0); }
    }

    public class NxtTankDrive
    {
        public NxtBrick Brick { get; set; }

        public NxtMotor Motor1 { get; set; }

        public NxtMotor Motor2 { get; set; }

        public void Coast() { Motor1.Coast(); Motor2.Coast(); }

        public void MoveForward(int power, int tachoLimit) { Motor1.Run(power, tachoLimit); Motor2.Run(power, tachoLimit); }

        public void MoveBack(int power, int tachoLimit) { MoveForward(-power, tachoLimit); }

        public void TurnLeft(int power, int tachoLimit) { Motor1.Run(-power, tachoLimit); Motor2.Run(power, tachoLimit); }

        public void TurnRight(int power, int tachoLimit) { TurnLeft(-power, tachoLimit); }
    }
}
