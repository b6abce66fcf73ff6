/*
 * Shared NUnit base for CANopen fixtures on motor address 1. Setup runs the init command once per
 * fixture instance and registers a PDO callback. TearDown sends control value 0x100 and
 * unregisters that callback. Derived tests use the stored settings, the write-then-read helpers
 * and the status polling loop.
 */
using NUnit.Framework;
using Command.Interface;
using Command.Factory;
using Command.Constants;
using Command.Setting;
using DataPacket = Command.DataPaket.DataPacket;
using Command.Communicator;

namespace Command.CanOpenCommands.UnitTests
{
	[TestFixture]	
	public class BaseTest
	{
		/// <summary>
		/// Kept in a field so every Setup registers the same delegate instance and the fixture
		/// keeps it referenced.
		/// </summary>
		private unsafe ExecutionDelegate delegatePDOCallback;
		private byte[] pdoCallbackData;
		protected ISerialPortSetting serialPortSettings = null;
		//gleichzeitige Kommunikation bei Tests: Einmalige Initialisierung.
		//Im 6MB Modus hält der Aufruf länger als 4sek.
		private bool init = false;

        public unsafe BaseTest ()
		{
			delegatePDOCallback = new ExecutionDelegate(PDOCallback);
			// Holds eight frame bytes plus a marker. All nine start as 0x40, and PDOCallback sets
			// index 8 to 0xFF, so 0xFF there shows that a frame has arrived.
			pdoCallbackData = new byte[9];
			for(int i = 0; i < 9 ; i++)
			{
				pdoCallbackData[i] = 0x40;
			}
		}
		
		[SetUp]
		public void Setup ()
		{
			if(!init)
			{
				ICommand command = CanOpenCommandFactory.getInstance().getCanOpenInitCommand(1);
				serialPortSettings = new SerialPortSettings();
				command.read(serialPortSettings);
				init = true;
			}

			// Registered again before every test because TearDown clears it.
			CanOpenCommunicator.setPDOCallback(delegatePDOCallback);
		}

		[TearDown]
		public void TearDown()
		{
			ICommand command = CanOpenCommandFactory.getInstance().getCanOpenControlCommand(1);
			command.GetDataPacket().setData(0x100);   //Quick Stop.
			Assert.IsTrue (command.write(serialPortSettings));

			CanOpenCommunicator.setPDOCallback(null);
		}
			
		protected void executeCommand(ICommand command, int range)
		{
			// Writes each value from 1 to range and expects it read back; a range of 0 or less
			// checks nothing.
			for(int i = 1; i <= range; i++)
			{
				command.GetDataPacket().setData((uint) i);
				Assert.IsTrue(command.write(serialPortSettings));
				Assert.IsTrue(command.read(serialPortSettings));
				Assert.AreEqual(i, (int) command.GetResponseUInt32());
			}
		}
		
		protected void executeCommand(ICommand command, int begin, int end)
		{
			for(int i = begin; i <= end; i++)
			{
				// Zero is skipped. Negatives pass through the uint cast, so -1 goes out as
				// 4294967295 and the int cast turns the response back into -1.
				if(i != 0)
				{
					command.GetDataPacket().setData((uint) i);
					Assert.IsTrue(command.write(serialPortSettings));
					Assert.IsTrue(command.read(serialPortSettings));
					Assert.AreEqual(i, (int) command.GetResponseUInt32());
				}
			}
		}
				
		/// <summary>
		/// Returns true only for target reached with mode bit 1 set and bit 2 clear. The other
		/// three listed combinations return false at once. Any other status is read again, up to
		/// 100001 reads, and then false is returned.
		/// </summary>
		protected virtual bool checkStatus(ISerialPortSetting serialPortSettings)
		{
			ICanOpenStatusCommand command = CanOpenCommandFactory.getInstance().getCanOpenStatusCommand(1);
			int count = 0;
						
			//Statusabfrage bis das Ziel erreicht wurde.
			while(true)
			{
				Assert.IsTrue(command.read(serialPortSettings));

				if(command.IsTargetReached && !command.IsModusSpezifisch1 && !command.IsModusSpezifisch2)
				{
					//New Position
					//Locked
					//Traveling
					return false;
				}

				if(command.IsTargetReached && command.IsModusSpezifisch1 && !command.IsModusSpezifisch2)
				{
					//New Position
					//Locked
					//Standing
					return true;
				}
				
				if(!command.IsTargetReached && !command.IsModusSpezifisch1 && command.IsModusSpezifisch2)
				{
					//New Position
					//Autostart
					//Traveling
					return false;
				}
				
				if(command.IsTargetReached && !command.IsModusSpezifisch1 && command.IsModusSpezifisch2)
				{
					//New Position
					//Autostart
					//Traveling
					return false;
				}
				
				count++;
				
				if(count > 100000)
				{
					return false;
				}
			}
		}
		
		protected byte[] getPDOCallbackData()
		{
			return pdoCallbackData;
		}

        private unsafe void PDOCallback(byte* data)
		{
			for(int i = 0; i < 8; i++)
			{
				pdoCallbackData[i] = data[i];
			}
			
			pdoCallbackData[8] = 0xFF;
		}
	}
}
