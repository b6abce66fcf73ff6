/*
 * Writes how the external limit switch behaves during normal running. The Enums value in
 * NormalRunBehavior is switched into one of four LimitSwitchBehaviour byte arrays and sent as the
 * payload of command 101. There is no read override here, so the setting only travels to the
 * device. The explicit interface property converts to and from the Constants type by member name.
 */
using System;
using Command.BaseCommands;
using Command.Constants;
using Command.Enums;
using Command.Interface;
using Command.DataPaket;
using NormalRunBehaviors = Command.Enums.NormalRunBehaviors;
namespace Command.CommandsImpl
{
    public class ExternalNormalRunBehaviorCommandImpl : BaseCommand, IExternalNormalRunBehaviorCommand
    {
        private NormalRunBehaviors normalRunBehavior;
        public ExternalNormalRunBehaviorCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }
        public NormalRunBehaviors NormalRunBehavior
        {
            get
            {
                return normalRunBehavior;
            }
            set
            {
                normalRunBehavior = value;
            }
        }
        Constants.NormalRunBehaviors IExternalNormalRunBehaviorCommand.NormalRunBehavior
        {
            get { return ExternalNormalRunBehaviors.getNormalRunBehaviors(normalRunBehavior.ToString()); }
            // Enum.Parse throws when the text of the Constants value has no member of the same
            // name in the Enums type.
            set { normalRunBehavior = (NormalRunBehaviors)Enum.Parse(typeof(NormalRunBehaviors), value.toString()); }
        }
        public override bool write(ISerialPortSettings serialPortSettings)
        {
            byte[] limitSwitchStop;
            // Each case picks the matching External...InNormalOperation array; an unlisted value
            // throws before anything is sent.
            switch (NormalRunBehavior)
            {
                case NormalRunBehaviors.Disable:
                    limitSwitchStop = LimitSwitchBehaviour.ExternalLimitSwitchDisabledInNormalOperation;
                    break;
                case NormalRunBehaviors.FreeBackwards:
                    limitSwitchStop = LimitSwitchBehaviour.ExternalLimitSwitchReturnInNormalOperation;
                    break;
                case NormalRunBehaviors.FreeForwards:
                    limitSwitchStop = LimitSwitchBehaviour.ExternalLimitSwitchForwardInNormalOperation;
                    break;
                case NormalRunBehaviors.Stop:
                    limitSwitchStop = LimitSwitchBehaviour.ExternalLimitSwitchStopInNormalOperation;
                    break;
                default:
                    throw new Exception("undefined normal run behavior");
            }
            // The reference-run command also uses code 101; only the payload array tells the two
            // settings apart.
            this.dataPacket.setCommand((byte)101);
            this.dataPacket.Data = limitSwitchStop;
            return this.Execute(serialPortSettings.GetSerialPort());
        }
        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }
    }
}
