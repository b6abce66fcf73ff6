/*
 * Drives the stepper's scope capture over the command protocol and turns the returned bytes into
 * plottable series. StartCapture clears the series, picks the torque curve for the configured
 * voltage, derives the per-sample byte count from the enabled channels, sends one enable flag per
 * channel and then starts recording. GetCapturedValue later pulls payloads until an empty one
 * arrives and passes them to convertCapturedValue, which slices each payload into fixed-width
 * big-endian fields, scales them and appends them to one IGraphicDescription per channel. Power,
 * coefficient and current drain are derived from the newest IPos and SCurr samples. captureSize,
 * the position/speed cache and the series objects are shared state, so GetCapturedValue must run
 * after StartCapture on the same instance.
 */
using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Collections.Generic;

using LanraRa.Controllers;
using LanraRa.TO;
using LanraRa.Interface;
using LanraRa.Base;
using LanraRa.Graphic;
using LanraRa.Settings;

using Command;
using Command.Constants;

namespace LanraRa.Controllers
{
    /// <summary>
    /// Builds on AbstractBaseController, whose error handling (ResetError, SetError, ErrorMessage),
    /// Supportlog flag and commandFactory are used here without being declared in this class.
    /// </summary>
    public class ScopeFunctionController : AbstractBaseController,IScopeFunctionController
    {
		/// <summary>
		/// Scaling factors for raw samples: computeGraphicDescriptionIVolt chooses between the two
		/// IVolt factors by controller type, SCurr is multiplied directly, and IAnalog is first
		/// shifted by FACTOR_IANALOG_0 and then multiplied by FACTOR_IANALOG.
		/// </summary>
		private static double FACTOR_IVOLT = 0.06483871;
        private static double FACTOR_IVOLT_80V = 0.09715543;
		private static double FACTOR_SCURR = 0.00457778;
		private static double FACTOR_IANALOG_0 = 511.5;
        private static double FACTOR_IANALOG = 0.01955;

        /// <summary>
        /// Byte width of each channel inside one captured sample. computeCaptureSize sums the
        /// widths of the enabled channels and convertCapturedValue advances its read offset by the
        /// same widths, so changing a width here changes both the requested sample size and the
        /// parsing.
        /// </summary>
        private static int CAPTUREIPOS_SIZE = 4;
        private static int CAPTURESPOS_SIZE = 4;
        private static int CAPTURESCURR_SIZE = 2;
        private static int CAPTUREIVOLT_SIZE = 2;
        private static int CAPTUREILN_SIZE = 2;
        private static int CAPTUREIANALOG_SIZE = 2;
        private static int CAPTUREIBUS_SIZE = 1;
        private static int CAPTURELTEMP_SIZE = 2;
        private static int CAPTURELFOLLOW_SIZE = 4;

        /// <summary>
        /// Cache for computeSpeed: the absolute IPos value and its series index at the last speed
        /// calculation, plus the speed found then, so a second call for the same sample returns the
        /// same result. Clear resets position and index but not oldSpeed.
        /// </summary>
        private double oldPosition = 0d;
        private int oldPositionIndex = 0;
        private double oldSpeed = 0d;

        /// <summary>
        /// Non-generic list returned by getGraphicDescription; it mixes single IGraphicDescription
        /// objects with the ILn list, which a List&lt;IGraphicDescription&gt; could not hold.
        /// </summary>
        private IList graphicDescriptionListe;
        private IGraphicDescription graphicDescriptionIPos;
        private IGraphicDescription graphicDescriptionSPos;
        private IGraphicDescription graphicDescriptionSCurr;
        private IGraphicDescription graphicDescriptionIVolt;
        /// <summary>
        /// One series per decoded digital input bit, eight in total, created in New and filled by
        /// computeGraphicDescriptionILn.
        /// </summary>
        private IList<IGraphicDescription> graphicDescriptionListeILn;
        private IGraphicDescription graphicDescriptionIAnalog;
        private IGraphicDescription graphicDescriptionIBus;
        private IGraphicDescription graphicDescriptionLTemp;
        private IGraphicDescription graphicDescriptionLFollow;
        private IGraphicDescription graphicDescriptionPerformance;
        private IGraphicDescription graphicDescriptionCoefficient;
        private IGraphicDescription graphicDescriptionCurrentDrain;

        private List<int> captureElectricPerformance;
        private List<int> captureMechanischePerformance;

        private IMotorSetting motorSetting = null;
        private IScopeFunctionCommands scopeFunctionCommands = null;
        /// <summary>
        /// Capture settings. They are replaced wholesale by setScopeFunctionTo, so writeAllValues,
        /// computeCaptureSize and convertCapturedValue each read the enable flags of whichever
        /// object is current when they run.
        /// </summary>
        private ScopeFunctionTo scopeFunctionTo = null;
        private IMotorTorqueSetting motorTorqueSetting = null;
        /// <summary>
        /// Torque curve for the configured voltage, looked up in StartCapture only when
        /// MotorTorqueSetting is set; computeTorque reads it whenever a speed above zero occurs.
        /// </summary>
        private SpeedTorque motorSpeedTorque=null;
        /// <summary>
        /// Bytes per sample of the current capture, written by computeCaptureSize and reused by
        /// GetCapturedValue to size its buffer and to bound the conversion.
        /// </summary>
        private ushort captureSize = 0;

        /// <summary>
        /// The command object is created from the motor's serial port setting first; New then
        /// creates every series, so Clear and the conversion never meet a null series.
        /// </summary>
        public ScopeFunctionController(IMotorSetting motorSetting)
        {
            this.motorSetting = motorSetting;
            createMotorCommands();
            error = Errors.Error.createError();
            scopeFunctionTo = new ScopeFunctionTo();
            graphicDescriptionListe = new ArrayList();
            New();
        }

