using System.Linq;
using System.Windows.Forms;
using LanraRa.OperationTypes;
using NanoProGUI.Base;

namespace NanoProGUI
{
    public class MainWindowController : AbstractMainWindowController
    {
        public MainWindowController()
        {
            
        }

        public override void Execute()
        {

            AddNewMotor(1, false); //add first motor
            Application.Run(MainForm);
        }

        /// <remarks>
        /// This method is needed for some cases from AbstractMainWindowController where object does not have reference to
        /// Gui (for example when closing)
        /// </remarks>
        protected override bool UserReallyWantsToExit(string questionHeader, string question)
        {
            return gui.YesNoQuestion(MainForm, questionHeader, question);
        }

        protected override void QuitProgram()
        {
            base.QuitProgram();
            Application.Exit();
        }
		private Form MainForm { get { return this.Gui; } }
    }
}
