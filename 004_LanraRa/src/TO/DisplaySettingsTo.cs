/*
 * Carries display units and mechanical conversion values as a plain data holder. Every property
 * reads and writes its backing field directly, with no validation, conversion or change
 * notification. Until a property is set, strings are null and numbers are zero; a MotorDesign
 * value keeps its type's default. Nothing here relates one value to another, such as gear
 * reduction to feed rate, so consistency is left to whoever fills the object.
 */
using System;
using Command.Constants;

namespace LanraRa.TO
{
    public class DisplaySettingsTo
    {
        /// <summary>
        /// The unit strings are stored exactly as given. Any text, including null or an empty
        /// string, is accepted.
        /// </summary>
        private String distanceUnit;
        private String speedUnit;
        private String counterReadingUnit;
        /// <summary>
        /// Negative values are accepted because the property has no range check.
        /// </summary>
        private int reverseClearance;
        private String stepMode;
        /// <summary>
        /// The double fields default to 0.0, so a consumer that divides by an unset value gets
        /// infinity or NaN rather than an exception.
        /// </summary>
        private Double gearReduction;
        private Double feedRate;
        private MotorDesign motordesign;
        private int polePairs;
        private Double feedConst;
        private int positionPolling;


        public String DistanceUnit
        {
            set { distanceUnit = value; }
            get { return distanceUnit; }
        }


        public String SpeedUnit
        {
            set { speedUnit = value; }
            get { return speedUnit; }
        }


        public String CounterReadingUnit
        {
            set { counterReadingUnit = value; }
            get { return counterReadingUnit; }
        }


        public int ReverseClearance
        {
            set { reverseClearance = value; }
            get { return reverseClearance; }
        }


        public String StepMode
        {
            set { stepMode = value; }
            get { return stepMode; }
        }


        public Double GearReduction
        {
            set { gearReduction = value; }
            get { return gearReduction; }
        }


        public Double FeedRate
        {
            set { feedRate = value; }
            get { return feedRate; }
        }


        /// <summary>
        /// This property has a lowercase name, unlike the others, so callers must use exactly
        /// motorDesign; it reads and writes the motordesign field.
        /// </summary>
        public MotorDesign motorDesign
        {
            set { motordesign = value; }
            get { return motordesign; }
        }


        public int PolePairs
        {
            set { polePairs = value; }
            get { return polePairs; }
        }


        public Double FeedConst
        {
            set { feedConst = value; }
            get { return feedConst; }
        }

        public int PositionPolling
        {
            set { positionPolling = value; }
            get { return positionPolling; }
        }
    }
}
