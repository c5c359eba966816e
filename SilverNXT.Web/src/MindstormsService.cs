/*
 * Exposes a WCF service that drives a two-motor NXT robot over a serial port. Because the service
 * is a single instance, the constructor runs once, builds the brick, two motors and a tank drive,
 * and connects; every operation then forwards its arguments to that one shared tank drive.
 */
using System;
using System.Linq;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Bram.NxtSharp;

namespace SilverNXT.Web
{
    [ServiceContract(Namespace = "")]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
    public class MindstormsService
    {
        private NxtBrick brick;
        private NxtTankDrive tankDrive;

        public MindstormsService()
        {
            if (brick == null)
            {
                brick = new NxtBrick();

                brick.COMPortName = "Com9";

                var motorLeft = new NxtMotor();
                var motorRight = new NxtMotor();

                motorLeft.Brick = brick;
                brick.AttachMotor(NxtMotorPort.PortB, motorLeft);
                motorRight.Brick = brick;
                brick.AttachMotor(NxtMotorPort.PortC, motorRight);

                tankDrive = new NxtTankDrive();
                tankDrive.Brick = brick;
                tankDrive.Motor1 = motorLeft;
                tankDrive.Motor2 = motorRight;

                // Connect runs only after both motors and the tank drive are attached to the
                // brick.
                brick.Connect();
            }
        }

        [OperationContract]
        public void Coast()
        {
            tankDrive.Coast();
        }

        [OperationContract]
        public void MoveForward(int power, int tachoLimit)
        {
            tankDrive.MoveForward(power, tachoLimit);
        }

        [OperationContract]
        public void MoveBack(int power, int tachoLimit)
        {
            tankDrive.MoveBack(power, tachoLimit);
        }

        /// <summary>
        /// Unlike the move operations, the turn limit is an sbyte, so callers can pass only -128 to
        /// 127.
        /// </summary>
        [OperationContract]
        public void TurnLeft(int power, sbyte tachoLimit)
        {
            tankDrive.TurnLeft(power, tachoLimit);
        }

        [OperationContract]
        public void TurnRight(int power,sbyte tachoLimit)
        {
            tankDrive.TurnRight(power, tachoLimit);
        }
    }
}