        /// <summary>
        /// Replaces the command object with a new one built from the current serial port setting of
        /// motorSetting.
        /// </summary>
        public void NewMotorCommands()
        {
            createMotorCommands();
        }

        protected override void createMotorCommands()
        {
            scopeFunctionCommands = commandFactory.getScopeFunktionCommands(motorSetting.getCommunicationSettings().getSerialPortSetting());
        }

        public override void Execute()
        { 
        }

        /// <summary>
        /// Startet die Aufnahme mit den parametrisierten Variablen, die ein Array
        /// von ushorts darstellen. Es wird ein entsprechendes Command an das Protokoll
        /// zum Versenden an den Stepper erstellt.
        /// </summary>
        public void StartCapture()
        {
            // Clear runs before the new capture so every series starts again at sample 0 and
            // computeSpeed starts from position 0.
            ResetError();
            Clear();
            int motorAddress = motorSetting.MotorAddress;

            if (motorTorqueSetting!=null)
            {
                // The torque curve is indexed by the configured voltage; without a
                // MotorTorqueSetting, motorSpeedTorque keeps its earlier value, which is null for
                // a new instance.
                motorSpeedTorque = motorTorqueSetting[scopeFunctionTo.Voltage];
            }
            // The size must exist before the flags are sent and the capture is started, because
            // the same value goes to StartCapture and is later read by GetCapturedValue. Example:
            // SPos, IPos and SCurr enabled give 4 + 4 + 2 = 10 bytes per sample.
            captureSize = computeCaptureSize();
            writeAllValues(motorAddress);
            // A rejected channel flag stops here, so no capture is started with a layout the
            // device did not accept.
            if (ErrorMessage.ErrorFlag)
            {
                return;
            }

            // Supportlog is copied to the command object before each protocol call so its logging
            // follows the controller's current setting.
            scopeFunctionCommands.Supportlog = Supportlog;
            scopeFunctionCommands.StartCapture(motorAddress, scopeFunctionTo.CaptureTime,
            captureSize, scopeFunctionTo.StartTravelProfile);
            SetError(scopeFunctionCommands, new StackTrace(true));
        }

        /// <summary>
        /// Stoppt die Aufnahme
        /// </summary>
        public void StopCapture()
        {
            scopeFunctionCommands.Supportlog = Supportlog;
            scopeFunctionCommands.StopCapture(motorSetting.MotorAddress);
            SetError(scopeFunctionCommands, new StackTrace(true));
        }

        /// <summary>
        /// Holt die aufgeschriebenen Werte vom Stepper. Die Anzahl der zu
        /// empfangenen Werte hängt von der Länge der zu übertragenden Daten (captureSize)
        /// ab. Jede empfangene Payload wird als eigenes Array an die Liste angehängt.
        /// </summary>
        public void GetCapturedValue()
        {
            // The buffer holds one byte more than captureSize. Each GetCaptureValue call
            // overwrites size with the received payload length, and a length of 0 ends the loop.
            ushort size = captureSize;
            byte[] value = new byte[size + 1];
            List<byte[]> liste = new List<byte[]>();
            scopeFunctionCommands.Supportlog = Supportlog;
            do
            {
                scopeFunctionCommands.GetCaptureValue(value, out size);
                // An error ends the loop; the ErrorFlag check below then discards everything
                // collected so far.
                if (SetError(scopeFunctionCommands, new StackTrace(true)))
                {
                    break;
                }
                if (size > 0)
                {
                    // Every call fills the same buffer, so each payload is cloned; without the
                    // clone all list entries would show the last payload.
                    liste.Add((byte[])value.Clone());
                }
            } while (size > 0);

            // Conversion uses captureSize, not the received lengths, so the payload layout must
            // match what StartCapture requested.
            if (!ErrorMessage.ErrorFlag && liste.Count > 0)
            {
                if (Supportlog)
                {
                    writeCaptureLog(liste);
                }
                convertCapturedValue(liste, captureSize);
            }

        }

        /// <summary>
        /// Setzt die Einstellungen der Oszilloskop-Funktion
        /// </summary>
        /// <param name="scopeFunctionTo"></param>
        public void setScopeFunctionTo(ScopeFunctionTo scopeFunctionTo)
        {
            this.scopeFunctionTo = scopeFunctionTo;
        }

        /// <summary>
        /// Gibt die Einstellungen der Oszilloskop-Funktion zurück
        /// </summary>
        /// <returns>ScopeFunctionTo: Einstellungen der Oszilloskop-Funktion</returns>
        public ScopeFunctionTo getScopeFunctionTo()
        {
            // A null settings object is replaced by defaults, so the caller always gets an object
            // that carries the current series list.
            if (scopeFunctionTo == null)
            {
                scopeFunctionTo = new ScopeFunctionTo();
            }
            scopeFunctionTo.GraphicDescription = getGraphicDescription();
            return scopeFunctionTo;
        }

        /// <summary>
        /// Eigenschaft zum Setzen der IMotorTorqueSetting Schnittstelle
        /// </summary>
        public IMotorTorqueSetting MotorTorqueSetting
        {
            get
            {
                return this.motorTorqueSetting;
            }
            set
            {
                this.motorTorqueSetting = value;
            }
        }

