using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Command.Factory;
using Command.Setting;

namespace Tests
{
	/// <summary>
	/// Starts the simulated CANopen drive stubs/canopen_node/canopen_node.py on a pseudo-terminal and points
	/// NANOPRO_CAN_PORT (read by libcan_interface.so when it opens the adapter) at it; Dispose closes the CAN
	/// interface and stops the drive.
	/// </summary>
	public class CanOpenNode : IDisposable
	{
		private readonly Process process;

		public CanOpenNode()
		{
			string port = Path.Combine(Path.GetTempPath(), "nanopro_can_" + Process.GetCurrentProcess().Id);
			DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (!File.Exists(Path.Combine(dir.FullName, "stubs", "canopen_node", "canopen_node.py")))
			{
				dir = dir.Parent;
			}
			ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(dir.FullName, "stubs", "canopen_node", "canopen_node.py") + "\" --port " + port);
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			this.process = Process.Start(info);
			if (!this.process.StandardOutput.ReadLine().StartsWith("READY"))
			{
				throw new InvalidOperationException("canopen_node.py did not report READY");
			}
			Environment.SetEnvironmentVariable("NANOPRO_CAN_PORT", port);
		}

		public void Dispose()
		{
			CanOpenCommandFactory.getInstance().getCanOpenTerminateCommand(1).read(new SerialPortSettings());
			Process.Start("kill", "-TERM " + this.process.Id).WaitForExit();
			this.process.WaitForExit(3000);
		}
	}
}
