/*
 * Cancelable event arguments that also carry the name of a page to switch to.
 */
using System.ComponentModel;

namespace Wizard.UI {
	public class WizardPageEventArgs : CancelEventArgs {
		private string _newPage;

		public WizardPageEventArgs() {
		}

		public string NewPage {
			get {
				return _newPage;
			}
			set {
				_newPage = value;
			}
		}
	}

}