        /// <summary>
        /// Überträgt die einzelnen aufzuzeichnenden Variablen an den Stepper
        /// </summary>
        /// <param name="motorAddress">Moduladdresse des Steppers</param>
        private void writeAllValues(int motorAddress)
        {
            ResetError();
            scopeFunctionCommands.Supportlog = Supportlog;
            bool isActive = false;

            // IPos recording is switched on for its own graph and also for power and coefficient,
            // which derive speed from IPos samples; computeCaptureSize and convertCapturedValue
            // use the same condition, and the three must stay in step.
            if (scopeFunctionTo.CaptureIPosEnabled || scopeFunctionTo.CapturePerformanceEnabled || scopeFunctionTo.CaptureCoefficientEnabled) 
            {
                isActive = true;
            }
            // Flags are sent one at a time in a fixed order, and the method returns at the first
            // rejected flag, so the later flags are not sent.
            if (!scopeFunctionCommands.SetCaptureIPos(motorAddress, Convert.ToInt32(isActive)))
            {
                SetError(scopeFunctionCommands, new StackTrace(true));
                return;
            }

            if (!scopeFunctionCommands.SetCaptureSPos(motorAddress, Convert.ToInt32(scopeFunctionTo.CaptureSPosEnabled)))
            {
                SetError(scopeFunctionCommands, new StackTrace(true));
                return;
            }
            isActive = false;
            // SCurr is also needed by power, coefficient and current drain, which read its newest
            // sample.
            if (scopeFunctionTo.CaptureSCurrEnabled || scopeFunctionTo.CapturePerformanceEnabled || scopeFunctionTo.CaptureCoefficientEnabled || scopeFunctionTo.CaptureCurrentDrainEnabled)
            {
                isActive = true;
            }
            if (!scopeFunctionCommands.SetCaptureSCurr(motorAddress, Convert.ToInt32(isActive)))
            {
                SetError(scopeFunctionCommands, new StackTrace(true));
                return;
            }
            if (!scopeFunctionCommands.SetCaptureIVolt(motorAddress, Convert.ToInt32(scopeFunctionTo.CaptureIVoltEnabled)))
            {
                SetError(scopeFunctionCommands, new StackTrace(true));
                return;
            }
            if (!scopeFunctionCommands.SetCaptureILn(motorAddress, Convert.ToInt32(scopeFunctionTo.CaptureILnEnabled)))
            {
                SetError(scopeFunctionCommands, new StackTrace(true));
                return;
            }
            if (!scopeFunctionCommands.SetCaptureIAnalog(motorAddress, Convert.ToInt32(scopeFunctionTo.CaptureIAnalogEnabled)))
            {
                SetError(scopeFunctionCommands, new StackTrace(true));
                return;
            }
            if (!scopeFunctionCommands.SetCaptureIBus(motorAddress, Convert.ToInt32(scopeFunctionTo.CaptureIBusEnabled)))
            {
                SetError(scopeFunctionCommands, new StackTrace(true));
                return;
            }
            if (!scopeFunctionCommands.SetCaptureLTemp(motorAddress, Convert.ToInt32(scopeFunctionTo.CaptureLTempEnabled)))
            {
                SetError(scopeFunctionCommands, new StackTrace(true));
                return;
            }
            if (!scopeFunctionCommands.SetCaptureLFollow(motorAddress, Convert.ToInt32(scopeFunctionTo.CaptureLFollowEnabled)))
            {
                SetError(scopeFunctionCommands, new StackTrace(true));
            }
        }

        /// <summary>
        /// Berecht aus den aktivierten Variablen die Größe der zu übertagenden
        /// Variablen
        /// </summary>
        public ushort computeCaptureSize()
        {
            // Resets and rebuilds the captureSize field as a side effect, so a public call changes
            // what GetCapturedValue will request. With null settings it returns 0; with every
            // channel on the sum is 23 bytes.
            captureSize = 0;
            if (scopeFunctionTo==null)
            {
                return captureSize;
            }
            if (scopeFunctionTo.CaptureIPosEnabled || scopeFunctionTo.CapturePerformanceEnabled || scopeFunctionTo.CaptureCoefficientEnabled)
            {
               captureSize += (ushort)CAPTUREIPOS_SIZE;
            }
            if (scopeFunctionTo.CaptureSPosEnabled)
            {
                captureSize+=(ushort)CAPTURESPOS_SIZE;
            }
            if (scopeFunctionTo.CaptureSCurrEnabled || scopeFunctionTo.CapturePerformanceEnabled || scopeFunctionTo.CaptureCoefficientEnabled || scopeFunctionTo.CaptureCurrentDrainEnabled)
            {
                captureSize += (ushort)CAPTURESCURR_SIZE;
            }
            if (scopeFunctionTo.CaptureIVoltEnabled)
            {
                captureSize+=(ushort)CAPTUREIVOLT_SIZE;
            }
            if (scopeFunctionTo.CaptureILnEnabled)
            {
                captureSize+=(ushort)CAPTUREILN_SIZE;
            }
            if (scopeFunctionTo.CaptureIAnalogEnabled)
            {
                captureSize+=(ushort)CAPTUREIANALOG_SIZE;
            }
            if (scopeFunctionTo.CaptureIBusEnabled)
            {
                captureSize+=(ushort)CAPTUREIBUS_SIZE;
            }
            if (scopeFunctionTo.CaptureLTempEnabled)
            {
                captureSize += (ushort)CAPTURELTEMP_SIZE;
            }
            if (scopeFunctionTo.CaptureLFollowEnabled)
            {
                captureSize += (ushort)CAPTURELFOLLOW_SIZE;
            }

            return captureSize;
        }

