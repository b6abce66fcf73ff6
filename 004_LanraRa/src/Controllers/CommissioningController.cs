/*
 * Moves the commissioning parameters of one drive, addressed by motorAddress, between the device
 * and the MotorSetting object held by a MotorSettingsController, with the methods grouped by
 * settings tab. Each SaveTo method sends values from a transfer object through the command object
 * built in createMotorCommands and, once a step is accepted, copies the same value into the
 * matching settings section. Each ReadFrom method reads values from the drive and writes them into
 * those sections. Every command call is followed by a SetError check that ends the method with
 * false, so steps done before a failure stay applied. Factor is only computed by
 * SaveToMotorMotorsetting.
 */
using System;
using System.Collections.Generic;
using Command.Constants;
using LanraRa.Interface;
using LanraRa.Settings;
using LanraRa.TO;

namespace LanraRa.Controllers
{
    /// <summary>
    /// Zusammenfassung für CommissioningController.
    /// </summary>
    public class CommissioningController : LanraRa.Base.AbstractBaseController, LanraRa.Interface.ICommissioningController
    {
        /// <summary>
        /// Bus address of the drive. It is passed as the first argument to every command this class
        /// sends and is only assigned in the constructor, so one instance talks to one drive.
        /// </summary>
        private int motorAddress;
        /// <summary>
        /// Concrete settings controller. Its MotorSetting sections receive every value read from or
        /// written to the drive: commissioning, closed loop, display, communication, controller and
        /// external limit switch. It also supplies the version check, the Supportlog and the
        /// MotorTypeFile used below.
        /// </summary>
        private MotorSettingsController motorSettingsController;
        /// <summary>
        /// Second command object, built from the same serial port setting as motorCommands. Only
        /// the ProgrammingLanguage read and save methods send through it.
        /// </summary>
        private IProgrammingLanguageCommands motorCommandsProgrammingLanguage = null;
        /// <summary>
        /// Ratio of the newly written step-mode angle to the display step-mode angle stored before.
        /// It holds 0 until SaveToMotorMotorsetting first runs, which resets it to 1.0 and then
        /// recomputes it.
        /// </summary>
        private double factor;



        /// <summary>
        /// Constructor, that requires a MotorSettingsController
        /// </summary>        
        public CommissioningController(int motorAddress, IMotorSettingsController motorSettingsController)
        {
            // The interface argument is cast to the concrete MotorSettingsController, so passing
            // any other implementation throws InvalidCastException here. The controller field must
            // be set before createMotorCommands runs, because that method reads the serial port
            // setting through it. Moving the call above the assignment would dereference a null
            // field.
            this.motorAddress = motorAddress;
            this.motorSettingsController = (MotorSettingsController)motorSettingsController;
            createMotorCommands();
        }



        /// <summary>
        /// Erstellt die Kommando-Objekte.
        /// </summary>
        protected override void createMotorCommands()
        {
            // Both command objects are created by the base class's commandFactory from the serial
            // port setting in the communication settings. They reflect that setting as it stood
            // when this method ran.
            this.motorCommands = commandFactory.getMotorCommands(this.motorSettingsController.MotorSetting.getCommunicationSettings().getSerialPortSetting());
            this.motorCommandsProgrammingLanguage = commandFactory.getProgrammingLanguageCommands(this.motorSettingsController.MotorSetting.getCommunicationSettings().getSerialPortSetting());
        }



        /// <summary>
		/// executed commissioning logic on presenter
		/// </summary>
        public override void Execute()
        {

        }



        /// <summary>
        /// Getter for Factor
        /// </summary>        
        public double Factor
        {
            // Read-only. SaveToMotorMotorsetting is the only method here that assigns the backing
            // field, so callers should read it after that method has returned.
            get { return this.factor; }
        }


       
        /// <summary>
        /// Sets the phase current.
        /// </summary>
        /// <param name="phaseCurrent">the phase currrent</param>
        /// <returns></returns>
        public bool SetPhaseCurrent(int phaseCurrent)
        {
            // Sends a single phase current without the version check or Supportlog assignment that
            // the tab-save methods do. The value is stored in the commissioning settings only if
            // the command passes the error check.
            bool success;

            // perform set operation
            success = this.motorCommands.SetPhaseCurrent(this.motorAddress, phaseCurrent);
            // The three-argument SetError overload also receives !success, so the command's own
            // false result goes to the error check together with the command object. When SetError
            // returns true, the method returns false and the stored PhaseCurrent keeps its old
            // value.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;

            // saving done here, phase current and motor state will be save setting and update at same time
            this.motorSettingsController.MotorSetting.getCommissioningSettings().PhaseCurrent = phaseCurrent;
            return true;
        }
     

        /// <summary>
        /// Saves the tabpage ErrorCorrection to the motor.
        /// </summary>
        /// <param name="commissioningTo">transfer-object</param>
        /// <returns></returns>
        public bool SaveToMotorErrorCorrection(CommissioningTo commissioningTo)
        {
            // The settings controller's Supportlog is handed to the command object before any
            // command of this tab is sent.
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;

            // validator
            string orgVersion = this.motorSettingsController.GetVersion(this.motorAddress);
            // The version is fetched through the settings controller, but the following error
            // check is given the command object. A failure here ends the method before anything is
            // written to the drive or the settings.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            // SetVersion receives the version string just read. If it returns false, the settings
            // controller's ErrorMessage is copied into this controller's ErrorMessage so the
            // caller sees the reason, and nothing is written.
            if (!this.motorSettingsController.SetVersion(orgVersion)) 
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                // Returning here leaves the drive and the commissioning settings exactly as they
                // were before the call.
                return false;
            }            

            // set rotation mode
            bool success = this.motorCommands.SetRotationMode(this.motorAddress, (RotationDirectionMode)EnumPattern.Parse(typeof(RotationDirectionMode), commissioningTo.RotationDirectionMode));
            // The rotation mode string from the transfer object is parsed by EnumPattern.Parse and
            // cast to RotationDirectionMode. The stored RotationDirectionMode is only updated
            // after the drive has taken the same mode.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;

            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().RotationDirectionMode = (RotationDirectionMode)EnumPattern.Parse(typeof(RotationDirectionMode), commissioningTo.RotationDirectionMode);

            // The string is parsed once more to choose the branch. Disable only zeroes the
            // swing-out time on the drive. Any other mode writes swing-out time, automatic error
            // correction and tolerance width.
            RotationDirectionMode rotmode = (RotationDirectionMode)EnumPattern.Parse(typeof(RotationDirectionMode), commissioningTo.RotationDirectionMode);
            if (rotmode != RotationDirectionMode.Disable)
            {
                // In the active-mode branch, swing-out time, auto-correction and tolerance width
                // are written in that order, and each is stored right after its own command
                // passes. A failure at any of them returns false with the earlier ones already on
                // the drive and in the settings.
                success = this.motorCommands.SetSwingOutTime(this.motorAddress, commissioningTo.SwingOutTime);
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                // The stored value is the transfer object's SwingOutTime, the same number just
                // sent.
                this.motorSettingsController.MotorSetting.getCommissioningSettings().SwingOutTimeValue = commissioningTo.SwingOutTime;

                // set monitoring enabled or disabled
                this.motorSettingsController.MotorSetting.getCommissioningSettings().EnableSpeedMonitoring = commissioningTo.EnableSpeedMonitoring;

                // activate correction automatic
                success = this.motorCommands.SetEnableAutoCorrect(this.motorAddress, commissioningTo.ErrorCorrectionRecord, commissioningTo.EnableAutomaticErrorCorrection);
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;

                // EnableSpeedMonitoring was stored above with no drive command for it in either
                // branch. The auto-correct flag and the record number are stored here only after
                // SetEnableAutoCorrect has passed the error check.
                this.motorSettingsController.MotorSetting.getCommissioningSettings().EnableAutomaticErrorCorrection = commissioningTo.EnableAutomaticErrorCorrection;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().ErrorCorrectionRecordNumber = commissioningTo.ErrorCorrectionRecordNumber;

                // Tolerance width goes through SetAngelDeviationMax. ReadFromMotorErrorCorrection
                // reads it back with GetAngelDeviationMax into ToleranceWidthValue.
                success = this.motorCommands.SetAngelDeviationMax(this.motorAddress, commissioningTo.ToleranceWidth);
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().ToleranceWidthValue = commissioningTo.ToleranceWidth;
            }
           	else
            {
				// With a disabled rotation mode, the drive's swing-out time is set to 0, but the
				// stored SwingOutTimeValue, tolerance width and auto-correct settings are not
				// touched. The settings can therefore still hold the values entered last.
				success = this.motorCommands.SetSwingOutTime(this.motorAddress, 0);
				if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                // set monitoring enabled or disabled
                this.motorSettingsController.MotorSetting.getCommissioningSettings().EnableSpeedMonitoring = commissioningTo.EnableSpeedMonitoring;
            }
            // Reached only after every command in the branch taken has passed its check.
            return true;      
        }




