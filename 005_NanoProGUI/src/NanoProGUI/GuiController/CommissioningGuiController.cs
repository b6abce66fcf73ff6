/*
 * Keeps the motor address passed to its constructor in a private field.
 */
namespace NanoProGUI.GuiController
{
    public class CommissioningGuiController
    {
        private int motorAddress;

        public CommissioningGuiController(int motorAddress)
        {
            this.motorAddress = motorAddress;
        }
    }
}