        /// <summary>
        /// Initialisiert alle Graphikdarstellungen
        /// </summary>
        private void New()
        {
            captureElectricPerformance = new List<int>();
            captureMechanischePerformance = new List<int>();
            graphicDescriptionIPos = new GraphicDescription();
            graphicDescriptionSPos = new GraphicDescription();
            graphicDescriptionSCurr = new GraphicDescription();
            graphicDescriptionIVolt = new GraphicDescription();
            graphicDescriptionListeILn = new List<IGraphicDescription>();
            // Eight ILn series match the eight bits decoded by computeGraphicDescriptionILn, which
            // addresses them by index 0 to 7.
            for (int i = 0; i < 8; i++)
            {
                graphicDescriptionListeILn.Add(new GraphicDescription());
            }

            graphicDescriptionIAnalog = new GraphicDescription();
            graphicDescriptionIBus = new GraphicDescription();
            graphicDescriptionLTemp = new GraphicDescription();
            graphicDescriptionLFollow = new GraphicDescription();
            graphicDescriptionPerformance = new GraphicDescription();
            graphicDescriptionCoefficient = new GraphicDescription();
            graphicDescriptionCurrentDrain = new GraphicDescription();
        }

        /// <summary>
        /// Löscht die Graphikdarstellung
        /// </summary>
        private void Clear()
        {
            // Series are emptied in place rather than replaced, so objects already handed out
            // through getGraphicDescription show the cleared data.
            ClearGraphicDescription(graphicDescriptionIPos);
            ClearGraphicDescription(graphicDescriptionSPos);
            ClearGraphicDescription(graphicDescriptionSCurr);
            ClearGraphicDescription(graphicDescriptionIVolt);
            for (int i = 0; i < graphicDescriptionListeILn.Count; i++)
            {
                ClearGraphicDescription(graphicDescriptionListeILn[i]);
            }
            ClearGraphicDescription(graphicDescriptionIAnalog);
            ClearGraphicDescription(graphicDescriptionIBus);
            ClearGraphicDescription(graphicDescriptionLTemp);
            ClearGraphicDescription(graphicDescriptionLFollow);
            ClearGraphicDescription(graphicDescriptionPerformance);
            ClearGraphicDescription(graphicDescriptionCoefficient);
            ClearGraphicDescription(graphicDescriptionCurrentDrain);
            oldPosition = 0d;
            oldPositionIndex = 0;
        }

        private void ClearCaptureListe()
        {
            captureElectricPerformance.Clear();
            captureMechanischePerformance.Clear();
        }

        private void ClearGraphicDescription(IGraphicDescription graphicDescription)
        {
            // All four parallel lists must be cleared together, because
            // addValueToGraphicDescription decides between first and later sample by
            // YAxisInfos.Count alone.
            graphicDescription.XAxisInfos.Clear();
            graphicDescription.YAxisInfos.Clear();
            graphicDescription.XValues.Clear();
            graphicDescription.YValues.Clear();
        }