        /// <summary>
        /// Saves the tabpage ClosedLoop to the motor.
        /// </summary>
        /// <param name="closedLoopTo">transfer-object</param>
        /// <returns></returns>
        public bool SaveToMotorClosedLoop(ClosedLoopTo closedLoopTo)
        {
            // This tab does no version check, and the bool results of the Set calls below are
            // discarded. Only the two-argument SetError on the command object decides whether a
            // step failed. Each value is stored in the closed-loop settings right after its own
            // check passes.
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;

            // set closed loop
            this.motorCommands.SetClosedLoop(this.motorAddress, closedLoopTo.ClosedLoopEnable);
            // Closed-loop enable is written first, before all timeouts, windows and gains. If this
            // first step fails, nothing in the closed-loop settings changes.
            if (SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;

            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().ClosedLoopEnable = closedLoopTo.ClosedLoopEnable;


            /********************/
            /* FollowingError   */
            /********************/

            this.motorCommands.SetFollowingErrorTimeout(this.motorAddress, closedLoopTo.FollowingErrorTimeout); 
            // Following-error timeout comes before the window. ReadFromMotorClosedLoop reads the
            // same parameters in the same order, so the two methods line up step for step when
            // either one is edited.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().FollowingErrorTimeout = closedLoopTo.FollowingErrorTimeout;

            this.motorCommands.SetFollowingErrorWindow(this.motorAddress, closedLoopTo.FollowingErrorWindow);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().FollowingErrorWindow = closedLoopTo.FollowingErrorWindow;

            
            /********************/
            /* SpeedError       */
            /********************/
            this.motorCommands.SetSpeedErrorTimeout(this.motorAddress, closedLoopTo.SpeedErrorTimeout);
            // Speed-error pair: the timeout is written before the window, and each is stored right
            // after its own check.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().SpeedErrorTimeout = closedLoopTo.SpeedErrorTimeout;

            this.motorCommands.SetSpeedErrorWindow(this.motorAddress, closedLoopTo.SpeedErrorWindow);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().SpeedErrorWindow = closedLoopTo.SpeedErrorWindow;


            /********************/
            /* PositionError    */
            /********************/
            this.motorCommands.SetPositionWindow(this.motorAddress, closedLoopTo.PositionWindow);
            // Position window and then its time, in the same write, check and store pattern.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().PositionWindow = closedLoopTo.PositionWindow;

            this.motorCommands.SetPositionWindowTime(this.motorAddress, closedLoopTo.PositionWindowTime);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().PositionWindowTime = closedLoopTo.PositionWindowTime;


            /************/
            /* PID SPI  */
            /************/

            // velocity                        
            this.motorCommands.SetKPvZ(this.motorAddress, closedLoopTo.KP_v_Z);
            // Velocity gains come in pairs of a _Z and an _N value for each of KP, KI and KD. Each
            // half is written and stored separately, so a failure between the two halves leaves a
            // pair with one new and one old half on the drive and in the settings.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_v_Z = closedLoopTo.KP_v_Z;

            this.motorCommands.SetKPvN(this.motorAddress, closedLoopTo.KP_v_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_v_N = closedLoopTo.KP_v_N;


            this.motorCommands.SetKIvZ(this.motorAddress, closedLoopTo.KI_v_Z);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_v_Z = closedLoopTo.KI_v_Z;

            this.motorCommands.SetKIvN(this.motorAddress, closedLoopTo.KI_v_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_v_N = closedLoopTo.KI_v_N;

            this.motorCommands.SetKDvZ(this.motorAddress, closedLoopTo.KD_v_Z);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_v_Z = closedLoopTo.KD_v_Z;

            this.motorCommands.SetKDvN(this.motorAddress, closedLoopTo.KD_v_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_v_N = closedLoopTo.KD_v_N;



            // potition
            this.motorCommands.SetKPsZ(this.motorAddress, closedLoopTo.KP_s_Z);
            // Position gains follow the same _Z then _N pattern, using the s-suffixed commands.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_s_Z = closedLoopTo.KP_s_Z;

            this.motorCommands.SetKPsN(this.motorAddress, closedLoopTo.KP_s_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_s_N = closedLoopTo.KP_s_N;


            this.motorCommands.SetKIsZ(this.motorAddress, closedLoopTo.KI_s_Z);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_s_Z = closedLoopTo.KI_s_Z;

            this.motorCommands.SetKIsN(this.motorAddress, closedLoopTo.KI_s_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_s_N = closedLoopTo.KI_s_N;

            this.motorCommands.SetKDsZ(this.motorAddress, closedLoopTo.KD_s_Z);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_s_Z = closedLoopTo.KD_s_Z;

            this.motorCommands.SetKDsN(this.motorAddress, closedLoopTo.KD_s_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_s_N = closedLoopTo.KD_s_N;


           
            // PI Torque
            
            // stepper motor
            this.motorCommands.SetKPcssZ(this.motorAddress, closedLoopTo.KP_css_Z);
            // The css-suffixed gains are sent whatever motor design is stored. This method does
            // not branch on the design.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_css_Z = closedLoopTo.KP_css_Z;

            this.motorCommands.SetKPcssN(this.motorAddress, closedLoopTo.KP_css_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_css_N = closedLoopTo.KP_css_N;


            this.motorCommands.SetKIcssZ(this.motorAddress, closedLoopTo.KI_css_Z);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_css_Z = closedLoopTo.KI_css_Z;

            this.motorCommands.SetKIcssN(this.motorAddress, closedLoopTo.KI_css_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_css_N = closedLoopTo.KI_css_N;

            this.motorCommands.SetKDcssZ(this.motorAddress, closedLoopTo.KD_css_Z);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_css_Z = closedLoopTo.KD_css_Z;

            this.motorCommands.SetKDcssN(this.motorAddress, closedLoopTo.KD_css_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_css_N = closedLoopTo.KD_css_N;


            // voltage
            this.motorCommands.SetKPcsvZ(this.motorAddress, closedLoopTo.KP_csv_Z);
            // The csv-suffixed gain pairs are written last, again _Z before _N for KP, KI and KD.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_csv_Z = closedLoopTo.KP_csv_Z;

            this.motorCommands.SetKPcsvN(this.motorAddress, closedLoopTo.KP_csv_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_csv_N = closedLoopTo.KP_csv_N;

            this.motorCommands.SetKIcsvZ(this.motorAddress, closedLoopTo.KI_csv_Z);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_csv_Z = closedLoopTo.KI_csv_Z;

            this.motorCommands.SetKIcsvN(this.motorAddress, closedLoopTo.KI_csv_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_csv_N = closedLoopTo.KI_csv_N;

            this.motorCommands.SetKDcsvZ(this.motorAddress, closedLoopTo.KD_csv_Z);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_csv_Z = closedLoopTo.KD_csv_Z;

            this.motorCommands.SetKDcsvN(this.motorAddress, closedLoopTo.KD_csv_N);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_csv_N = closedLoopTo.KD_csv_N;


           
            // Reaching this point means all seven enable, error and window values and all
            // twenty-four gain values were written and stored.
            return true;
        }



       
        /// <summary>
        /// Saves the tabpage Motor to the motor.
        /// </summary>
        /// <param name="motorDesign">the motor design</param>
        /// <param name="motorID">the motor id</param>
        /// <param name="polepairs">the polepairs</param>
        /// <param name="hallMode">the hall mode</param>
        /// <param name="loadangle">the load angle</param>
        /// <returns>true, if it was successful</returns>
        public bool SaveToMotorMotordesignPolepairs(MotorDesign motorDesign, int motorID, int polepairs, int hallMode, List<int> loadangle)
        {
            // Writes motor design, motor ID, node distance, position counter offset, seven load
            // angles, pole pairs and hall mode, in that order. No version check or Supportlog
            // assignment is done first.
            bool success;
            // motordesign
            success = this.motorCommands.SetMotorDesign(this.motorAddress, motorDesign);
            // Motor design and motor ID form the same pair of steps that SaveToMotorMotorsetting
            // performs with values from its transfer object.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().motorDesign = motorDesign;


            // motorID
            success = this.motorCommands.SetMotorID(this.motorAddress, motorID);
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().MotorID = motorID;



            // nodedistance
            success = this.motorCommands.SetCLNodeDistance(this.motorAddress, this.motorSettingsController.MotorSetting.getCommissioningSettings().NodeDistance);
            // Node distance is not a parameter of this method. The value already held in the
            // commissioning settings is sent again and is not stored afterwards.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;


            // poscntoffset
            success = this.motorCommands.SetCLPosCNTOffset(this.motorAddress, this.motorSettingsController.MotorSetting.getCommissioningSettings().PosCNTOffset);
            // The stored PosCNTOffset is likewise re-sent unchanged. ReadFromMotorExpertsetting
            // and ReadFromMotorClosedLoopOla are the methods here that fill it from the drive.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;

      
            // load angle
            int i;
            // A list whose Count is not exactly seven, for example five or eight entries, is
            // replaced by the seven defaults below. A null list throws NullReferenceException on
            // Count. Only the local parameter is reassigned, so the caller's list object is not
            // changed.
            if (loadangle.Count != 7)
            {
                List<int> list = new List<int>();
                // The defaults start at 16384 and rise by 2000 per index up to 28384 at index 6.
                // SaveToMotorClosedLoopOla uses the same seven values.
                list.Add(16384);
                list.Add(18384);
                list.Add(20384);
                list.Add(22384);
                list.Add(24384);
                list.Add(26384);
                list.Add(28384);
                loadangle = list;
            }
            // Indexes 0 to 6 are written with one command each. A failure at index k returns false
            // after the indexes below k were written, and the stored LoadAngle is not updated.
            for (i = 0; i < 7; i++)
            {
                // saving done here, otherwise there will be a warning (value set not enabled)
                success = this.motorCommands.SetClosedLoopLoadAngle(this.motorAddress, i, loadangle[i]);
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            }
            // The settings receive the list that was sent, which is the default list when the
            // input had the wrong length.
            this.motorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = loadangle;



            // polepairs
            success = this.motorCommands.SetCLMotorPP(this.motorAddress, polepairs);
            // Pole pairs are stored in both the commissioning and the display settings, as in
            // SaveToMotorMotorsetting and ReadFromMotorMotorsetting.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().PolePairs = polepairs;
            // save to setting, list of settings will be resetet
            this.motorSettingsController.MotorSetting.getDisplaySettings().PolePairs = polepairs;


            // hallMode
            success = this.motorCommands.SetHallMode(this.motorAddress, hallMode);
            // Hall mode is the last step. Its result is passed to SetError, so a false return from
            // SetHallMode is part of the check.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().HallMode = hallMode;

            return true;
        }



        /// <summary>
        /// Saves the tabpage IO to the motor.
        /// </summary>
        /// <param name="commissioningTo">transfer-object</param>
        /// <returns></returns>
        public bool SaveToMotorIO(CommissioningTo commissioningTo)
        {
            // IO tab: after the version check, the method writes play, filter, analog upper and
            // lower barrier, the three combined masks and debounce time. If a selection string is
            // present, the eight input and eight output selections follow, in this order.
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;

            // validator
            string orgVersion = this.motorSettingsController.GetVersion(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            if (!this.motorSettingsController.SetVersion(orgVersion))
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }

            // play
            bool success = this.motorCommands.SetPlay(this.motorAddress, commissioningTo.Play);
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Play = commissioningTo.Play;

            // filter
            success = this.motorCommands.SetSoftwareFilter(this.motorAddress, commissioningTo.Filter);
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Filter = commissioningTo.Filter;

            // upperbarrier
            success = this.motorCommands.SetAnalogueMax(this.motorAddress, commissioningTo.UpperBarrier);
            // The upper barrier goes through SetAnalogueMax and the lower through SetAnalogueMin.
            // ReadFromMotorIO reads both back as doubles.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().UpperBarrier = commissioningTo.UpperBarrier;

            // lowerbarrier
            success = this.motorCommands.SetAnalogueMin(this.motorAddress, commissioningTo.LowerBarrier);
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().LowerBarrier = commissioningTo.LowerBarrier;


            // inputmask
            success = this.motorCommands.SetInputMask(this.motorAddress, this.convertArrayToBitMask(commissioningTo.InputMask, commissioningTo.OutputMask));
            // The drive takes inputs and outputs as one value, so convertArrayToBitMask merges the
            // InputMask and OutputMask arrays into a single mask. Both arrays are then stored
            // separately. ReadFromMotorIO splits a read mask again with convertInputBitMaskToArray
            // and convertOutputBitMaskToArray.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMask = commissioningTo.InputMask;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().OutputMask = commissioningTo.OutputMask;

            // inputmaspEdge
            success = this.motorCommands.SetInputMaskEdge(this.motorAddress, this.convertArrayToBitMask(commissioningTo.InputMaskEdge, commissioningTo.OutputMaskEdge));
            // The edge masks are merged the same way, and both edge arrays are stored only after
            // the command passes.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge = commissioningTo.InputMaskEdge;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().OutputMaskEdge = commissioningTo.OutputMaskEdge;

            // input
            success = this.motorCommands.SetIO(this.motorAddress, this.convertArrayToBitMask(commissioningTo.Input, commissioningTo.Output));
            // The IO state itself is merged the same way. SaveToOutputs repeats exactly this step
            // on its own.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input = commissioningTo.Input;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output = commissioningTo.Output;


            // debouncetime
            success = this.motorCommands.SetDebounceTime(this.motorAddress, commissioningTo.DebounceTime);
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().DebounceTime = commissioningTo.DebounceTime;

            // Only Input1SelectionValueString is tested for null. When it is set, all sixteen
            // selection strings, Input1 to Input8 and Output1 to Output8, are converted and sent.
            // When it is null, none are.
            if (commissioningTo.Input1SelectionValueString != null)
            {
                // input1 selection
                success = this.motorCommands.SetInput1Selection(this.motorAddress, InputSelection.getInputSelection(commissioningTo.Input1SelectionValueString));
                // Each selection string is converted by InputSelection.getInputSelection twice,
                // once for the command and once for the stored value.
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Input1SelectionValue = InputSelection.getInputSelection(commissioningTo.Input1SelectionValueString);

                // input2 selection
                success = this.motorCommands.SetInput2Selection(this.motorAddress, InputSelection.getInputSelection(commissioningTo.Input2SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Input2SelectionValue = InputSelection.getInputSelection(commissioningTo.Input2SelectionValueString);

                // input3 selection
                success = this.motorCommands.SetInput3Selection(this.motorAddress, InputSelection.getInputSelection(commissioningTo.Input3SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Input3SelectionValue = InputSelection.getInputSelection(commissioningTo.Input3SelectionValueString);

                // input4 selection
                success = this.motorCommands.SetInput4Selection(this.motorAddress, InputSelection.getInputSelection(commissioningTo.Input4SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Input4SelectionValue = InputSelection.getInputSelection(commissioningTo.Input4SelectionValueString);

                // input5 selection
                success = this.motorCommands.SetInput5Selection(this.motorAddress, InputSelection.getInputSelection(commissioningTo.Input5SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Input5SelectionValue = InputSelection.getInputSelection(commissioningTo.Input5SelectionValueString);

                // input6 selection
                success = this.motorCommands.SetInput6Selection(this.motorAddress, InputSelection.getInputSelection(commissioningTo.Input6SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Input6SelectionValue = InputSelection.getInputSelection(commissioningTo.Input6SelectionValueString);

                // input7 selection
                success = this.motorCommands.SetInput7Selection(this.motorAddress, InputSelection.getInputSelection(commissioningTo.Input7SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Input7SelectionValue = InputSelection.getInputSelection(commissioningTo.Input7SelectionValueString);

                // input8 selection
                success = this.motorCommands.SetInput8Selection(this.motorAddress, InputSelection.getInputSelection(commissioningTo.Input8SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Input8SelectionValue = InputSelection.getInputSelection(commissioningTo.Input8SelectionValueString);



                // output1 selection
                success = this.motorCommands.SetOutput1Selection(this.motorAddress, OutputSelection.getOutputSelection(commissioningTo.Output1SelectionValueString));
                // Output selections use OutputSelection.getOutputSelection in the same
                // send-then-store pattern, for outputs 1 to 8 after all eight inputs.
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Output1SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output1SelectionValueString);

                // output2 selection
                success = this.motorCommands.SetOutput2Selection(this.motorAddress, OutputSelection.getOutputSelection(commissioningTo.Output2SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Output2SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output2SelectionValueString);

                // output3 selection
                success = this.motorCommands.SetOutput3Selection(this.motorAddress, OutputSelection.getOutputSelection(commissioningTo.Output3SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Output3SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output3SelectionValueString);

                // output4 selection
                success = this.motorCommands.SetOutput4Selection(this.motorAddress, OutputSelection.getOutputSelection(commissioningTo.Output4SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Output4SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output4SelectionValueString);

                // output5 selection
                success = this.motorCommands.SetOutput5Selection(this.motorAddress, OutputSelection.getOutputSelection(commissioningTo.Output5SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Output5SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output5SelectionValueString);

                // output6 selection
                success = this.motorCommands.SetOutput6Selection(this.motorAddress, OutputSelection.getOutputSelection(commissioningTo.Output6SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Output6SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output6SelectionValueString);

                // output7 selection
                success = this.motorCommands.SetOutput7Selection(this.motorAddress, OutputSelection.getOutputSelection(commissioningTo.Output7SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Output7SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output7SelectionValueString);

                // output8 selection
                success = this.motorCommands.SetOutput8Selection(this.motorAddress, OutputSelection.getOutputSelection(commissioningTo.Output8SelectionValueString));
                if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Output8SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output8SelectionValueString);
            }

            // True only after every step above has passed, including all sixteen selections when
            // the input-1 string was present.
            return true;
        }




        /// <summary>
        /// Saves the Outputs to the motor.
        /// </summary>
        /// <param name="commissioningTo">transfer-object</param>
        /// <returns></returns>
        public bool SaveToOutputs(CommissioningTo commissioningTo)
        {
            // input
            bool success = this.motorCommands.SetIO(this.motorAddress, this.convertArrayToBitMask(commissioningTo.Input, commissioningTo.Output));
            // Writes only the combined input and output state, without version check or Supportlog
            // assignment, and stores both arrays on success.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input = commissioningTo.Input;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output = commissioningTo.Output;
            return true;
        }




        /// <summary>
        /// Saves the tabpage Motorsetting to the motor.
        /// </summary>
        /// <param name="commissioningTo">transfer-object</param>
        /// <returns></returns>
        public bool SaveToMotorMotorsetting(CommissioningTo commissioningTo)
        {
            // Factor is reset to 1.0 before anything else. A failure in the version check or the
            // encoder step then leaves Factor at 1.0 rather than a value from an earlier call.
            this.factor = 1.0;
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;
            bool success;

            // validator
            string orgVersion = this.motorSettingsController.GetVersion(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            if (!this.motorSettingsController.SetVersion(orgVersion))
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }


            // Encoder increments are written only when the controller setting lists at least one
            // rotation encoder. Otherwise the stored RotencInc keeps its value. The bool result is
            // not used here, only SetError.
            if (this.motorSettingsController.MotorSetting.getControllerSetting().RotationEncoder.Count > 0)
            {
                // rotencinc
                success = this.motorCommands.SetRotencInc(this.motorAddress, commissioningTo.RotencInc);                         
                if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;               
                this.motorSettingsController.MotorSetting.getCommissioningSettings().RotencInc = commissioningTo.RotencInc;
            }


            // stepmode        
            success = this.motorCommands.SetStepMode(this.motorAddress, (StepMode)EnumPattern.Parse(typeof(StepMode), commissioningTo.StepModeAsString));          
            // SetError is given no success flag here. The success value is used right after to
            // choose between computing the factor and falling back to 1.0.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;

            // calculate factor
            if (success)
            {
                // Factor is the new step mode's Angle divided by the Angle of the display
                // settings' StepMode, which ReadFromMotorMotorsetting last stored. Example: a new
                // Angle of 0.9 over an old Angle of 1.8 gives 0.5, and the reverse gives 2.0. The
                // display StepMode itself is not updated here.
                double newAngleFactor = ((StepMode)EnumPattern.Parse(typeof(StepMode), commissioningTo.StepModeAsString)).Angle;
                double oldAngleFactor = this.motorSettingsController.MotorSetting.getDisplaySettings().StepMode.Angle;
                this.factor = (newAngleFactor / oldAngleFactor);

                // saving done here, otherwise there will be a warning (value set not enabled)
                this.motorSettingsController.MotorSetting.getCommissioningSettings().StepMode = (StepMode)EnumPattern.Parse(typeof(StepMode), commissioningTo.StepModeAsString);
            }
            else
            {
                // When SetStepMode returns false without SetError reporting it, Factor stays 1.0
                // and the stored commissioning StepMode is not changed.
                this.factor = 1.0;
            }



            // phasecurrent
            success = this.motorCommands.SetPhaseCurrent(this.motorAddress, commissioningTo.PhaseCurrent);       
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().PhaseCurrent = commissioningTo.PhaseCurrent;



            // phasecurrentstop
            success = this.motorCommands.SetCurrentReduction(this.motorAddress, commissioningTo.PhaseCurrentStop);          
            // PhaseCurrentStop from the transfer object is sent through SetCurrentReduction and
            // stored as CurrentReduction.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().CurrentReduction = commissioningTo.PhaseCurrentStop;            



            // reverseclearance
            success = this.motorCommands.SetReverseClearance(this.motorAddress, commissioningTo.ReverseClearance);           
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().ReverseClearance = commissioningTo.ReverseClearance;



            // reverseencoderrotatingdirection
            success = this.motorCommands.SetEncoderDirection(this.motorAddress, commissioningTo.ReverseEncoderRotatingDirection);            
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().ReverseEncoderRotatingDirection = commissioningTo.ReverseEncoderRotatingDirection;


            // finalysendstatuscompleted
            success = this.motorCommands.SetSendStatusWhenCompleted(this.motorAddress, commissioningTo.FinalySendStatus);           
            // FinalySendStatus goes through SetSendStatusWhenCompleted and is stored under the
            // same name.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().FinalySendStatus = commissioningTo.FinalySendStatus;



            // quickstoppramp
            success = this.motorCommands.SetQuickStoppRamp(this.motorAddress, commissioningTo.QuickStoppRamp);           
            // From this step on, several commands do not pass their result to SetError. For quick
            // stop ramp, pole pairs, hall mode, node distance, both feed constants, both gear
            // values, current peak and current time, only SetError's own check decides whether the
            // store happens.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().QuickStoppRamp = commissioningTo.QuickStoppRamp;


            // motordesign 
            success = this.motorCommands.SetMotorDesign(this.motorAddress, commissioningTo.motorDesign);
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().motorDesign = commissioningTo.motorDesign;

            // motorid      
            success = this.motorCommands.SetMotorID(this.motorAddress, commissioningTo.MotorID);
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().MotorID = commissioningTo.MotorID;

            // polepairs
            success = this.motorCommands.SetCLMotorPP(this.motorAddress, commissioningTo.PolePairs);
            // Pole pairs are stored in both the commissioning and the display settings.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().PolePairs = commissioningTo.PolePairs;
            // save to setting, list of settings will be resetet
            this.motorSettingsController.MotorSetting.getDisplaySettings().PolePairs = commissioningTo.PolePairs;


            // hallmode           
            success = this.motorCommands.SetHallMode(this.motorAddress, commissioningTo.HallMode);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().HallMode = commissioningTo.HallMode;
                       
            // nodedistance
            success = this.motorCommands.SetCLNodeDistance(this.motorAddress, commissioningTo.NodeDistance);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().NodeDistance = commissioningTo.NodeDistance;



            // feedconstnum  
            success = this.motorCommands.SetFeedConstNum(this.motorAddress, commissioningTo.FeedConstNum);          
            // FeedConstNum is stored next even if SetFeedConstNum returned false. In that case, if
            // the step mode string parses to StepMode.Feedconst, the line after the store throws
            // an Exception with Messages.errorFeedConst instead of returning false, and all
            // remaining steps are skipped. For any other step mode the method continues.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().FeedConstNum = commissioningTo.FeedConstNum;

            // feedconstdenum            
            if (!success && (StepMode)EnumPattern.Parse(typeof(StepMode), commissioningTo.StepModeAsString) == StepMode.Feedconst) throw new Exception(Messages.errorFeedConst);

            // The feed constant denominator is written after the numerator.
            // ReadFromMotorMotorsetting divides the two to obtain OldFeedConst.
            success = this.motorCommands.SetFeedConstDenum(this.motorAddress, commissioningTo.FeedConstDenum); 
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().FeedConstDenum = commissioningTo.FeedConstDenum;    
     
            
            // gearnum            
            success = this.motorCommands.SetGearNum(this.motorAddress, commissioningTo.GearNum);
            // Gear numerator and then denominator. ReadFromMotorMotorsetting derives OldGearFactor
            // from this pair.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().GearNum = commissioningTo.GearNum;        
                 
            // geardenum         
            success = this.motorCommands.SetGearDenum(this.motorAddress, commissioningTo.GearDenum);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().GearDenum = commissioningTo.GearDenum;         
           

            // currentpeak
            success = this.motorCommands.SetCurrentPeak(this.motorAddress, commissioningTo.CurrentPeak);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().CurrentPeak = commissioningTo.CurrentPeak;       
            
            // currenttime
            success = this.motorCommands.SetCurrentTime(this.motorAddress, commissioningTo.CurrentTime);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().CurrentTime = commissioningTo.CurrentTime; 
                     
            // speedmode_control_type
            success = this.motorCommands.SetSpeedmodeControlType(this.motorAddress, SpeedmodeControlType.getSpeedmodeControlType(commissioningTo.SpeedmodeControlTypeString));
            // The speed mode control type string is converted twice by
            // SpeedmodeControlType.getSpeedmodeControlType, once for the command and once for the
            // stored SpeedmodeControlTypeValue.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().SpeedmodeControlTypeValue = SpeedmodeControlType.getSpeedmodeControlType(commissioningTo.SpeedmodeControlTypeString);

            // encoder_type
            success = this.motorCommands.SetEncoderType(this.motorAddress, commissioningTo.Encodertype);
            // Encoder type is the last step of this tab.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Encodertype = commissioningTo.Encodertype;

			// Reached only when every step above has passed its check and the feed constant check
			// did not throw.
			return true;    
        }




        /// <summary>
        /// Saves the tabpage Brakesetting to the motor.
        /// </summary>
        /// <param name="commissioningTo">transfer-object</param>
        /// <returns></returns>
        public bool SaveToMotorBrakesetting(CommissioningTo commissioningTo)
        {
            // Brake tab: after the version check, the times A, B and C are written in that order.
            // The Set results are discarded, and only SetError on the command object decides
            // failure.
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;

            // validator
            string orgVersion = this.motorSettingsController.GetVersion(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            if (!this.motorSettingsController.SetVersion(orgVersion))
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }


            // brake_t_a
            this.motorCommands.SetBrakeTA(this.motorAddress, commissioningTo.BrakeTA);
            // Each brake time is stored right after its check, so a failure at B or C leaves the
            // earlier times applied.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().BrakeTA = commissioningTo.BrakeTA;


            // brake_t_b
            this.motorCommands.SetBrakeTB(this.motorAddress, commissioningTo.BrakeTB);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().BrakeTB = commissioningTo.BrakeTB;


            // brake_t_c
            this.motorCommands.SetBrakeTC(this.motorAddress, commissioningTo.BrakeTC);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().BrakeTC = commissioningTo.BrakeTC;


            return true;
        }




        /// <summary>
        /// Saves the tabpage Expertsetting to the motor.
        /// </summary>
        /// <param name="commissioningTo">transfer-object</param>
        /// <returns></returns>
        public bool SaveToMotorExpertsetting(CommissioningTo commissioningTo)
        {
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;
            bool success;

            // validator
            string orgVersion = this.motorSettingsController.GetVersion(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            if (!this.motorSettingsController.SetVersion(orgVersion))
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }            

            // The design tested is the one already stored in the commissioning settings, not a
            // value from the transfer object. A design saved through SaveToMotorMotorsetting or
            // read by ReadFromMotorMotorsetting beforehand therefore decides whether this block
            // runs.
            if (this.motorSettingsController.MotorSetting.getControllerSetting().PI)
            {
                // PET for steeper motor
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().motorDesign == MotorDesign.Stepper_Motor)
                {
                    // dsp_drive_plow
                    success = this.motorCommands.SetDSPDrivePLow(this.motorAddress, commissioningTo.PLow);
                    // The six values go in the order PLow, PHigh, PScale, ILow, IHigh, IScale.
                    // ReadFromMotorExpertsetting reads them back as ushort in the same order and
                    // under the same condition.
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
                    // saving done here, otherwise there will be a warning (value set not enabled)
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().PLow = commissioningTo.PLow;

                    //dsp_drive_phigh
                    success = this.motorCommands.SetDSPDrivePHigh(this.motorAddress, commissioningTo.PHigh);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
                    // saving done here, otherwise there will be a warning (value set not enabled)
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().PHigh = commissioningTo.PHigh;

                    // dsp_drive_pscale
                    success = this.motorCommands.SetDSPDrivePScale(this.motorAddress, commissioningTo.PScale);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
                    // saving done here, otherwise there will be a warning (value set not enabled)
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().PScale = commissioningTo.PScale;


                    // dsp_drive_ilow
                    success = this.motorCommands.SetDSPDriveILow(this.motorAddress, commissioningTo.ILow);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
                    // saving done here, otherwise there will be a warning (value set not enabled)
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().ILow = commissioningTo.ILow;

                    // dsp_drive_ihigh                    
                    success = this.motorCommands.SetDSPDriveIHigh(this.motorAddress, commissioningTo.IHigh);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
                    // saving done here, otherwise there will be a warning (value set not enabled)
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().IHigh = commissioningTo.IHigh;

                    // dsp_drive_iscale
                    success = this.motorCommands.SetDSPDriveIScale(this.motorAddress, commissioningTo.IScale);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
                    // saving done here, otherwise there will be a warning (value set not enabled)
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().IScale = commissioningTo.IScale;
                }
            }

            // nodedistance
            success = this.motorCommands.SetCLNodeDistance(this.motorAddress, commissioningTo.NodeDistance);
            // Node distance is also written by SaveToMotorMotorsetting and re-sent from the
            // settings by SaveToMotorMotordesignPolepairs, so whichever of these runs last sets
            // the drive's value.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().NodeDistance = commissioningTo.NodeDistance;


            // hallmode
            success = this.motorCommands.SetHallMode(this.motorAddress, commissioningTo.HallMode);
            // Hall mode passes the command's result to SetError here, unlike the hall mode step of
            // SaveToMotorMotorsetting.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().HallMode = commissioningTo.HallMode;


            // clockinterpolated
            success = this.motorCommands.SetClockInterpolated(this.motorAddress, commissioningTo.ClockInterpolated);
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().ClockInterpolated = commissioningTo.ClockInterpolated;


            // cascstart
            success = this.motorCommands.SetCascStart(this.motorAddress, commissioningTo.CascStart);           
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().CascStart = commissioningTo.CascStart;


            // cascstop
            success = this.motorCommands.SetCascStop(this.motorAddress, commissioningTo.CascStop);           
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // saving done here, otherwise there will be a warning (value set not enabled)
            this.motorSettingsController.MotorSetting.getCommissioningSettings().CascStop = commissioningTo.CascStop;

			return true;
        }


        /// <summary>
        /// Reads the tabpage ErrorCorrection from the motor.
        /// </summary>
        /// <returns></returns>
        public bool ReadFromMotorErrorCorrection()
        {
            // Reads the rotation mode and the auto-correct record number and derives the enable
            // flag from them. Tolerance width and swing-out time are read only when the mode is
            // not Disable.
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;

            // validator
            string orgVersion = this.motorSettingsController.GetVersion(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            if (!this.motorSettingsController.SetVersion(orgVersion))
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }


            // rotationmode
            RotationDirectionMode rotationMode = this.motorCommands.GetRotationMode(this.motorAddress);
            // The rotation mode is stored immediately, before the record number is read.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            this.motorSettingsController.MotorSetting.getCommissioningSettings().RotationDirectionMode = rotationMode;

           
            // ErrorCorrectionRecordNumber
            int correctionRecordNumber = this.motorCommands.GetEnableAutoCorrect(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            // The raw value from GetEnableAutoCorrect is stored as the record number and may be
            // overwritten below. When the mode is Disable, the record number is reset to 0 and the
            // automatic correction flag to false.
            this.motorSettingsController.MotorSetting.getCommissioningSettings().ErrorCorrectionRecordNumber=correctionRecordNumber;

            
            // EnableAutomaticErrorCorrection
            if (rotationMode == RotationDirectionMode.Disable)
            {
                // validate
                this.motorSettingsController.MotorSetting.getCommissioningSettings().ErrorCorrectionRecordNumber = 0;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().EnableAutomaticErrorCorrection = false;
            }
			else
			{
				// With an active mode, the flag follows the record number. For example, 3 gives
				// EnableAutomaticErrorCorrection true, while 0 or a negative number gives false.
				if (this.motorSettingsController.MotorSetting.getCommissioningSettings().ErrorCorrectionRecordNumber > 0)
				{
					this.motorSettingsController.MotorSetting.getCommissioningSettings().EnableAutomaticErrorCorrection = true;
				}
				else
				{
					this.motorSettingsController.MotorSetting.getCommissioningSettings().EnableAutomaticErrorCorrection = false;
				}
			}


			// Tolerance and swing-out time are read only for an active mode. With Disable, their
			// stored values and EnableSpeedMonitoring keep what they held before.
			if (rotationMode != RotationDirectionMode.Disable)
            {
                // ToleranceWidthValue
                int toleranceWidthValue = this.motorCommands.GetAngelDeviationMax(this.motorAddress);
                if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                    return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().ToleranceWidthValue = toleranceWidthValue;        

                // SwingOutTimeValue
                int swingoutTimeValue = this.motorCommands.GetSwingOutTime(this.motorAddress);
                if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                    return false;
                // EnableSpeedMonitoring is not read from the drive. It is set true whenever the
                // mode is not Disable and both reads above have passed.
                this.motorSettingsController.MotorSetting.getCommissioningSettings().EnableSpeedMonitoring = true;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().SwingOutTimeValue = swingoutTimeValue;            
            }

            return true;
        }




        /// <summary>
        /// Reads the tabpage ClosedLoop from the motor.
        /// </summary>
        /// <returns></returns>
        public bool ReadFromMotorClosedLoop()
        {
            // Reads the closed-loop tab in the same order that SaveToMotorClosedLoop writes it,
            // then the seven Ola triples and seven load angles. No version check is done. Each
            // value is stored as soon as it is read, so a failure midway leaves the earlier values
            // updated.
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;

            // ClosedLoopEnable
            int value = this.motorCommands.GetClosedLoop(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            // ClosedLoopEnable is stored as the int the drive returned.
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().ClosedLoopEnable = value;



            /********************/
            /* FollowingError   */
            /********************/
            // FollowingError    
            int intValue = this.motorCommands.GetFollowingErrorTimeout(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            this.motorSettingsController.MotorSetting.getClosedLoopSetting().FollowingErrorTimeout = intValue;



            // The local variable intValue is reused for every int read that follows. Each value is
            // stored before the next read overwrites it.
            intValue = this.motorCommands.GetFollowingErrorWindow(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            this.motorSettingsController.MotorSetting.getClosedLoopSetting().FollowingErrorWindow = intValue;



            /********************/
            /* SpeedError       */
            /********************/
            intValue = this.motorCommands.GetSpeedErrorTimeout(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            this.motorSettingsController.MotorSetting.getClosedLoopSetting().SpeedErrorTimeout = intValue;



            intValue = this.motorCommands.GetSpeedErrorWindow(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            this.motorSettingsController.MotorSetting.getClosedLoopSetting().SpeedErrorWindow = intValue;



            /********************/
            /* PositionError    */
            /********************/
            intValue = this.motorCommands.GetPositionWindow(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            this.motorSettingsController.MotorSetting.getClosedLoopSetting().PositionWindow = intValue;



            intValue = this.motorCommands.GetPositionWindowTime(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            this.motorSettingsController.MotorSetting.getClosedLoopSetting().PositionWindowTime = intValue;




            /************/
            /* PID SPI  */
            /************/
            // velocity
            intValue = this.motorCommands.GetKPvZ(this.motorAddress);
            // Gain pairs are read as ints, _Z before _N, in the velocity, position, css and csv
            // groups.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_v_Z = intValue;

            intValue = this.motorCommands.GetKPvN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_v_N = intValue;



            intValue = this.motorCommands.GetKIvZ(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_v_Z = intValue;

            intValue = this.motorCommands.GetKIvN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_v_N = intValue;



            intValue = this.motorCommands.GetKDvZ(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_v_Z = intValue;

            intValue = this.motorCommands.GetKDvN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_v_N = intValue;



            // poesition
            intValue = this.motorCommands.GetKPsZ(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_s_Z = intValue;

            intValue = this.motorCommands.GetKPsN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_s_N = intValue;



            intValue = this.motorCommands.GetKIsZ(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_s_Z = intValue;

            intValue = this.motorCommands.GetKIsN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_s_N = intValue;



            intValue = this.motorCommands.GetKDsZ(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_s_Z = intValue;
           
            intValue = this.motorCommands.GetKDsN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_s_N = intValue;


           
            // PI torque
            // stepper motor
            intValue = this.motorCommands.GetKPcssZ(this.motorAddress);
            // The css and csv groups are read whatever motor design is stored, matching the save
            // side.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_css_Z = intValue;

            intValue = this.motorCommands.GetKPcssN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_css_N = intValue;



            intValue = this.motorCommands.GetKIcssZ(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_css_Z = intValue;

            intValue = this.motorCommands.GetKIcssN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_css_N = intValue;


            intValue = this.motorCommands.GetKDcssZ(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_css_Z = intValue;

            intValue = this.motorCommands.GetKDcssN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_css_N = intValue;



            // voltage
            intValue = this.motorCommands.GetKPcsvZ(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_csv_Z = intValue;

            intValue = this.motorCommands.GetKPcsvN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KP_csv_N = intValue;



            intValue = this.motorCommands.GetKIcsvZ(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_csv_Z = intValue;

            intValue = this.motorCommands.GetKIcsvN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KI_csv_N = intValue;



            intValue = this.motorCommands.GetKDcsvZ(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_csv_Z = intValue;

            intValue = this.motorCommands.GetKDcsvN(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getClosedLoopSetting().KD_csv_N = intValue;



            // OlaTripels-PID-Parameter lesen
            ClosedLoopOlaSetting olaSetting = new ClosedLoopOlaSetting();
            int i;
            // Seven triples, indexes 0 to 6, are collected in a fresh ClosedLoopOlaSetting. Each
            // value is added before its SetError check, but on failure the method returns before
            // the object reaches MotorSetting, so the settings keep the previous Ola data.
            for (i = 0; i < 7; i++)
            {
                olaSetting.OlaTripelListe.Add(this.motorCommands.GetClosedLoopOlaTripel(this.motorAddress, i));
                if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                    return false;
            }


            // Load angles are kept twice: in the Ola setting's LoadAngleListe and in a separate
            // list that becomes the commissioning LoadAngle. The capacity argument 0 only affects
            // the initial allocation.
            List<int> list = new List<int>(0);
            int intLoadAngleValue = 0;
            // loadangle
			for (i = 0; i < 7; i++)
            {
                intLoadAngleValue = this.motorCommands.GetClosedLoopLoadAngle(this.motorAddress, i);
                olaSetting.LoadAngleListe.Add(intLoadAngleValue);
                list.Add(intLoadAngleValue);
                // After the loop, the Ola setting is installed first and the commissioning
                // LoadAngle is assigned second. Keep that order when editing.
                if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                    return false;
            }

            // save Settings        
            this.motorSettingsController.MotorSetting.setClosedLoopOlaSetting(olaSetting);

            // saving done here, OlaListV will be resetet
            this.motorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = list;


            return true;
        }




        /// <summary>
        /// Reads the tabpage IO from the motor.
        /// </summary>
        /// <returns></returns>
        public bool ReadFromMotorIO()
        {
            // IO read: after the version check, the method reads analog max, analog min, filter,
            // play, the three masks, debounce time, and then eight input and eight output
            // selections.
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;
            // validator
            string orgVersion = this.motorSettingsController.GetVersion(this.motorAddress);
            // Here the version read is judged by the settings controller's ErrorFlag, not by
            // SetError on the command object. On error, that controller's ErrorMessage is copied
            // across.
            if (this.motorSettingsController.ErrorMessage.ErrorFlag)
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }
            if (!this.motorSettingsController.SetVersion(orgVersion))
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }


            // upperbarrier
            double doubleValue = this.motorCommands.GetAnalogueMax(this.motorAddress);
            // The analog barriers are read as doubles, unlike the int values that follow.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().UpperBarrier = doubleValue;

            // lowerbarrier
            doubleValue = this.motorCommands.GetAnalogueMin(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().LowerBarrier = doubleValue;

            // filter
            int intValue = this.motorCommands.GetSoftwareFilter(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Filter = intValue;

            // play
            intValue = this.motorCommands.GetPlay(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Play = intValue;


            // inputmask
            int intBitMask = this.motorCommands.GetInputMask(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            // One mask value from the drive is split by convertInputBitMaskToArray and
            // convertOutputBitMaskToArray into separate input and output arrays. SaveToMotorIO
            // merges them back with convertArrayToBitMask.
            this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMask = this.convertInputBitMaskToArray(intBitMask);
            this.motorSettingsController.MotorSetting.getCommissioningSettings().OutputMask = this.convertOutputBitMaskToArray(intBitMask);


            // inputmaskedge
            intBitMask = this.motorCommands.GetInputMaskEdge(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            // The edge mask must be read and stored before the input selections, because each
            // ExtRef selection below looks at InputMaskEdge at its own index.
            this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge = this.convertInputBitMaskToArray(intBitMask);
            this.motorSettingsController.MotorSetting.getCommissioningSettings().OutputMaskEdge = this.convertOutputBitMaskToArray(intBitMask);


            // input
            intBitMask = this.motorCommands.GetIO(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input = this.convertInputBitMaskToArray(intBitMask);
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output = this.convertOutputBitMaskToArray(intBitMask);

            // debouncetime
            intValue = this.motorCommands.GetDebounceTime(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().DebounceTime = intValue;


            // input1
            InputSelection readValue = this.motorCommands.GetInput1Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            // Input 1 uses InputMaskEdge[0], input 2 uses index 1, and so on up to input 8 at
            // index 7. The array from convertInputBitMaskToArray must therefore hold at least
            // eight entries.
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input1SelectionValue = readValue;

            // validate, set Settings
            if (readValue == InputSelection.ExtRef)
            {
                // if condition is not fulfilled, set default valued
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge[0] == true)
                {
                    // An ExtRef input with its edge bit set makes the external limit switch a
                    // Closer, and a clear bit makes it an Opener. Example: input 3 set to ExtRef
                    // with InputMaskEdge[2] true gives Closer.
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Closer;
                }
                else
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Opener;
                }
            }


            // input2
            readValue = this.motorCommands.GetInput2Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            // Every input is checked the same way and all of them write the same LimitSwitchType.
            // If several inputs are ExtRef, the last one in order 1 to 8 decides. If none is,
            // LimitSwitchType keeps its prior value.
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input2SelectionValue = readValue;

            // Validierung, Setzen der Settings
            if (readValue == InputSelection.ExtRef)
            {
                // if condition is not fulfilled, set default valued
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge[1] == true)
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Closer;
                }
                else
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Opener;
                }
            }


            // input3
            readValue = this.motorCommands.GetInput3Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input3SelectionValue = readValue;

            // Validierung, Setzen der Settings
            if (readValue == InputSelection.ExtRef)
            {
                // if condition is not fulfilled, set default valued
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge[2] == true)
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Closer;
                }
                else
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Opener;
                }
            }


            // input4
            readValue = this.motorCommands.GetInput4Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input4SelectionValue = readValue;

            // validate, set Settings
            if (readValue == InputSelection.ExtRef)
            {
                // if condition is not fulfilled, set default valued
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge[3] == true)
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Closer;
                }
                else
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Opener;
                }
            }


            // input5
            readValue = this.motorCommands.GetInput5Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input5SelectionValue = readValue;

            // Validierung, Setzen der Settings
            if (readValue == InputSelection.ExtRef)
            {
                // if condition is not fulfilled, set default valued
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge[4] == true)
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Closer;
                }
                else
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Opener;
                }
            }


            // input6
            readValue = this.motorCommands.GetInput6Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input6SelectionValue = readValue;

            // Validierung, Setzen der Settings
            if (readValue == InputSelection.ExtRef)
            {
                // if condition is not fulfilled, set default valued
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge[5] == true)
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Closer;
                }
                else
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Opener;
                }
            }


            // input7
            readValue = this.motorCommands.GetInput7Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input7SelectionValue = readValue;

            // Validierung, Setzen der Settings
            if (readValue == InputSelection.ExtRef)
            {
                // if condition is not fulfilled, set default valued
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge[6] == true)
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Closer;
                }
                else
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Opener;
                }
            }


            // input8
            readValue = this.motorCommands.GetInput8Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Input8SelectionValue = readValue;

            // Validierung, Setzen der Settings
            if (readValue == InputSelection.ExtRef)
            {
                // if condition is not fulfilled, set default valued
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge[7] == true)
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Closer;
                }
                else
                {
                    this.motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = LimitSwitchType.Opener;
                }
            }


            // output1
            OutputSelection readValueOut = this.motorCommands.GetOutput1Selection(this.motorAddress);
            // Output selections are stored as read, with no further checks or derived settings.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output1SelectionValue = readValueOut;


            // output2
            readValueOut = this.motorCommands.GetOutput2Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output2SelectionValue = readValueOut;


            // output3
            readValueOut = this.motorCommands.GetOutput3Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output3SelectionValue = readValueOut;


            // output4
            readValueOut = this.motorCommands.GetOutput4Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output4SelectionValue = readValueOut;


            // output5
            readValueOut = this.motorCommands.GetOutput5Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output5SelectionValue = readValueOut;


            // output6
            readValueOut = this.motorCommands.GetOutput6Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output6SelectionValue = readValueOut;


            // output7
            readValueOut = this.motorCommands.GetOutput7Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output7SelectionValue = readValueOut;


            // output8
            readValueOut = this.motorCommands.GetOutput8Selection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().Output8SelectionValue = readValueOut;


            return true;
        }




        /// <summary>
        /// Reads the tabpage Motorsetting from the motor.
        /// </summary>
        /// <returns></returns>
        public bool ReadFromMotorMotorsetting()
        {
            // Reads the motor tab and derives the old gear factor, the old feed constant and the
            // display feed constant from it. The version check uses the settings controller's
            // ErrorFlag.
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;

            // validator
            string orgVersion = this.motorSettingsController.GetVersion(this.motorAddress);
            if (this.motorSettingsController.ErrorMessage.ErrorFlag)
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }
            // The ErrorFlag is checked again after SetVersion, so a flag raised inside SetVersion
            // ends the method even when SetVersion returned true.
            if (!this.motorSettingsController.SetVersion(orgVersion) || this.motorSettingsController.ErrorMessage.ErrorFlag)
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }


            // rotencinc
            int datarotencinc = 0;
            // RotencInc is read only when the controller setting has a non-null, non-empty
            // RotationEncoder list. Otherwise the stored RotencInc keeps its earlier value, which
            // the feed constant fallback further down may still use.
            if ( (this.motorSettingsController.MotorSetting.getControllerSetting().RotationEncoder != null) && (this.motorSettingsController.MotorSetting.getControllerSetting().RotationEncoder.Count > 0) )
            {
                datarotencinc = this.motorCommands.GetRotencInc(this.motorAddress);
                if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                    return false;
                this.motorSettingsController.MotorSetting.getCommissioningSettings().RotencInc = datarotencinc;
            }


            // currentreduction
            int dataCurrentReduction = this.motorCommands.GetCurrentReduction(this.motorAddress);
            // Current reduction comes before phase current on the read side, the reverse of the
            // save order. Each value is stored independently.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().CurrentReduction = dataCurrentReduction;


            // phasecurrent
            int dataPhaseCurrent = this.motorCommands.GetPhaseCurrent(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().PhaseCurrent = dataPhaseCurrent;



            // stepmode
            StepMode datastepmode = this.motorCommands.GetStepMode(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            // The step mode goes to three places: the commissioning StepMode, the display StepMode
            // that SaveToMotorMotorsetting divides by when computing Factor, and OldStepMode.
            this.motorSettingsController.MotorSetting.getCommissioningSettings().StepMode = datastepmode;
            this.motorSettingsController.MotorSetting.getDisplaySettings().StepMode = datastepmode;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().OldStepMode = datastepmode;


            // reverseclearance
            int datareverseclearance = this.motorCommands.GetReverseClearance(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().ReverseClearance = datareverseclearance;
            // Reverse clearance is mirrored into the display settings as well.
            this.motorSettingsController.MotorSetting.getDisplaySettings().ReverseClearance = datareverseclearance;


            // reverseencoderrotatingdirection
            bool datareverseencoderrotatingdirection = this.motorCommands.GetEncoderDirection(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().ReverseEncoderRotatingDirection = datareverseencoderrotatingdirection;


            // finalysendstatuscompleted
            bool finalysendstatuscompleted = this.motorCommands.GetSendStatusWhenCompleted(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().FinalySendStatus = finalysendstatuscompleted;


            // quickstoppramp
            int dataquickstopramp = this.motorCommands.GetQuickStoppRamp(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().QuickStoppRamp = dataquickstopramp;

            // motordesign  
            MotorDesign motorDesign = this.motorCommands.GetMotorDesign(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            // A design for which getMotorDesignAsString returns null is replaced by Stepper_Motor
            // in both the commissioning and the display settings. Later checks against
            // Stepper_Motor or BLDC_Hall_Motor therefore see one of the listed designs.
            if (MotorDesign.getMotorDesignAsString(motorDesign) != null)
            {
                this.motorSettingsController.MotorSetting.getCommissioningSettings().motorDesign = motorDesign;
                this.motorSettingsController.MotorSetting.getDisplaySettings().motorDesign = motorDesign;
            }
            else
            {
                this.motorSettingsController.MotorSetting.getCommissioningSettings().motorDesign = MotorDesign.Stepper_Motor;
                this.motorSettingsController.MotorSetting.getDisplaySettings().motorDesign = MotorDesign.Stepper_Motor;
            }


            // motorid            
            int motorID = this.motorCommands.GetMotorID(this.motorAddress);
            // A motor ID of -1 from the drive is turned into 0 before the error check and before
            // the wiring lookup.
            if (motorID == -1)
            {
                motorID = 0;
            }
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            // After the ID is stored, the wiring type for that ID is looked up in the settings
            // controller's MotorTypeFile.
            this.motorSettingsController.MotorSetting.getCommissioningSettings().MotorID = motorID;
            // save wiring type to setting, wiring has to be updated
            this.motorSettingsController.MotorSetting.getCommissioningSettings().WiringType = this.motorSettingsController.MotorTypeFile.GetMotorWiring(motorID);
            

            // polepairs
            int polepairs = this.motorCommands.GetCLMotorPP(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            // Pole pairs are stored in both the commissioning and the display settings. They are
            // read before the feed constant fallback, which may use them.
            this.motorSettingsController.MotorSetting.getCommissioningSettings().PolePairs = polepairs;
            this.motorSettingsController.MotorSetting.getDisplaySettings().PolePairs = polepairs;


            // gearnum
            int gearnum = this.motorCommands.GetGearNum(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().GearNum = gearnum;

            // geardenum
            int geardenum = this.motorCommands.GetGearDenum(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().GearDenum = geardenum;

            // oldgearfactor
            try
            {
                // OldGearFactor is GearNum divided by GearDenum as doubles, taken from the
                // settings just filled. Example: 3 over 2 gives 1.5. 5 over 0 gives Infinity and 0
                // over 0 gives NaN, and both are replaced by 1. A numerator of 0 with a non-zero
                // denominator stays 0.
                this.motorSettingsController.MotorSetting.getCommissioningSettings().OldGearFactor = ((double)this.motorSettingsController.MotorSetting.getCommissioningSettings().GearNum / (double)this.motorSettingsController.MotorSetting.getCommissioningSettings().GearDenum);
                if (double.IsInfinity(this.motorSettingsController.MotorSetting.getCommissioningSettings().OldGearFactor) ||
                    double.IsNaN(this.motorSettingsController.MotorSetting.getCommissioningSettings().OldGearFactor))
                {
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().OldGearFactor = 1;
                }
            }
            catch (Exception)
            {
                // Any exception during the computation also leaves OldGearFactor at 1.
                this.motorSettingsController.MotorSetting.getCommissioningSettings().OldGearFactor = 1;
            }
            

            // feedconstnum
            int feedconstnum = this.motorCommands.GetFeedConstNum(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().FeedConstNum = feedconstnum;


            // feedconstdenum
            int feedconstdenum = this.motorCommands.GetFeedConstDenum(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().FeedConstDenum = feedconstdenum;


            // oldfeedconst
            try
            {
                // OldFeedConst is FeedConstNum over FeedConstDenum. Unlike the gear factor, a
                // result of 0 also counts as unusable and triggers the fallback, as do Infinity
                // and NaN.
                this.motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst = ((double)this.motorSettingsController.MotorSetting.getCommissioningSettings().FeedConstNum / (double)this.motorSettingsController.MotorSetting.getCommissioningSettings().FeedConstDenum);
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst == 0 || 
                    double.IsInfinity(this.motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst) || 
                    double.IsNaN(this.motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst))
                {
                    if (this.motorSettingsController.MotorSetting.getCommissioningSettings().motorDesign == MotorDesign.BLDC_Hall_Motor)
                    {
                        // For BLDC_Hall_Motor, the fallback is pole pairs times 6; for example, 4
                        // pole pairs give 24. The design and pole pairs used are the ones stored
                        // earlier in this method, so that order must be kept.
                        this.motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst = this.motorSettingsController.MotorSetting.getCommissioningSettings().PolePairs * 6;             
                    }
                    else
                    {
                        // Any other design falls back to RotencInc times 4; for example, 500 gives
                        // 2000. RotencInc may be a value left from before if the encoder read
                        // above was skipped.
                        this.motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst = this.motorSettingsController.MotorSetting.getCommissioningSettings().RotencInc * 4;                      
                    }
                }
            }
            catch (Exception)
            {
                // An exception leads to the same design-dependent fallback.
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().motorDesign == MotorDesign.BLDC_Hall_Motor)
                {
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst = this.motorSettingsController.MotorSetting.getCommissioningSettings().PolePairs * 6;           
                }
                else
                {
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst = this.motorSettingsController.MotorSetting.getCommissioningSettings().RotencInc * 4;             
                 }
            }
            // The display settings take the final OldFeedConst, whether it was computed or came
            // from the fallback.
            this.motorSettingsController.MotorSetting.getDisplaySettings().FeedConst = this.motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst;





            // currentpeak
            int currentpeak = this.motorCommands.GetCurrentPeak(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().CurrentPeak = currentpeak;

            // currenttime
            int currenttime = this.motorCommands.GetCurrentTime(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().CurrentTime = currenttime;


            // SpeedmodeControlType
            SpeedmodeControlType datacontroltype = this.motorCommands.GetSpeedmodeControlType(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            // A control type for which getSpeedmodeControlTypeAsString returns null is stored as
            // VelocityLoop.
            if (SpeedmodeControlType.getSpeedmodeControlTypeAsString(datacontroltype) != null)
            {
                this.motorSettingsController.MotorSetting.getCommissioningSettings().SpeedmodeControlTypeValue = datacontroltype;
            }
            else
            {
                this.motorSettingsController.MotorSetting.getCommissioningSettings().SpeedmodeControlTypeValue = SpeedmodeControlType.VelocityLoop;
            }


            // encoder
            EncoderType datacontroltype1 = this.motorCommands.GetEncoderType(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;

            // An encoder type for which getEncoderTypeAsString returns null is stored as
            // Incremental_with_Index.
            if (EncoderType.getEncoderTypeAsString(datacontroltype1) != null)
            {
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Encodertype = datacontroltype1;
            }
            else
            {
                this.motorSettingsController.MotorSetting.getCommissioningSettings().Encodertype = EncoderType.Incremental_with_Index;
            }
            return true;
        }



        /// <summary>
        /// Reads the tabpage Brakesetting from the motor.
        /// </summary>
        /// <returns></returns>
        public bool ReadFromMotorBrakesetting()
        {
            // Brake read: after the ErrorFlag-based version check, the three times are read as
            // uint and stored in the order A, B, C.
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;

            // validator
            string orgVersion = this.motorSettingsController.GetVersion(this.motorAddress);
            if (this.motorSettingsController.ErrorMessage.ErrorFlag)
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }
            if (!this.motorSettingsController.SetVersion(orgVersion) || this.motorSettingsController.ErrorMessage.ErrorFlag)
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }


            // brake_t_a
            uint brakeTA = this.motorCommands.GetBrakeTA(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().BrakeTA = brakeTA;


            // brake_t_b
            uint brakeTB = this.motorCommands.GetBrakeTB(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().BrakeTB = brakeTB;

            // brake_t_c
            uint brakeTC = this.motorCommands.GetBrakeTC(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().BrakeTC = brakeTC;


            return true;
        }



        /// <summary>
        /// Reads the tabpage Expertsetting from the motor.
        /// </summary>
        /// <returns></returns>
        public bool ReadFromMotorExpertsetting()
        {
            // Expert read, the counterpart of SaveToMotorExpertsetting. It also reads PosCNTOffset
            // and the analog offset and amplitude, which SaveToMotorClosedLoopOla and
            // SaveToMotorAnalogInputCorrection write.
            this.motorCommands.Supportlog = this.motorSettingsController.Supportlog;

            // validator
            string orgVersion = this.motorSettingsController.GetVersion(this.motorAddress);
            if (this.motorSettingsController.ErrorMessage.ErrorFlag)
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }
            if (!this.motorSettingsController.SetVersion(orgVersion) || this.motorSettingsController.ErrorMessage.ErrorFlag)
            {
                this.ErrorMessage = this.motorSettingsController.ErrorMessage;
                return false;
            }


            // Same PI and stored-Stepper_Motor condition as in SaveToMotorExpertsetting.
            // ReadFromMotorMotorsetting is what stores the design from the drive, so running it
            // first makes this test reflect the connected drive.
            if (this.motorSettingsController.MotorSetting.getControllerSetting().PI)
            {
                // PET for steeper motor  
                if (this.motorSettingsController.MotorSetting.getCommissioningSettings().motorDesign == MotorDesign.Stepper_Motor)
                {
                    // dsp_drive_plow
                    ushort dsp_drive_plow = this.motorCommands.GetDSPDrivePLow(this.motorAddress);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                        return false;
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().PLow = dsp_drive_plow;


                    // dsp_drive_phigh
                    ushort dsp_drive_phigh = this.motorCommands.GetDSPDrivePHigh(this.motorAddress);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                        return false;
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().PHigh = dsp_drive_phigh;


                    // dsp_drive_pscale
                    ushort dsp_drive_pscale = this.motorCommands.GetDSPDrivePScale(this.motorAddress);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                        return false;
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().PScale = dsp_drive_pscale;


                    // dsp_drive_ilow
                    ushort dsp_drive_ilow = this.motorCommands.GetDSPDriveILow(this.motorAddress);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                        return false;
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().ILow = dsp_drive_ilow;


                    // dsp_drive_ihigh
                    ushort dsp_drive_ihigh = this.motorCommands.GetDSPDriveIHigh(this.motorAddress);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                        return false;
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().IHigh = dsp_drive_ihigh;


                    // dsp_drive_iscale
                    ushort dsp_drive_iscale = this.motorCommands.GetDSPDriveIScale(this.motorAddress);
                    if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                        return false;
                    this.motorSettingsController.MotorSetting.getCommissioningSettings().IScale = dsp_drive_iscale;
                }
            }


            // nodedistance
            int nodedistance = this.motorCommands.GetCLNodeDistance(this.motorAddress);
            // From here on, values are read for every design.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().NodeDistance = nodedistance;


            // poscntoffset
            int poscntoffset = this.motorCommands.GetCLPosCNTOffset(this.motorAddress);
            // The PosCNTOffset read here is also what SaveToMotorMotordesignPolepairs re-sends
            // from the settings.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().PosCNTOffset = poscntoffset;



            // clockinterpolated
            int clockinterpolated = this.motorCommands.GetClockInterpolated(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().ClockInterpolated = clockinterpolated;



            // cascstart
            int cascstart = this.motorCommands.GetCascStart(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().CascStart = cascstart;

            // cascstop
            int cascstop = this.motorCommands.GetCascStop(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().CascStop = cascstop;

            // hallmode
            int hallmode = this.motorCommands.GetHallMode(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().HallMode = hallmode;



            // AnalogOffset
            int analogOffset = this.motorCommands.GetAnalogOffset(this.motorAddress);
            // Analog offset and amplitude are stored as read. SaveToMotorAnalogInputCorrection
            // writes them back.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().AnalogOffset = analogOffset;

            // AnalogAmplitude
            int analogAamplitude = this.motorCommands.GetAnalogAmplitude(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().AnalogAmplitude = analogAamplitude;


            return true;
        }




        /// <summary>
        /// Saves the tabpage ClosedLoopOla to the motor.
        /// </summary>
        /// <param name="commissioningTo">transfer-object</param>
        /// <returns></returns>
		public bool SaveToMotorClosedLoopOla(CommissioningTo commissioningTo)
        {
            // loadangle     
            int i;
            // No version check or Supportlog assignment is done here. The load angle list on the
            // transfer object is first checked for a length of exactly seven.
            if (commissioningTo.LoadAngle.Count != 7)
            {
                List<int> list = new List<int>();
                list.Add(16384);
                list.Add(18384);
                list.Add(20384);
                list.Add(22384);
                list.Add(24384);
                list.Add(26384);
                list.Add(28384);
                // Unlike in SaveToMotorMotordesignPolepairs, the default list replaces LoadAngle
                // on the transfer object itself, so the caller sees the seven defaults afterwards.
                // A null LoadAngle throws NullReferenceException on Count.
                commissioningTo.LoadAngle = list;
            }
            // The bool results are discarded. A failure at index k stops the method with the
            // indexes below k written and the stored LoadAngle unchanged.
            for (i = 0; i < 7; i++)
            {
                this.motorCommands.SetClosedLoopLoadAngle(this.motorAddress, i, commissioningTo.LoadAngle[i]);
                if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            }            
            this.motorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = commissioningTo.LoadAngle;
            

            // poscntoffset        
            this.motorCommands.SetCLPosCNTOffset(this.motorAddress, commissioningTo.PosCNTOffset);
            // PosCNTOffset is written after all seven angles, so a failure here leaves the new
            // load angles both on the drive and in the settings.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().PosCNTOffset = commissioningTo.PosCNTOffset;
            return true;
        }




        /// <summary>
        /// Reads the tabpage ClosedLoopOla from the motor.
        /// </summary>
        /// <returns></returns>
        public bool ReadFromMotorClosedLoopOla()
        {
            // OlaTripels-PID-Parameter read
            ClosedLoopOlaSetting olaSetting = new ClosedLoopOlaSetting();
            int i;
            // Same Ola and load-angle read as at the end of ReadFromMotorClosedLoop, followed by
            // PosCNTOffset.
            for (i = 0; i < 7; i++)
            {
                olaSetting.OlaTripelListe.Add(this.motorCommands.GetClosedLoopOlaTripel(this.motorAddress, i));
                if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                    return false;
            }


            // LoadAngleListe and the commissioning LoadAngle receive the same seven values in
            // index order 0 to 6.
            List<int> list = new List<int>(0);
            int intLoadAngleValue = 0;
            // loadangle
			for (i = 0; i < 7; i++)
            {
                intLoadAngleValue = this.motorCommands.GetClosedLoopLoadAngle(this.motorAddress, i);
                olaSetting.LoadAngleListe.Add(intLoadAngleValue);
                list.Add(intLoadAngleValue);
                if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                    return false;
            }

            // save Settings        
            this.motorSettingsController.MotorSetting.setClosedLoopOlaSetting(olaSetting);


            // saving done here, OlaListV will be resetet
            this.motorSettingsController.MotorSetting.getCommissioningSettings().LoadAngle = list;


            // poscntoffset
            int intPosCNTOffset = this.motorCommands.GetCLPosCNTOffset(this.motorAddress);
            // PosCNTOffset is read only after the Ola settings and LoadAngle have been stored, so
            // a failure here leaves those updated.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().PosCNTOffset = intPosCNTOffset;

            return true;
        }



        /// <summary>
        /// Saves the tabpage Communication to the motor.
        /// </summary>
        /// <param name="communicationTo">transfer-object</param>
        /// <returns></returns>
        public bool SaveToMotorCommunication(CommunicationTo communicationTo)
        {
            // can only set through motor at com
            bool success = this.motorCommands.SetBaudrate(this.motorAddress, communicationTo.BaudRate_Motor);
            // The stored baud rate is updated as soon as the drive takes it, before the CRC step.
            // A failed CRC write therefore leaves the new baud rate in the settings.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommunicationSettings().BaudRate_Motor = communicationTo.BaudRate_Motor;

            // can only set through motor at com
            success = this.motorCommands.SetUseCRC(this.motorAddress, communicationTo.UseCRC);
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            // The stored UseCRC is set from the transfer object first and then overwritten below
            // with what the drive reports.
            this.motorSettingsController.MotorSetting.getCommunicationSettings().UseCRC = communicationTo.UseCRC;

            // after set baud/crc we need communication through computer
            bool transferUseCRC = this.motorCommands.GetUseCRC(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            // The final stored UseCRC is the read-back value, which is not necessarily the one
            // requested.
            this.motorSettingsController.MotorSetting.getCommunicationSettings().UseCRC = transferUseCRC;
            return true;
        }


        /// <summary>
        /// Reads the tabpage Communication from the motor.
        /// </summary>
        /// <returns></returns>
        public bool ReadFromMotorCommunication()
        {
            // InterfaceBaudrate
            int intBaudRateValue = this.motorCommands.GetBaudrate(this.motorAddress);
            // Reads the baud rate as int and the CRC use as bool, storing each right after its
            // check.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommunicationSettings().BaudRate_Motor = intBaudRateValue;


            // useCrc
            bool transferUseCRC = this.motorCommands.GetUseCRC(this.motorAddress);
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommunicationSettings().UseCRC = transferUseCRC;

            return true;
        }


        /// <summary>
        /// Reads the tabpage ProgrammingLanguage from the motor.
        /// </summary>
        /// <returns></returns>
        public bool ReadFromMotorProgrammingLanguage()
        {
            // AutoStartProgrammingLanguage
            bool autoStart = this.motorCommandsProgrammingLanguage.GetAutoStartProgrammingLanguage(this.motorAddress);
            // The auto-start flag is read through the programming-language command object and
            // stored as read.
            if (this.SetError(this.motorCommands, new System.Diagnostics.StackTrace(true)))
                return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().AutoStartProgrammingLanguage = autoStart;

            return true;
        }



        /// <summary>
        /// Saves the tabpage ProgrammingLanguage to the motor.
        /// </summary>
        /// <param name="commissioningTo">transfer-object</param>
        /// <returns></returns>
		public bool SaveToMotorProgrammingLanguage(CommissioningTo commissioningTo)
        {           
            // AutoStartProgrammingLanguage
            bool success = this.motorCommandsProgrammingLanguage.SetAutoStartProgrammingLanguage(this.motorAddress, commissioningTo.AutoStartProgrammingLanguage);
            // The flag is stored only after the command has passed the error check.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().AutoStartProgrammingLanguage = commissioningTo.AutoStartProgrammingLanguage;

            return true;
        }


        /// <summary>
        /// Saves the tabpage AnalogInputCorrection to the motor.
        /// </summary>
        /// <param name="commissioningTo">transfer-object</param>
        /// <returns></returns>
        public bool SaveToMotorAnalogInputCorrection(CommissioningTo commissioningTo)
        {
            // AnalogOffset
            bool success = this.motorCommands.SetAnalogOffset(this.motorAddress, commissioningTo.AnalogOffset);
            // Analog offset is written before amplitude, and each is stored after its own check,
            // so a failed amplitude write leaves the new offset in place.
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().AnalogOffset = commissioningTo.AnalogOffset;

            // AnalogAmplitude
            success = this.motorCommands.SetAnalogAmplitude(this.motorAddress, commissioningTo.AnalogAmplitude);
            if (this.SetError(this.motorCommands, !success, new System.Diagnostics.StackTrace(true))) return false;
            this.motorSettingsController.MotorSetting.getCommissioningSettings().AnalogAmplitude = commissioningTo.AnalogAmplitude;

            return true;
        }






    }
}
