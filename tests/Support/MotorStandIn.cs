using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Tests
{
	/// <summary>
	/// Starts the simulated motor controller stubs/motor/motor_sim.py on a pseudo-terminal
	/// linked at <see cref="Port"/> and stops it on Dispose.
	/// </summary>
	public class MotorStandIn : IDisposable
	{
		private readonly Process process;

		/// <summary>
		/// The device path the simulator links its pseudo-terminal at.
		/// </summary>
		public string Port { get; }

		public MotorStandIn(string port = "/dev/ttyUSB9", string addresses = "1,2")
		{
			this.Port = port;
			ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(FindStubs(), "motor", "motor_sim.py") + "\" --port " + port + " --addresses " + addresses);
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			this.process = Process.Start(info);
			ManualResetEvent ready = new ManualResetEvent(false);
			new Thread(() =>
			{
				string line;
				while ((line = this.process.StandardOutput.ReadLine()) != null)
				{
					if (line.StartsWith("READY"))
					{
						ready.Set();
					}
				}
			}) { IsBackground = true }.Start();
			if (!ready.WaitOne(10000))
			{
				this.Dispose();
				throw new TimeoutException("motor_sim.py did not report READY on " + port);
			}
		}

		private static string FindStubs()
		{
			DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "stubs", "motor")))
			{
				dir = dir.Parent;
			}
			if (dir == null)
			{
				throw new DirectoryNotFoundException("stubs/motor not found above " + AppDomain.CurrentDomain.BaseDirectory);
			}
			return Path.Combine(dir.FullName, "stubs");
		}

		public void Dispose()
		{
			try
			{
				if (!this.process.HasExited)
				{
					// SIGTERM lets the simulator remove its port link; SIGKILL only if it hangs.
					Process.Start("kill", "-TERM " + this.process.Id).WaitForExit();
					if (!this.process.WaitForExit(3000))
					{
						this.process.Kill();
						this.process.WaitForExit(3000);
					}
				}
			}
			catch (InvalidOperationException)
			{
			}
		}
	}
}
