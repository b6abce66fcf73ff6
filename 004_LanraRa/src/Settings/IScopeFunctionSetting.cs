/*
 * Holds the configuration of a scope capture: the capture time, one enable flag per captured or
 * derived channel, a travel profile start flag, a list of graphic descriptions, and per-channel
 * zoom factors, unit factors and pen colours. The whole set can also be exchanged as a
 * ScopeFunctionTo through getScopeFunctionTo and setScopeFunctionTo, the same pair
 * IScopeFunctionController declares. Colours are kept as byte arrays and converted to and from
 * System.Drawing.Color by the two helper methods at the end.
 */
using System;
using System.Collections.Generic;
using LanraRa.TO;
using System.Collections;
using System.Drawing;

namespace LanraRa.Settings
{
    public interface IScopeFunctionSetting
    {
        #region member vars
        /// <summary>
        /// Declared as UInt16, the same type as the captTime argument of
        /// IScopeFunctionCommands.StartCapture, so it ranges from 0 to 65535.
        /// </summary>
        UInt16 CaptureTime
        {
            get;
            set;
        }
        /// <summary>
        /// The first nine flags match the nine channels that have Get/Set capture commands in
        /// IScopeFunctionCommands: SPos, IPos, SCurr, IVolt, ILn, IAnalog, IBus, LTemp and LFollow.
        /// </summary>
        Boolean CaptureSPosEnabled
        {
            get;
            set;
        }
        Boolean CaptureIPosEnabled
        {
            get;
            set;
        }
        Boolean CaptureSCurrEnabled
        {
            get;
            set;
        }
        Boolean CaptureIVoltEnabled
        {
            get;
            set;
        }
        Boolean CaptureILnEnabled
        {
            get;
            set;
        }
        Boolean CaptureIAnalogEnabled
        {
            get;
            set;
        }
        Boolean CaptureIBusEnabled
        {
            get;
            set;
        }
        Boolean CaptureLTempEnabled
        {
            get;
            set;
        }
        Boolean CaptureLFollowEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Performance, Coefficient and CurrentDrain have enable flags, zoom, unit and colour
        /// settings here but no capture command in IScopeFunctionCommands.
        /// </summary>
        Boolean CapturePerformanceEnabled
        {
            get;
            set;
        }
        Boolean CaptureCoefficientEnabled
        {
            get;
            set;
        }
        Boolean CaptureCurrentDrainEnabled
        {
            get;
            set;
        }

        Boolean StartTravelProfile
        {
            get;
            set;
        }

        /// <summary>
        /// Exchanged as a non-generic IList, so elements come back as object and the caller must
        /// cast them.
        /// </summary>
        IList getGraphicDescription();
        void setGraphicDescription(IList graphicDescription);

        //Zoom Faktor
        int ZoomFaktor
        {
            get;
            set;
        }
        /// <summary>
        /// Besides the general ZoomFaktor there are ten per-channel zoom factors; ILn and IBus have
        /// none.
        /// </summary>
        int ZoomFaktorSPos
        {
            get;
            set;
        }
        int ZoomFaktorIPos
        {
            get;
            set;
        }
        int ZoomFaktorSCurr
        {
            get;
            set;
        }
        int ZoomFaktorIVolt
        {
            get;
            set;
        }
        int ZoomFaktorIAnalog
        {
            get;
            set;
        }
        int ZoomFaktorLTemp
        {
            get;
            set;
        }
        int ZoomFaktorLFollow
        {
            get;
            set;
        }
        int ZoomFaktorPerformance
        {
            get;
            set;
        }
        int ZoomFaktorCoefficient
        {
            get;
            set;
        }
        int ZoomFaktorCurrentDrain
        {
            get;
            set;
        }

        // Einheiten
        Double EinheitCaptureTimeFaktor
        {
            get;
            set;
        }
        /// <summary>
        /// Unit factors are doubles, one for the capture time and eleven per channel; every channel
        /// flagged above has one except ILn.
        /// </summary>
        Double EinheitSPos
        {
            get;
            set;
        }
        Double EinheitIPos
        {
            get;
            set;
        }
        Double EinheitSCurr
        {
            get;
            set;
        }
        Double EinheitIVolt
        {
            get;
            set;
        }
        Double EinheitIAnalog
        {
            get;
            set;
        }
        Double EinheitIBus
        {
            get;
            set;
        }
        Double EinheitLTemp
        {
            get;
            set;
        }
        Double EinheitLFollow
        {
            get;
            set;
        }
        Double EinheitPerformance
        {
            get;
            set;
        }
        Double EinheitCoefficient
        {
            get;
            set;
        }
        Double EinheitCurrentDrain
        {
            get;
            set;
        }

        // Colors of the pens
        byte[] ColorPenSPos
        {
            get;
            set;
        }
        byte[] ColorPenIPos
        {
            get;
            set;
        }
        byte[] ColorPenSCurr
        {
            get;
            set;
        }
        byte[] ColorPenIVolt
        {
            get;
            set;
        }
        byte[] ColorPenIAnalog
        {
            get;
            set;
        }
        byte[] ColorPenILn
        {
            get;
            set;
        }
        byte[] ColorPenIBus
        {
            get;
            set;
        }
        byte[] ColorPenLTemp
        {
            get;
            set;
        }
        byte[] ColorPenLFollow
        {
            get;
            set;
        }
        byte[] ColorPenPerformance
        {
            get;
            set;
        }
        byte[] ColorPenCoefficient
        {
            get;
            set;
        }
        byte[] ColorPenCurrentDrain
        {
            get;
            set;
        }

        #endregion

        #region Interface
        ScopeFunctionTo getScopeFunctionTo();
        void setScopeFunctionTo(ScopeFunctionTo scopeFunctionTo);

        /// <summary>
        /// Each of the twelve ColorPen properties, one for every channel including ILn and IBus,
        /// holds a colour as a byte array; these two methods convert between that form and
        /// System.Drawing.Color.
        /// </summary>
        byte[] getArgbFromColor(Color color);

        Color getColorFromArgb(byte[] argb);
        #endregion
    }
}