        /// <summary>
        /// Konvertiert die ersten captSize bytes der als byte-Arrays übergebenen
        /// Empfangsliste und berechnet daraus der Wert den die einzelnen
        /// Payloads je nach Länge darstellen.
        /// Die Anzahl der konvertierten Daten hängt von captSize ab.
        /// danach werden anhand der Faktoren vom Stepper die physikalischen
        /// Werte berechnet.
        /// </summary>
        /// <param name="liste">byte[]: Liste der Arrays mit den vom Stepper empfangenen Bytes</param>
        /// <param name="captSize"></param>
        private void convertCapturedValue(List<byte[]> liste, int captSize)
        {
             ClearCaptureListe();
            short value = 0;
            // Each list entry is one sample; index is the read offset inside it and starts again
            // at 0 for every sample.
            for (int i = 0; i < liste.Count; i++)
            {
                int index = 0;
                // SPos is read first from offset 0, then IPos. Each field is read only while the
                // offset is still below captSize, so no field starts beyond the requested sample
                // size.
                if (scopeFunctionTo.CaptureSPosEnabled && index < captSize)
                {
                    graphicDescriptionSPos = computeGraphicDescriptionInt32(convertToInt32(copyToByte(liste[i], index, CAPTURESPOS_SIZE)), graphicDescriptionSPos);
                    index += (ushort)CAPTURESPOS_SIZE;
                    writeCaptureValueLog(graphicDescriptionSPos.YValues[graphicDescriptionSPos.YValues.Count - 1],
                    " SPos: ");
                }
                if (scopeFunctionTo.CaptureIPosEnabled || scopeFunctionTo.CapturePerformanceEnabled || scopeFunctionTo.CaptureCoefficientEnabled)
                {
                    if (index < captSize)
                    {
                        graphicDescriptionIPos = computeGraphicDescriptionInt32(convertToInt32(copyToByte(liste[i], index, CAPTUREIPOS_SIZE)), graphicDescriptionIPos);
                        index += (ushort)CAPTUREIPOS_SIZE;
                        writeCaptureValueLog(graphicDescriptionIPos.YValues[graphicDescriptionIPos.YValues.Count - 1],
                        " IPos: ");
                    }
                } 
                if (scopeFunctionTo.CaptureSCurrEnabled || scopeFunctionTo.CapturePerformanceEnabled || scopeFunctionTo.CaptureCoefficientEnabled || scopeFunctionTo.CaptureCurrentDrainEnabled)
                {
                    if (index < captSize)
                    {
                        value = convertToShort(copyToByte(liste[i], index, CAPTURESCURR_SIZE));
                        computeGraphicDescriptionSCurr(value);
                        index += (ushort)CAPTURESCURR_SIZE;
                        writeCaptureValueLog(graphicDescriptionSCurr.YValues[graphicDescriptionSCurr.YValues.Count - 1],
                        " SCurr: ");
                    }
                }
                if (scopeFunctionTo.CaptureIVoltEnabled && index < captSize)
                {
                    computeGraphicDescriptionIVolt(convertToUInt16(copyToByte(liste[i], index, CAPTUREIVOLT_SIZE)));
                    index += (ushort)CAPTUREIVOLT_SIZE;
                    writeCaptureValueLog(graphicDescriptionIVolt.YValues[graphicDescriptionIVolt.YValues.Count - 1],
                    " IVolt: ");
                }
                // ILn produces eight 0/1 samples and writes no value log.
                if (scopeFunctionTo.CaptureILnEnabled && index < captSize)
                {
                    computeGraphicDescriptionILn(convertToUInt16(copyToByte(liste[i], index, CAPTUREILN_SIZE)));
                    index += (ushort)CAPTUREILN_SIZE;
                }
                if (scopeFunctionTo.CaptureIAnalogEnabled && index < captSize)
                {
                    computeGraphicDescriptionIAnalog(convertToUInt16(copyToByte(liste[i], index, CAPTUREIANALOG_SIZE)));
                    index += (ushort)CAPTUREIANALOG_SIZE;
                    writeCaptureValueLog(graphicDescriptionIAnalog.YValues[graphicDescriptionIAnalog.YValues.Count - 1],
                    " IAnalog: ");
                }
                if (scopeFunctionTo.CaptureIBusEnabled && index < captSize)
                {
                    // IBus is one byte and is stored without scaling.
                    graphicDescriptionIBus = computeGraphicDescriptionUInt16(convertToUInt16(copyToByte(liste[i], index, CAPTUREIBUS_SIZE)), graphicDescriptionIBus);
                    index += (ushort)CAPTUREIBUS_SIZE;
                    writeCaptureValueLog(graphicDescriptionIBus.YValues[graphicDescriptionIBus.YValues.Count - 1],
                    " IBus: ");
                }
                if (scopeFunctionTo.CaptureLTempEnabled && index < captSize)
                {
                    computeGraphicDescriptionLTemp(convertToUInt16(copyToByte(liste[i], index, CAPTURELTEMP_SIZE)));
                    index += (ushort)CAPTURELTEMP_SIZE;
                    writeCaptureValueLog(graphicDescriptionLTemp.YValues[graphicDescriptionLTemp.YValues.Count - 1],
                    " LTemp: ");
                }
                if (scopeFunctionTo.CaptureLFollowEnabled && index<captSize)
                {
                    graphicDescriptionLFollow = computeGraphicDescriptionInt32(convertToInt32(copyToByte(liste[i], index, CAPTURELFOLLOW_SIZE)), graphicDescriptionLFollow);
                    index += (ushort)CAPTURELFOLLOW_SIZE;
                    writeCaptureValueLog(graphicDescriptionLFollow.YValues[graphicDescriptionLFollow.YValues.Count - 1],
                    " LFollow: ");
                }
                // Derived graphs run last because they read the IPos and SCurr samples appended
                // above in this same iteration; CurrentDrain reads the last SCurr sample directly
                // and relies on SCurr having been read.
                if (scopeFunctionTo.CapturePerformanceEnabled)
                {
                    computeGraphicDescriptionPerformance(value);
                    writeCaptureValueLog(graphicDescriptionPerformance.YValues[graphicDescriptionPerformance.YValues.Count - 1],
                    " Performance: ");
                }
                if (scopeFunctionTo.CaptureCoefficientEnabled)
                {
                    computeGraphicDescriptionCoefficient(value);
                    writeCaptureValueLog(graphicDescriptionCoefficient.YValues[graphicDescriptionCoefficient.YValues.Count - 1],
                    " Coefficient: ");
                }
                if (scopeFunctionTo.CaptureCurrentDrainEnabled)
                {
                    computeGraphicDescriptionCurrentDrain(value);
                    writeCaptureValueLog(graphicDescriptionCurrentDrain.YValues[graphicDescriptionCurrentDrain.YValues.Count - 1],
                    " CurrentDrain: ");
                }
            }
        }

        private byte[] copyToByte(byte[] value, int start, int length)
        {
            // Copies length bytes from start; an offset past the end of the array throws
            // IndexOutOfRangeException.
            byte[] res = new byte[length];
            for (int i = 0; i < length; i++)
            {
                res[i] = value[start + i];
            }
            return res;
        }

        /// <summary>
        /// Konvertiert die übergebene Payload als byte-Array, höchstwertiges
        /// Byte zuerst, in den entsprechenden int Wert.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>int32 den der Wert repräsentiert</returns>
        private int convertToInt32(byte[] value)
        {
            int result = 0;
            for (int i = 0; i < value.Length; i++)
            {
                // Big-endian sum: Math.Pow(16, 2k) equals 256^k, so each byte is weighted by 256
                // raised to its distance from the last byte. Example: {0x00, 0x00, 0x01, 0x02}
                // gives 1 * 256 + 2 = 258.
                int temp = value[i] * (int)Math.Pow(16, (value.Length - 1 - i) * 2);
                result = result + temp;
            }

            return result;
        }

        private ushort convertToUInt16(byte[] value)
        {
            int result = 0;
            for (int i = 0; i < value.Length; i++)
            {
                // Same big-endian sum; with one or two input bytes the result stays within
                // 0..65535, so Convert.ToUInt16 does not overflow, and a single byte such as IBus
                // comes back unchanged.
                int temp = value[i] * (int)Math.Pow(16, (value.Length - 1 - i) * 2);
                result = result + temp;
            }

            return Convert.ToUInt16(result);
        }

        private short convertToShort(byte[] value)
         {
             int result = 0;
            for (int i = 0; i < value.Length; i++)
            {
                // Same sum, then the cast to short takes the low 16 bits as a signed value: {0xFF,
                // 0xFE} sums to 65534 and becomes -2.
                int temp = value[i] * (int)Math.Pow(16, (value.Length - 1 - i) * 2);
                result = result + temp;
            }

            return (short)result;
         }

