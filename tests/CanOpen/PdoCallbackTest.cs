/*
 * Checks that a statusword change reaches the PDO callback registered with CanOpenCommunicator:
 * starting the power stage must trigger a PDO, and the PDO's first two bytes must equal the
 * statusword that a later status read returns.
 */
using System;
using System.Runtime.InteropServices;
using Command.Communicator;
using Command.Factory;
using Command.Interface;
using Command.Setting;
using NUnit.Framework;

namespace Tests
{
	[TestFixture]
	public class PdoCallbackTest
	{
		/// <summary>
		/// The drive sends its statusword as a PDO when it changes; the callback gets its 8 data bytes.
		/// </summary>
		[Test]
		public unsafe void StatusChangeReachesPdoCallback()
		{
			byte[] pdo = null;
			// The native side passes a pointer to the PDO data, and the callback copies 8 bytes
			// from it into a managed array before the pointer goes out of use.
			ExecutionDelegate callback = data => { pdo = new byte[8]; Marshal.Copy((IntPtr)data, pdo, 0, 8); };
			using (new CanOpenNode())
			{
				ISerialPortSetting settings = new SerialPortSettings();
				Assert.IsTrue(CanOpenCommandFactory.getInstance().getCanOpenInitCommand(1).read(settings));
				CanOpenCommunicator.setPDOCallback(callback);
				Assert.IsTrue(CanOpenCommandFactory.getInstance().getCanOpenStartLeistungsteilCommand(1).write(settings));
				CanOpenCommunicator.setPDOCallback(null);
				// Keeps the delegate reachable until it has been unregistered, so the GC cannot
				// collect it while native code may still call it.
				GC.KeepAlive(callback);

				ICanOpenStatusCommand status = CanOpenCommandFactory.getInstance().getCanOpenStatusCommand(1);
				Assert.IsTrue(status.read(settings));
				Assert.IsTrue(status.IsOperationEnabled);
				// The statusword is little-endian, so 0x37 and 0x02 give 0x0237; << binds tighter
				// than |.
				Assert.AreEqual(status.GetResponseInt(), pdo[0] | pdo[1] << 8);
			}
		}
	}
}
