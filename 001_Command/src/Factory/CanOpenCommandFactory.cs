/*
 * Creates CanOpen command objects for a motor address through one shared factory instance.
 * getInstance creates that instance on first use and returns it afterwards. Each getter builds a
 * new command object on every call and passes the address to it unchanged, so the caller owns and
 * configures what it gets back. Only the status getter returns the richer ICanOpenStatusCommand;
 * the rest return plain ICommand.
 */
namespace Command.Factory
{
    using Command.CanOpenCommandsImpl;
    using Command.CommandsImpl;
    using Command.Communicator;
    using Command.Interface;
    using Command.ClosedLoopCommandsImpl;

    public class CanOpenCommandFactory
    {
        /// <summary>
        /// Set on the first getInstance call and never reset afterwards.
        /// </summary>
        private static CanOpenCommandFactory commandFactory = null;

        public static CanOpenCommandFactory getInstance()
        {
            if (commandFactory == null)
            {
                commandFactory = new CanOpenCommandFactory();
            }
            return commandFactory;
        }

        /// <summary>
        /// The valid motor address range is 1 to 127; the getters below do not check an address
        /// against these bounds, so callers have to.
        /// </summary>
        public static int MinimalMotorAddress
        {
            get
            {
                return 1;
            }
        }

        public static int MaximalMotorAddress
        {
            get
            {
                return 127;
            }
        }

        /// <summary>
        /// Produce a CanOpenStatusCommand instance
        /// </summary>
        /// <param name="motorAdress">adress to the motor the command has to execute</param>
        /// <returns>the created instance</returns>
        public ICanOpenStatusCommand getCanOpenStatusCommand(int motorAdress)
        {
            // The returned object's read parses the status word, and its flag properties reflect
            // the last successful read.
            return new CanOpenStatusCommandImpl(motorAdress);
        }

        public ICommand getCanOpenControlCommand(int motorAdress)
        {
            // Writes its data as an unsigned 16-bit control word; the homing test writes 0x0007
            // through it before each run.
            return new CanOpenControlCommandImpl(motorAdress);
        }

        public ICommand getCanOpenInitCommand(int motorAdress)
        {
            return new CanOpenInitCommandImpl(motorAdress);
        }

        public ICommand getCanOpenTerminateCommand(int motorAdress)
        {
            return new CanOpenTerminateCommandImpl(motorAdress);
        }

        public ICommand getCanOpenNMTStopCommand(int motorAdress)
        {
            return new CanOpenNMTStopCommandImpl(motorAdress);
        }

        public ICommand getCanOpenNMTStartCommand(int motorAdress)
        {
            return new CanOpenNMTStartCommandImpl(motorAdress);
        }

        public ICommand getCanOpenNMTResetCommand(int motorAdress)
        {
            // This command acts on read, not write, and sends an NMT reset through its own cached
            // CanOpenCommunicator.
            return new CanOpenNMTResetCommandImpl(motorAdress);
        }

        public ICommand getCanOpenNMTPreOpCommand(int motorAdress)
        {
            return new CanOpenNMTPreOpCommandImpl(motorAdress);
        }

        public ICommand getCanOpenNMTCanResetCommand(int motorAdress)
        {
            return new CanOpenNMTCanResetCommandImpl(motorAdress);
        }

        public ICommand getCanOpenAccellerationCommand(int motorAdress)
        {
            return new CanOpenAccellerationCommandImpl(motorAdress);
        }

        public ICommand getCanOpenDecelerationCommand(int motorAdress)
        {
            return new CanOpenDecelerationCommandImpl(motorAdress);
        }

        public ICommand getCanOpenHomeAccellerationCommand(int motorAdress)
        {
            // Tags its value as signed 32-bit; the homing test writes the swept acceleration
            // through it.
            return new CanOpenHomeAccellerationCommandImpl(motorAdress);
        }

        public ICommand getCanOpenHomeMethodCommand(int motorAdress)
        {
            // Tags its value as signed 8-bit; the homing test writes 19, 20, 33, 34 and -1 through
            // it.
            return new CanOpenHomeMethodCommandImpl(motorAdress);
        }

        public ICommand getCanOpenHomeSpeedsCommand(int motorAdress)
        {
            // In the homing test one instance of this command is written twice, first with
            // SubCommand 1 and then with SubCommand 2.
            return new CanOpenHomeSpeedsCommandImpl(motorAdress);
        }