        /// <summary>
        /// Interface IGraphicDescription kann aufgrund der getypten Generics in 
        /// C# nicht als Template zugewiesen werden, sondern muss zusammengesammelt
        /// und erst am Ende als generische List<IGraphicDescription> übergeben werden
        /// Es wird für jeden Graphen ein IGraphicDescription Objekt erstellt
        /// </summary>
        /// <returns>Liste der Grapihken enhält alle Graphiken </returns>
        private IList getGraphicDescription()
        {
            // Refills the same list object each time with fixed positions: 0 IPos, 1 SPos, 2
            // SCurr, 3 IVolt, 4 IAnalog, 5 the eight-entry ILn list, 6 IBus, 7 LTemp, 8 LFollow, 9
            // Performance, 10 Coefficient, 11 CurrentDrain. Readers depend on these positions.
            graphicDescriptionListe.Clear();
            graphicDescriptionListe.Insert(0, graphicDescriptionIPos);
            graphicDescriptionListe.Insert(1, graphicDescriptionSPos);
            graphicDescriptionListe.Insert(2, graphicDescriptionSCurr);
            graphicDescriptionListe.Insert(3, graphicDescriptionIVolt);
            graphicDescriptionListe.Insert(4, graphicDescriptionIAnalog);
            graphicDescriptionListe.Insert(5, graphicDescriptionListeILn);
            graphicDescriptionListe.Insert(6, graphicDescriptionIBus);
            graphicDescriptionListe.Insert(7, graphicDescriptionLTemp);
            graphicDescriptionListe.Insert(8, graphicDescriptionLFollow);
            graphicDescriptionListe.Insert(9, graphicDescriptionPerformance);
            graphicDescriptionListe.Insert(10, graphicDescriptionCoefficient);
            graphicDescriptionListe.Insert(11, graphicDescriptionCurrentDrain);
            return graphicDescriptionListe;
        }

        private IGraphicDescription computeGraphicDescriptionInt32(int value, IGraphicDescription gd)
        {
            return addValueToGraphicDescription(value, gd);
        }

        /// <summary>
        /// Berechnet den physikalischen Wert den die digitale Ausgabe darstell
        /// und fügt den in die Graphikliste des IGraphicDescription ein
        /// </summary>
        private IGraphicDescription computeGraphicDescriptionUInt16(ushort value, IGraphicDescription gd)
        {
            return addValueToGraphicDescription(value, gd);
        }

        private void computeGraphicDescriptionIVolt(ushort value)
        {
            // Controller types whose name starts with SMCI36 use FACTOR_IVOLT_80V, all others
            // FACTOR_IVOLT. Example: raw 1000 gives 64.83871 with FACTOR_IVOLT.
            if (motorSetting.getControllerSetting().ControllerType.StartsWith("SMCI36"))
            {
                graphicDescriptionIVolt = addValueToGraphicDescription(value * FACTOR_IVOLT_80V, graphicDescriptionIVolt);
            }
            else
            {
                graphicDescriptionIVolt = addValueToGraphicDescription(value * FACTOR_IVOLT, graphicDescriptionIVolt);
            }
        }

        private void computeGraphicDescriptionSCurr(short value)
        {
            // Signed raw current is scaled linearly; the coefficient and current-drain code divide
            // the result by 100 and apply it to MaxMotorCurrent. Raw 21845 gives about 100.
            graphicDescriptionSCurr = addValueToGraphicDescription(value * FACTOR_SCURR, graphicDescriptionSCurr);
        }

        private void computeGraphicDescriptionIAnalog(ushort value)
        {
            // Raw 511.5 maps to 0; raw 1023 gives (1023 - 511.5) * 0.01955 ≈ 10.0 and raw 0 about
            // -10.0.
            graphicDescriptionIAnalog = addValueToGraphicDescription(((value - FACTOR_IANALOG_0) * FACTOR_IANALOG), graphicDescriptionIAnalog);
        }

        private void computeGraphicDescriptionLTemp(ushort value)
        {
            graphicDescriptionLTemp = addValueToGraphicDescription(computeTemperature(value), graphicDescriptionLTemp);
        }

        private void computeGraphicDescriptionPerformance(short value)
        {
            // Power is torque * 2π * speed. Example: torque 0.4 at speed 50 gives about 125.66;
            // speed 0 makes computeTorque return 0, so the sample is 0.
            double speed = computeSpeed();
            double torque = computeTorque(speed);
            torque = torque * 2 * 3.1415926 * speed;
            graphicDescriptionPerformance = addValueToGraphicDescription(torque, graphicDescriptionPerformance);
        }

        private void computeGraphicDescriptionCoefficient(short value)
        {
            // index > 0 means the first SCurr sample always yields 0, as does a non-positive
            // electric power. Example: Voltage 24, MaxMotorCurrent 2 and SCurr 50 give electric
            // power 24 * 2 * 50 / 100 = 24; mechanical power 12 then gives 0.5.
            int index = graphicDescriptionSCurr.YValues.Count - 1;
            double coefficient=0;
            
            if (index > 0)
            {
                double current = scopeFunctionTo.MaxMotorCurrent * graphicDescriptionSCurr.YValues[index] / 100;
                double electricPerformance = scopeFunctionTo.Voltage *
                    scopeFunctionTo.MaxMotorCurrent * graphicDescriptionSCurr.YValues[index] / 100;
                if (electricPerformance > 0)
                {
                    double speed = computeSpeed();
                    double torque = computeTorque(speed);
                    double mechanicalPerformance = torque * 2 * 3.1415926 * speed;
                    coefficient = mechanicalPerformance / electricPerformance;
                }
            }
            graphicDescriptionCoefficient = addValueToGraphicDescription(coefficient, graphicDescriptionCoefficient);
        }

