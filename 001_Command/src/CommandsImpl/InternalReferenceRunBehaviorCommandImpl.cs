/*
 * Sets how a motor behaves on an internal reference run. The choice is held as an enum and turned
 * into a limit-switch byte payload sent under command 0x65. Callers set ReferenceRunBehavior
 * either directly or through the interface property, which converts between two differently typed
 * enums by member name. They then call write, which builds the packet and executes it on the port
 * taken from the settings.
 */
namespace Command.CommandsImpl
{
    using System;
    using Command.BaseCommands;
    using Command.Constants;
    using Command.DataPaket;
    using Command.Enums;
    using Command.Interface;
    using ReferenceRunBehaviors = Command.Enums.ReferenceRunBehaviors;

    internal class InternalReferenceRunBehaviorCommandImpl : BaseCommand, IInternalReferenceRunBehaviorCommand
    {
        // data
        private ReferenceRunBehaviors referenceRunBehavior;

        public ReferenceRunBehaviors ReferenceRunBehavior
        {
            get
            {
                return this.referenceRunBehavior;
            }

            set
            {
                this.referenceRunBehavior = value;
            }
        }

        /// <summary>
        /// Converts by name in both directions, so each member of one enum needs a same-named
        /// member in the other; Enum.Parse throws when the text names no member.
        /// </summary>
        Constants.ReferenceRunBehaviors IInternalReferenceRunBehaviorCommand.ReferenceRunBehavior
        {
            get { return InternalReferenceRunBehaviors.getReferenceRunBehaviors(this.referenceRunBehavior.ToString()); }
            set { this.referenceRunBehavior = (ReferenceRunBehaviors)Enum.Parse(typeof(ReferenceRunBehaviors), value.toString()); }
        }

        public InternalReferenceRunBehaviorCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            byte[] limitSwitchBehaviour;

            // Only the two free-run behaviors have a payload; any other value throws before the
            // packet's command or data is set.
            switch (this.ReferenceRunBehavior)
            {
                case ReferenceRunBehaviors.FreeBackwards:
                    limitSwitchBehaviour = LimitSwitchBehaviour.ReturnAtInternalReferenceTravel;
                    break;
                case ReferenceRunBehaviors.FreeForwards:
                    limitSwitchBehaviour = LimitSwitchBehaviour.ForwardAtInternalReferenceTravel;
                    break;
                default:
                    throw new Exception("undefined reference run behavior");
            }

            this.dataPacket.setCommand(0x65);
            this.dataPacket.Data = limitSwitchBehaviour;
            return this.Execute(serialPortSettings.GetSerialPort());
        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }
    }
}
