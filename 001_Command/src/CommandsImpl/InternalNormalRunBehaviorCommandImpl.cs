/*
 * Sets how the internal limit switch behaves during normal operation. The chosen
 * NormalRunBehaviors value maps to one of four LimitSwitchBehaviour byte arrays, which is sent
 * with the Configuration_47_1_control_e command. The behavior is exposed twice: as a public
 * property typed with the Enums version, and as an explicit interface property typed with the
 * Constants version. The two convert to each other by member name.
 */
namespace Command.CommandsImpl
{
    using System;
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.DataPaket;
    using global::Command.Enums;
    using global::Command.Interface;
    using NormalRunBehaviors = global::Command.Enums.NormalRunBehaviors;
    
    public class InternalNormalRunBehaviorCommandImpl : BaseCommand, IInternalNormalRunBehaviorCommand
    {
        NormalRunBehaviors normalRunBehavior;

        public InternalNormalRunBehaviorCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public NormalRunBehaviors NormalRunBehavior
        {
            get {
                return normalRunBehavior;
            }
            set {
                normalRunBehavior = value;
            }
        }

        Constants.NormalRunBehaviors IInternalNormalRunBehaviorCommand.NormalRunBehavior
        {
            // Converts by name: the enum's ToString result is looked up through
            // InternalNormalRunBehaviors, so both types must share member names.
            get { return InternalNormalRunBehaviors.getNormalRunBehaviors(normalRunBehavior.ToString()); }
            // Enum.Parse is case-sensitive here and throws ArgumentException when the name from
            // toString is not a member of the Enums type.
            set { normalRunBehavior = (NormalRunBehaviors)Enum.Parse(typeof(NormalRunBehaviors), value.toString()); }
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            byte[] commands;

            switch(NormalRunBehavior)
            {
                case NormalRunBehaviors.Disable:
                    commands = LimitSwitchBehaviour.InternalLimitSwitchDisabledInNormalOperation;
                    break;
                case NormalRunBehaviors.FreeBackwards:
                    commands = LimitSwitchBehaviour.InternalLimitSwitchReturnInNormalOperation;
                    break;
                case NormalRunBehaviors.FreeForwards:
                    commands = LimitSwitchBehaviour.InternalLimitSwitchForwardInNormalOperation;
                    break;
                case NormalRunBehaviors.Stop:
                    commands = LimitSwitchBehaviour.InternalLimitSwitchStopInNormalOperation;
                    break;
                // Any value outside the four handled members throws before anything is sent.
                default:
                    throw new Exception("undefined normal run behavior");
            }

            dataPacket.setCommand(CommandCodes.Configuration_47_1_control_e);//set limit switch behavior command old software
            this.dataPacket.Data = commands;
            return Execute(serialPortSettings.GetSerialPort());
        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }

    }
}