        private void computeGraphicDescriptionCurrentDrain(short value)
        {
            int index = graphicDescriptionSCurr.YValues.Count - 1;
            // Turns the newest SCurr value into a current: MaxMotorCurrent 2 and SCurr 50 give 1.
            double motorCurrent = scopeFunctionTo.MaxMotorCurrent * graphicDescriptionSCurr.YValues[index] / 100;
            graphicDescriptionCurrentDrain = addValueToGraphicDescription(motorCurrent, graphicDescriptionCurrentDrain);
        }

        /// <summary>
        /// Berechnet die Geschwindigkeit anhand der vergangenen Zeit und der
        /// relativen Strecke die der Stepper zurückgelegt hat in Schritten
        /// </summary>
        /// <returns>Geschwindigkeit in [Schritte/sek]</returns>
        private double computeSpeed()
        {
            double speed = 0d;
            // Performance and coefficient each call this for the same sample; the second call
            // finds index == oldPositionIndex and returns oldSpeed. A new speed is computed only
            // when the absolute IPos has grown since the last calculation; otherwise 0 is returned
            // and the cache is left as is. The first sample (index 0) always gives 0.
            int index = graphicDescriptionIPos.YValues.Count - 1;
            if (index > 0 && index == oldPositionIndex)
            {
                return oldSpeed;
            }
            if (index > 0 && (oldPosition < Math.Abs(graphicDescriptionIPos.YValues[graphicDescriptionIPos.YValues.Count - 1])))
            {
                double distance = Math.Abs(graphicDescriptionIPos.YValues[index]) - oldPosition;
                // Steps moved are multiplied by StepMode.Angle, divided by the steps per turn (360
                // over the step angle), divided by CaptureTime and multiplied by 1000. Example:
                // distance 100, Angle 1, step angle 1.8 (200 steps), CaptureTime 10 give 100 * 1 /
                // 200 / 10 * 1000 = 50.
                speed = distance * scopeFunctionTo.StepMode.Angle /
                    (360 / StepAngle.getStepAngle(motorSetting.getCommissioningSettings().motorDesign, motorSetting.getCommissioningSettings().PolePairs)) /
                    scopeFunctionTo.CaptureTime * 1000;
                oldPosition = Math.Abs(graphicDescriptionIPos.YValues[index]);
                oldPositionIndex = index;
                oldSpeed = speed;
            }
            
            return speed;
        }
        
        /// <summary>
        /// Berechnet das Drehmoment anhand der Drehzahl, maximal zu dieser Drehzahl
        /// zulässigem Stromes der Drehmomentkurve. Es wird eine Linearisierung zwischen dem
        /// Wert kleiner der Drehzahl und größer der Drehzahl auf der y-Achse gebildet
        /// </summary>
        /// <param name="speed">Drehzahl in[Schritte/s]</param>
        /// <returns>Drehmoment in [Nm]</returns>
        private double computeTorque(double speed)
        {
            double torque = 0d;
            if (speed>0)
            {
                torque = motorSpeedTorque.getTorque(speed);
                // A negative result from getTorque switches to SpeedTorqueList: at or below the
                // first speed the first torque is used, at or above the last speed the last
                // torque, and in between linear interpolation over the first point faster than
                // speed. The interpolation needs the list sorted by rising speed.
                if (torque<0)
                {				
                    double minSpeed=0;
                    double maxSpeed=0;
                    double minTorque=0;
                    double maxTorque=0;
                    List<ValuePair> list = motorSpeedTorque.SpeedTorqueList;
                    if (list[0].Speed>=speed)
                    {
                        torque =list[0].Torque;
                    }
                    else if (list[list.Count-1].Speed<=speed)
                    {
                        torque = list[list.Count - 1].Torque;
                    }
                    else 
                    {
                        for (int i=1;i<list.Count;i++)
                        {
                            if (list[i].Speed > speed)
                            {
                                maxSpeed = list[i].Speed;
                                maxTorque =list[i].Torque;
                                minSpeed = list[i - 1].Speed;
                                minTorque = list[i - 1].Torque;
                                break;
                            }
                        }
                        // Example: points (100, 0.5) and (200, 0.3) with speed 150 give step (0.3
                        // - 0.5) / 100 * 50 = -0.1, so torque 0.4.
                        double step = (maxTorque - minTorque) / (maxSpeed - minSpeed) * (speed - minSpeed);
                        torque = minTorque + step; 
                    }
                }
            }
            return torque;
        }

        private double computeCoefficient()
        {
            double coefficient = 0;
            double speed = computeSpeed();
            double torque = computeTorque(speed);
 
            return coefficient;
        }

        /// <summary>
        /// Berechnet aus der übergebenen ushort-Zahl den Wert des Temperatur in Grad
        /// Alle Konstanten bis auf der übergebene Wert müssen angepasst werden
        /// </summary>
        /// <param name="value">gemessener ushort-Wert</param>
        /// <returns>Temperatur an der Wicklung</returns>
        public double computeTemperature(ushort value)
        {
            double adc = 1023;//ADU-Wert
            double r2 = 33000;//Reihenwiderstand
            double t2 = 298d;//Referenztemperatur
            double r25 = 100000d;//Widerstand im Ruhezustand
            double koef = 4250d; // Koeffizient des NTC
            // NTC beta equation: rt is the thermistor resistance derived from a 10-bit reading
            // against the series resistor, and kelvin = B * T0 / (B + ln(rt / R25) * T0). Example:
            // raw 769 gives rt ≈ 99900, ln ≈ -0.0009 and about 298.02 K, so about 25.0 is
            // returned.
            double rt = value / adc * r2 / (1-(value / adc)); //Widerstand bei gemessenen Wert
            double logResistanceRatio = Math.Log(rt / r25);
            double kelvin=0d;
            // Readings above 1023 make rt negative and the logarithm NaN; that case falls back to
            // T0 and returns 25. Raw 0 and 1023 give infinite logarithms and return -273.
            if (Double.IsNaN(logResistanceRatio))
            {
                kelvin = (koef * t2) / (koef);
            }
            else
            {
                kelvin = (koef * t2) / (koef + (Math.Log(rt / r25)) * t2);
            }
            
		    return kelvin - 273;
        }

