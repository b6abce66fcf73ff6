/*
 * The buttons of a WizardSheet, as flags: a page names the buttons it offers with
 * SetWizardButtons and switches them with SetButtonsEnabled.
 */
using System;

namespace Wizard.UI
{
    /// <summary>
    /// The buttons of a wizard sheet.
    /// </summary>
    [Flags]
    public enum WizardButtons
    {
        None = 0x0000,
        Back = 0x0001,
        Next = 0x0002,
        Finish = 0x0004,
        Cancel = 0x0008,
        Repeat = 0x0010
    }
}
