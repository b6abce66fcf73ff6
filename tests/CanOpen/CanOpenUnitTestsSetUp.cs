using NUnit.Framework;
using Tests;

namespace Command.CanOpenCommands.UnitTests
{
	/// <summary>
	/// Runs the first commit's CANopen tests against the simulated drive.
	/// </summary>
	[SetUpFixture]
	public class CanOpenUnitTestsSetUp
	{
		private CanOpenNode node;

		[OneTimeSetUp]
		public void StartNode()
		{
			this.node = new CanOpenNode();
		}

		[OneTimeTearDown]
		public void StopNode()
		{
			this.node.Dispose();
		}
	}
}
