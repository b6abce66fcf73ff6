/*
 * Writes how the external input behaves during a reference run, as command 101 carrying one of two
 * LimitSwitchBehaviour arrays. The class is internal and has no read. Its interface property
 * converts between the Constants and Enums types by member name, so the names on both sides must
 * match.
 */
namespace Command.CommandsImpl {
    using System;
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Enums;
    using Command.Interface;
    using Command.DataPaket;
    using ReferenceRunBehaviors = Command.Enums.ReferenceRunBehaviors;

    internal class ExternalReferenceRunBehaviorCommandImpl: BaseCommand, IExternalReferenceRunBehaviorCommand {
		#region Fields

		ReferenceRunBehaviors referenceRunBehavior;

		#endregion


		#region Constructors

		public ExternalReferenceRunBehaviorCommandImpl(int motorAddress)
			: base(motorAddress) {
		}

		#endregion


		#region Properties

		/// <summary>
		/// reference run behavior of the external input
		/// </summary>
		public ReferenceRunBehaviors ReferenceRunBehavior {
			get { return referenceRunBehavior; }
			set { referenceRunBehavior = value; }
		}

		Constants.ReferenceRunBehaviors IExternalReferenceRunBehaviorCommand.ReferenceRunBehavior {
			get { return ExternalReferenceRunBehaviors.getReferenceRunBehaviors( referenceRunBehavior.ToString() ); }
			// Enum.Parse throws if the Constants value's text has no same-named Enums member.
			set { referenceRunBehavior = (ReferenceRunBehaviors)Enum.Parse( typeof(ReferenceRunBehaviors), value.toString() ); }
		}

		#endregion

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override bool write(ISerialPortSettings serialPortSettings) {
			byte[] LimitSwitchType;
			// Only FreeBackwards and FreeForwards map to a byte array; any other enum value throws
			// before the packet is changed.
			switch (ReferenceRunBehavior) {
				case ReferenceRunBehaviors.FreeBackwards:
					LimitSwitchType = LimitSwitchBehaviour.ReturnAtExternalReferenceTravel;
					break;
                case ReferenceRunBehaviors.FreeForwards:
                    LimitSwitchType = LimitSwitchBehaviour.ForwardAtExternalReferenceTravel;
					break;
				default:
					throw new Exception( "undefined reference run behavior" );
			}

			// This shares code 101 with the normal-run setting; only the chosen payload differs.
			dataPacket.setCommand( (byte)101 );
			dataPacket.Data = LimitSwitchType;

			return Execute( serialPortSettings.GetSerialPort() );
		}

		#region Execute

		protected override DataPacket createDatePacket() {
			return new DataPacket();
        }

		#endregion
	}
}