        /// <summary>
        /// Fügt an die alte Graphikdarstellung den übergebenen Wert an indem eine 
        /// neue Koordinate definiert wird
        /// </summary>
        /// <param name="value">der zu hinzuzufügende Wert</param>
        /// <param name="gd">alte registrierte Graphikdarstellung</param>
        /// <returns>neue Graphikdarstellung mit neuer Koordinate</returns>
        private IGraphicDescription addValueToGraphicDescription(double value, IGraphicDescription gd)
        {

            // The first sample creates one Y info, the MaxValue marker at the front of XAxisInfos
            // and X value 0. Later samples insert a new MaxValue marker at the front only when
            // their magnitude exceeds the current front marker, so XAxisInfos[0] holds the largest
            // magnitude so far while older markers stay in the list.
            if (gd.YAxisInfos.Count == 0)
            {
                gd.YAxisInfos.Add(new GraphicInfo(0, value, "0"));
                gd.XAxisInfos.Insert(0, new GraphicInfo(0, value, "MaxValue"));
                gd.XValues.Add(0);
                gd.YValues.Add(value);
            }
            else
            {
                if (Math.Abs(gd.XAxisInfos[0].YValue) < Math.Abs(value))
                {
                    gd.XAxisInfos.Insert(0, new GraphicInfo(0, value, "MaxValue"));
                }
                gd.Title = "";
                // The X position of this info is XAxisInfos.Count after any marker insert, so it
                // moves ahead of the sample number in XValues each time a new maximum marker is
                // added.
                gd.XAxisInfos.Add(new GraphicInfo(gd.XAxisInfos.Count, value, ""));
                gd.YAxisInfos.Add(new GraphicInfo(0, value, ""));
                gd.XValues.Add(gd.XValues.Count);
                gd.YValues.Add(value);

            }
            // The same object is returned, so callers that assign the result back keep their
            // reference.
            return gd;
        }

        /// <summary>
        /// Berechnet die Graphikelemente der Digitaleingänge einzeln
        /// </summary>
        /// <param name="value">gemessener ushort-Wert</param>
        private void computeGraphicDescriptionILn(ushort value)
        {
            int wert = value;
            // Bits 0 to 5 go to series 0 to 5; series 6 and 7 take bits 7 and 8 (masks 128 and
            // 256), and bit 6 is not read. Example: raw 0x0181 sets series 0, 6 and 7 to 1 and the
            // rest to 0.
            for (int i = 0; i < 8; i++)
            {
                int temp = 0;
                int compare = 0;
                if (i == 0)
                {
                    temp = 1;
                    compare = wert & temp;
                }
                if (i == 1)
                {
                    temp = 2;
                    compare = wert & temp;
                    compare = compare >> 1;
                }
                if (i == 2)
                {
                    temp = 4;
                    compare = wert & temp;
                    compare = compare >> 2;
                }
                if (i == 3)
                {
                    temp = 8;
                    compare = wert & temp;
                    compare = compare >> 3;
                }
                if (i == 4)
                {
                    temp = 16;
                    compare = wert & temp;
                    compare = compare >> 4;
                }
                if (i == 5)
                {
                    temp = 32;
                    compare = wert & temp;
                    compare = compare >> 5;
                }
                if (i == 6)
                {
                    temp = 128;
                    compare = wert & temp;
                    compare = compare >> 7;
                }
                if (i == 7)
                {
                    temp = 256;
                    compare = wert & temp;
                    compare = compare >> 8;
                }

                graphicDescriptionListeILn[i] = addValueToGraphicDescription(
                    compare, graphicDescriptionListeILn[i]);
            }
        }
        
        /// <summary>
        /// Schreibt als Datei "captureLog.txt" die vom Stepper als byte empfangenen
        /// Werte
        /// </summary>
        /// <param name="valueListe"></param>
        private void writeCaptureLog(List<byte[]> valueListe)
        {
            // Appends to captureLog.txt in the working directory; each payload is preceded by a
            // carriage return and written without its last byte, which leaves the captureSize data
            // bytes of the captureSize + 1 buffer.
            FileStream fs = new FileStream("captureLog.txt", FileMode.Append, FileAccess.Write);
            string text = "\r";
            byte[] b = IntToCharByteArray.StringToCharByteArray(text);

            for (int i = 0; i < valueListe.Count; i++)
            {
                fs.Write(b, 0, b.Length);
                byte[] list = valueListe[i];
                fs.Write(list, 0, list.Length-1);
            }
            fs.Close();
        }

        private void writeCaptureValueLog(double value, string text)
        {
            // Writes only when Supportlog is on; the file is opened and closed for every single
            // value, writing a carriage return, the label and the value text without the last byte
            // of its converted array.
            if (Supportlog)
            {
                FileStream fs = new FileStream("captureValueLog.txt", FileMode.Append, FileAccess.Write);
                string textA = "\r" + text;
                byte[] b = IntToCharByteArray.StringToCharByteArray(textA);
                byte[] val = IntToCharByteArray.StringToCharByteArray(Convert.ToString(value));
                fs.Write(b, 0, b.Length);
                fs.Write(val, 0, val.Length - 1);
                fs.Close();
            }
        }
    }
}