        public ICommand getCanOpenMaximumFrequencyCommand(int motorAdress)
        {
            return new CanOpenMaximumFrequencyCommandImpl(motorAdress);
        }

        public ICommand getCanOpenMinimumFrequencyCommand(int motorAdress)
        {
            return new CanOpenMinimumFrequencyCommandImpl(motorAdress);
        }

        public ICommand getCanOpenMotionTypeCommand(int motorAdress)
        {
            return new CanOpenMotionTypeCommandImpl(motorAdress);
        }

        public ICommand getCanOpenQuickStopDecelerationCommand(int motorAdress)
        {
            // Reads and writes the quick stop deceleration, tagged as signed 32-bit.
            return new CanOpenQuickStopDecelerationCommandImpl(motorAdress);
        }

        public ICommand getCanOpenTargetPositionCommand(int motorAdress)
        {
            return new CanOpenTargetPositionCommandImpl(motorAdress);
        }

        public ICommand getCanOpenVelocityQuickStopCommand(int motorAdress)
        {
            return new CanOpenVelocityQuickStopCommandImpl(motorAdress);
        }

        public ICommand getCanOpenVelocityDemandCommand(int motorAdress)
        {
            // Reads and writes the velocity demand, tagged as unsigned 16-bit.
            return new CanOpenVelocityDemandCommandImpl(motorAdress);
        }

        public ICommand getCanOpenVelocityDecelerationCommand(int motorAdress)
        {
            return new CanOpenVelocityDecelerationCommandImpl(motorAdress);
        }

        public ICommand getCanOpenVelocityAccelerationCommand(int motorAdress)
        {
            return new CanOpenVelocityAccelerationCommandImpl(motorAdress);
        }

        public ICommand getCanOpenVelocityActualCommand(int motorAdress)
        {
            return new CanOpenVelocityActualCommandImpl(motorAdress);
        }

        public ICommand getCanOpenDimensionFactorCommand(int motorAdress)
        {
            return new CanOpenDimensionFactorCommandImpl(motorAdress);
        }

        public ICommand getCanOpenTargetVelocityCommand(int motorAdress)
        {
            return new CanOpenTargetVelocityCommandImpl(motorAdress);
        }

        public ICommand getCanOpenChangeModusCommand(int motorAdress)
        {
            // The homing test writes data 6 through this command once before its sweep.
            return new CanOpenChangeModusCommandImpl(motorAdress);
        }
        public ICommand getCanOpenStartLeistungsteilCommand(int motorAdress)
        {
            // The homing test and StartLeistungsteilTest write this command without setting any
            // data.
            return new CanOpenStartLeistungsteilCommandImpl(motorAdress);
        }
        public ICommand getCanOpenStartTravelingCommand(int motorAdress)
        {
            return new CanOpenStartTravelingCommandImpl(motorAdress);
        }

        public ICommand getCanOpenVelocityMinMaxCommand(int motorAdress)
        {
            return new CanOpenVelocityMinMaxCommandImpl(motorAdress);
        }

        public ICommand getCanOpenModusOfOperationCommand(int motorAdress)
        {
            return new CanOpenModusOfOperationCommandImpl(motorAdress);
        }

        public ICommand getCanOpenModusOfOperationDisplayCommand(int motorAdress)
        {
            return new CanOpenModusOfOperationDisplayCommandImpl(motorAdress);
        }

        public ICommand getCanOpenVelocityDimensionFactorCommand(int motorAdress)
        {
            return new CanOpenVelocityDimensionFactorCommandImpl(motorAdress);
        }

        public ICommand getCanOpenStartVelocityCommand(int motorAdress)
        {
            return new CanOpenStartVelocityCommandImpl(motorAdress);
        }

        public ICommand getCanOpenStopVelocityCommand(int motorAdress)
        {
            return new CanOpenStopVelocityCommandImpl(motorAdress);
        }

        public ICommand getCanOpenClosedLoopCommand(int motorAdress)
        {
            return new CanOpenClosedLoopCommandImpl(motorAdress);
        }

        public ICommand getCanOpenPolarityCommand(int motorAdress)
        {
            return new CanOpenPolarityCommandImpl(motorAdress);
        }

        public ICommand getCanOpenSchrittmodusCommand(int motorAdress)
        {
            // Reads and writes SchrittmodusReadWrite, tagged as signed 8-bit.
            return new CanOpenSchrittmodusCommandImpl(motorAdress);
        }

    }
}
