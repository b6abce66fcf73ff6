#region Namespaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Command.Constants;
using Command.Errors;
using LanraRa;
using LanraRa.Interface;
using NanoProGUI.Base;
using NanoProGUI;


#endregion

namespace NanoProGUI.Forms
{
    /// <summary>
    ///     Provides the funcitions to generate the Motor-settings Page.
    /// </summary>
    public partial class MotorSettingsGui : BaseNanoGuiForm
    {
        #region Properties

        #region SelectedValue
        #region Tooltipposition

        /// <summary>
        /// Event-Method to apply the selected Output6 function to the commissioning settings.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        private void cmbOutput6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOutput6.SelectedValue != null && MotorSettingsController != null)
            {
                MotorSettingsController.MotorSetting.getCommissioningSettings().Output6SelectionValue = OutputSelection.getOutputSelection(SelectedOutput6SelectionValue);
            }
        }

        /// <summary>
        /// Event-Method to apply the selected Output7 function to the commissioning settings.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        private void cmbOutput7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOutput7.SelectedValue != null && MotorSettingsController != null)
            {
                MotorSettingsController.MotorSetting.getCommissioningSettings().Output7SelectionValue = OutputSelection.getOutputSelection(SelectedOutput7SelectionValue);
            }
        }

        /// <summary>
        /// Event-Method to apply the selected Output8 function to the commissioning settings.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        private void cmbOutput8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOutput8.SelectedValue != null && MotorSettingsController != null)
            {
                MotorSettingsController.MotorSetting.getCommissioningSettings().Output8SelectionValue = OutputSelection.getOutputSelection(SelectedOutput8SelectionValue);
            }
        }
        #endregion
        #endregion

        #region Tabcontrol

        /// <summary>
        /// Setter for PLow.
        /// </summary>
        /// 
        /// <value>PLow.</value>
        public ushort PLow
        {
            set { tbPLow.Text = value.ToString(); }

            get { return Convert.ToUInt16(tbPLow.Text); }
        }

        /// <summary>
        /// Setter for PHigh.
        /// </summary>
        /// 
        /// <value>PHigh.</value>
        public ushort PHigh
        {
            set { tbPHigh.Text = value.ToString(); }

            get { return Convert.ToUInt16(tbPHigh.Text); }
        }

        /// <summary>
        /// Setter for PScale.
        /// </summary>
        /// 
        /// <value>PScale.</value>
        public ushort PScale
        {
            set { tbPScale.Text = value.ToString(); }

            get { return Convert.ToUInt16(tbPScale.Text); }
        }

        /// <summary>
        /// Setter for ILow.
        /// </summary>
        /// 
        /// <value>ILow.</value>
        public ushort ILow
        {
            set { tbILow.Text = value.ToString(); }

            get { return Convert.ToUInt16(tbILow.Text); }
        }

        /// <summary>
        /// Setter for IHigh.
        /// </summary>
        /// 
        /// <value>IHigh.</value>
        public ushort IHigh
        {
            set { tbIHigh.Text = value.ToString(); }

            get { return Convert.ToUInt16(tbIHigh.Text); }
        }

        /// <summary>
        /// Setter for IScale.
        /// </summary>
        /// 
        /// <value>IScale.</value>
        public ushort IScale
        {
            set { tbIScale.Text = value.ToString(); }

            get { return Convert.ToUInt16(tbIScale.Text); }
        }

        /// <summary>
        /// Setter for AnalogOffset.
        /// </summary>
        /// 
        /// <value>AnalogOffset.</value>
        public int AnalogOffset
        {
            set { tbAnalogOffset.Text = value.ToString(); }

            get { return int.Parse(tbAnalogOffset.Text); }
        }

        /// <summary>
        /// Setter for AnalogAmplitude.
        /// </summary>
        /// 
        /// <value>AnalogAmplitude.</value>
        public int AnalogAmplitude
        {
            set { tbAnalogAmplitude.Text = value.ToString(); }

            get { return int.Parse(tbAnalogAmplitude.Text); }
        }

        /// <summary>
        /// Setter for PosCNTOffset.
        /// </summary>
        /// 
        /// <value>PosCNTOffset.</value>
        public int PosCNTOffset
        {
            set { tbPosCntOffset.Text = value.ToString(); }

            get { return int.Parse(tbPosCntOffset.Text); }
        }

        /// <summary>
        /// Setter for ClockmodeInterpolationGradient.
        /// </summary>
        /// 
        /// <value>ClockmodeInterpolationGradient.</value>
        public int ClockmodeInterpolationGradient
        {
            set { tbClockmodeInterpolation.Text = value.ToString(); }

            get { return int.Parse(tbClockmodeInterpolation.Text); }
        }

        /// <summary>
        /// Setter for NodeDistance.
        /// </summary>
        /// 
        /// <value>NodeDistance.</value>
        public int NodeDistance
        {
            set { tbNodeDistance.Text = value.ToString(); }

            get { return int.Parse(tbNodeDistance.Text); }
        }
        #region Openlayout

        /// <summary>
        /// Setter for CascadeStart.
        /// </summary>
        /// 
        /// <value> CascadeStart.</value>
        public int CascadeStart
        {
            set { tbCascStart.Text = value.ToString(); }

            get { return int.Parse(tbCascStart.Text); }
        }

        /// <summary>
        /// Setter for CascadeStop.
        /// </summary>
        /// 
        /// <value> CascadeStop.</value>
        public int CascadeStop
        {
            set { tbCascStop.Text = value.ToString(); }

            get { return int.Parse(tbCascStop.Text); }
        }

        /// <summary>
        /// Setter for LoadAngle.
        /// </summary>
        /// 
        /// <value>LoadAngle.</value>
        public List<int> LoadAngle
        {
            set
            {
                if (value.Count == 7)
                {
                    tbLoadAngle1.Text = value[0].ToString();
                    tbLoadAngle2.Text = value[1].ToString();
                    tbLoadAngle3.Text = value[2].ToString();
                    tbLoadAngle4.Text = value[3].ToString();
                    tbLoadAngle5.Text = value[4].ToString();
                    tbLoadAngle6.Text = value[5].ToString();
                    tbLoadAngle7.Text = value[6].ToString();
                }
            }

            get
            {
                List<int> loadAngles = new List<int>(0);

                loadAngles.Add(int.Parse(tbLoadAngle1.Text));
                loadAngles.Add(int.Parse(tbLoadAngle2.Text));
                loadAngles.Add(int.Parse(tbLoadAngle3.Text));
                loadAngles.Add(int.Parse(tbLoadAngle4.Text));
                loadAngles.Add(int.Parse(tbLoadAngle5.Text));
                loadAngles.Add(int.Parse(tbLoadAngle6.Text));
                loadAngles.Add(int.Parse(tbLoadAngle7.Text));

                return loadAngles;
            }
        }
        #endregion

        #region Validating
        /// <summary>
        /// Event-Method to compute the P-Value from the data in the PLowTextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbPLow_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbPLow.Text) >= 0) && (int.Parse(tbPLow.Text) <= 1000))
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().PLow = PLow;

                   
                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute the P-Value from the data in the tbPHigh.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbPHigh_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbPHigh.Text) >= 0) && (int.Parse(tbPHigh.Text) <= 1000))
                {              
                    MotorSettingsController.MotorSetting.getCommissioningSettings().PHigh = PHigh;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute the P-Value from the data in the tbPScale.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbPScale_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbPScale.Text) >= 0) && (int.Parse(tbPScale.Text) <= 1000))
                {                    
                    MotorSettingsController.MotorSetting.getCommissioningSettings().PScale = PScale;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute the   I-Value from the data in the tbILow.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbILow_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbILow.Text) >= 0) && (int.Parse(tbILow.Text) <= 1000))
                {          
                    MotorSettingsController.MotorSetting.getCommissioningSettings().ILow = ILow;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute the I-Value from the data in the tbIHigh.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbIHigh_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbIHigh.Text) >= 0) && (int.Parse(tbIHigh.Text) <= 1000))
                {

                    MotorSettingsController.MotorSetting.getCommissioningSettings().IHigh = IHigh;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute the I-Value from the data in the tbIScale.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbIScale_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbIScale.Text) >= 0) && (int.Parse(tbIScale.Text) <= 1000))
                {                
                    MotorSettingsController.MotorSetting.getCommissioningSettings().IScale = IScale;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }

        }
        #endregion
        #endregion
        #region analoginputcorrection

        /// <summary>
        /// Encodes the Used Hallmode from separat textboxes into one integer.
        /// </summary>
        /// <returns>
        /// returns integer.
        /// </returns>
        private int encodeHallMode()
        {
            string encodedHallMode = tbHallMode1.Text + tbHallMode2.Text + tbHallMode3.Text + tbHallMode4.Text +
                                     tbHallMode5.Text + tbHallMode6.Text;
            int tempinteger;

            try
            {
                tempinteger = Convert.ToInt32(encodedHallMode, 16);
            }
            catch (Exception)
            {
                tempinteger = 2371605;
            }
            return tempinteger;
        }

        /// <summary>
        /// Decodes the given Hallmode-integer into separate Textboxes.
        /// </summary>
        /// <param name="hallmode">
        /// The hallmode.
        /// </param>
        private void decodeHallMode(int hallmode)
        {
            string encodedHallMode;
            try
            {
                encodedHallMode = Convert.ToString(hallmode, 16).PadLeft(6, '0');
                tbHallMode1.Text = encodedHallMode[0].ToString();
                tbHallMode2.Text = encodedHallMode[1].ToString();
                tbHallMode3.Text = encodedHallMode[2].ToString();
                tbHallMode4.Text = encodedHallMode[3].ToString();
                tbHallMode5.Text = encodedHallMode[4].ToString();
                tbHallMode6.Text = encodedHallMode[5].ToString();
            }
            catch (Exception)
            {
                encodedHallMode = "243015";
                tbHallMode1.Text = encodedHallMode[0].ToString();
                tbHallMode2.Text = encodedHallMode[1].ToString();
                tbHallMode3.Text = encodedHallMode[2].ToString();
                tbHallMode4.Text = encodedHallMode[3].ToString();
                tbHallMode5.Text = encodedHallMode[4].ToString();
                tbHallMode6.Text = encodedHallMode[5].ToString();
            }
        }
        /// <summary>
        /// Event-Method to compute the Hallmode-Value from the data in the tbHallMode1.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbHallMode1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbHallMode1.Text) >= 0) && (int.Parse(tbHallMode1.Text) <= 5))
                {
                    
                    MotorSettingsController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute the Hallmode-Value from the data in the tbHallMode2.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbHallMode2_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbHallMode2.Text) >= 0) && (int.Parse(tbHallMode2.Text) <= 5))
                {
                    


                    MotorSettingsController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute the Hallmode-Value from the data in the tbHallMode3.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbHallMode3_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbHallMode3.Text) >= 0) && (int.Parse(tbHallMode3.Text) <= 5))
                {                    
                   MotorSettingsController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute the Hallmode-Value from the data in the tbHallMode4.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbHallMode4_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbHallMode4.Text) >= 0) && (int.Parse(tbHallMode4.Text) <= 5))
                {

                    MotorSettingsController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute the Hallmode-Value from the data in the tbHallMode5.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbHallMode5_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbHallMode5.Text) >= 0) && (int.Parse(tbHallMode5.Text) <= 5))
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute the Hallmode-Value from the data in the tbHallMode6.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbHallMode6_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((int.Parse(tbHallMode6.Text) >= 0) && (int.Parse(tbHallMode6.Text) <= 5))
                {                   
                    MotorSettingsController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Event-Method to compute AnalogOffset-Value from the data in the tbAnalogOffset.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbAnalogOffset_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbAnalogOffset.Text);

                if ((tmpint >= -32768) && (tmpint <= 32767))
                {                                       
                    MotorSettingsController.MotorSetting.getCommissioningSettings().AnalogOffset = tmpint;
                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        /// Event-Method to compute AnalogAmplitude-Value from the data in the tbAnalogAmplitude.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void tbAnalogAmplitude_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbAnalogAmplitude.Text);

                if ((tmpint >= 0) && (tmpint <= 65535))
                {                   
                    MotorSettingsController.MotorSetting.getCommissioningSettings().AnalogAmplitude = tmpint;
                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        #endregion

        /// <summary>
        ///    Event Handler.
        ///    called when the PosCntOffset text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbPosCntOffset_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbPosCntOffset.Text);

                if ((tmpint >= -32768) && (tmpint <= 32767))
                {

                    MotorSettingsController.MotorSetting.getCommissioningSettings().PosCNTOffset = tmpint;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the ClockmodeInterpolation text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbClockmodeInterpolation_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbClockmodeInterpolation.Text);

                if ((tmpint >= 0) && (tmpint <= 16383))
                {                   

                    MotorSettingsController.MotorSetting.getCommissioningSettings().ClockInterpolated = tmpint;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the Node distance text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbNodeDistance_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbNodeDistance.Text);

                if ((tmpint >= 1) && (tmpint <= 65535))
                {
                    
                    MotorSettingsController.MotorSetting.getCommissioningSettings().NodeDistance = tmpint;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the tbCascStart text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbCascStart_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbCascStart.Text);

                if ((tmpint >= 0) && (tmpint <= int.MaxValue))
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().CascStart = tmpint;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the tbCascStop text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbCascStop_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbCascStop.Text);

                if ((tmpint >= 0) && (tmpint <= int.MaxValue))
                {                    
                    MotorSettingsController.MotorSetting.getCommissioningSettings().CascStop = tmpint;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the LoadAngle1 text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbLoadAngle1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbLoadAngle1.Text);

                if ((tmpint >= -32768) && (tmpint <= 32767))
                {
                    
                    MotorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = LoadAngle;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the LoadAngle2 text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbLoadAngle2_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbLoadAngle2.Text);

                if ((tmpint >= -32768) && (tmpint <= 32767))
                {                   

                    MotorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = LoadAngle;
                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the LoadAngle3 text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbLoadAngle3_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbLoadAngle3.Text);

                if ((tmpint >= -32768) && (tmpint <= 32767))
                {                    
                    MotorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = LoadAngle;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the LoadAngle4 text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbLoadAngle4_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbLoadAngle4.Text);

                if ((tmpint >= -32768) && (tmpint <= 32767))
                {                    
                    MotorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = LoadAngle;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the LoadAngle5 text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbLoadAngle5_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbLoadAngle5.Text);

                if ((tmpint >= -32768) && (tmpint <= 32767))
                {


                    MotorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = LoadAngle;
                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the LoadAngle6 text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbLoadAngle6_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbLoadAngle6.Text);

                if ((tmpint >= -32768) && (tmpint <= 32767))
                {                    
                    MotorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = LoadAngle;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event Handler.
        ///    called when the LoadAngle7 text has validated.
        /// </summary>
        /// <param name="sender">
        ///  The source of the event.
        /// </param>
        /// <param name="e">
        ///  A CancelEventArgs that contains the event data.
        /// </param>
        protected void tbLoadAngle7_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int tmpint = int.Parse(tbLoadAngle7.Text);

                if ((tmpint >= -32768) && (tmpint <= 32767))
                {                   
                    MotorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = LoadAngle;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
            }
        }

        /// <summary>
        ///    Event-Method to Send the Commands in the tbSerialInput.TextBox.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        private void bSendCommand_Click(object sender, EventArgs e)
        {
            controller.Supportlog = ParentGui.Supportlog;
            tbSerialLog.AppendText(tbSerialInput.Text + controller.SendCommandString(controller.MotorSetting.MotorAddress, tbSerialInput.Text) + "\r\n");

            if (controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }
        }

        /// <summary>
        ///    Event-Method to Send the Commands in the tbSerialInput.TextBox.
        /// </summary>
        /// <param name="sender">
        ///    The sender.
        /// </param>
        /// <param name="e">
        ///    Event information to send to registered event handlers.
        /// </param>
        private void tbSerialInput_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                controller.Supportlog = ParentGui.Supportlog;
                tbSerialLog.AppendText(tbSerialInput.Text + controller.SendCommandString(controller.MotorSetting.MotorAddress, tbSerialInput.Text) + "\r\n");

                if (controller.ErrorMessage.ErrorFlag)
                {
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }
            }
        }

        /// <summary>
        ///    Event-Method to clear the Serial-Log.TextBox.
        /// </summary>
        /// <param name="sender">
        ///    The sender.
        /// </param>
        /// <param name="e">
        ///    Event information to send to registered event handlers.
        /// </param>
        private void bClear_Click(object sender, EventArgs e)
        {
            tbSerialLog.Clear();
        }
        #endregion
        #region Button save to Flash
        /// <summary>
        /// Event-Method to save the expert settings to the motor.
        /// </summary>
        /// 
        /// <param name="sender">...                            </param>
        /// <param name="e">    Event information to send to...</param>
        protected void bSaveExpertsetting_Click(object sender, EventArgs e)
        {

            controller.GetVersion(controller.MotorSetting.MotorAddress);

            if (controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            Cursor currentCursor = this.Cursor;

            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            controller.Supportlog = ParentGui.Supportlog;

            if (!controller.CommissioningSaveToMotorExpertsetting(getCommissioningTo()) && controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }

            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        #region Analoginputcorrection
        /// <summary>
        /// Event-Method to save the analog input correction to the motor.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// Event information to send to registered event handlers.
        /// </param>
        private void bSaveAnalogInputCorrection_Click(object sender, EventArgs e)
        {
            controller.GetVersion(controller.MotorSetting.MotorAddress);

            if (controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            Cursor currentCursor = this.Cursor;

            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            controller.Supportlog = ParentGui.Supportlog;

            if (!controller.CommissioningSaveToMotorAnalogInputCorrection(getCommissioningTo()) && controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }

            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Event-Method to save the load angle values and the position counter offset to the motor.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// Event information to send to registered event handlers.
        /// </param>
        private void bSaveLoadangleValuesPoscntOffset_Click(object sender, EventArgs e)
        {

            controller.GetVersion(controller.MotorSetting.MotorAddress);

            if (controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            Cursor currentCursor = this.Cursor;

            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            controller.Supportlog = ParentGui.Supportlog;

            if (!controller.CommissioningSaveToMotorClosedLoopOla(getCommissioningTo()) && controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }

            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;

        }
        #endregion
    }
}
