/*
 * Writes the power stage start command once to motor 1 through the inherited serialPortSettings
 * and passes only when write returns true.
 */
using System.IO.Ports;
using Command.Factory;
using Command.Interface;
using NUnit.Framework;

namespace Command.CanOpenCommands.UnitTests
{
    [TestFixture]
    public class StartLeistungsteilTest : BaseTest
    {

        [Test]
        public void TestStartLeistungsteil()
        {
                        
            ICommand command = CanOpenCommandFactory.getInstance().getCanOpenStartLeistungsteilCommand(1);
            Assert.IsTrue(command.write(serialPortSettings));
            
        }
        
    }
}
