/*
 * Contract for one motor type's closed-loop parameters: an Int32 enable value, position,
 * following-error and speed windows with their times, and twenty-four integer gains.
 * getClosedLoopTo and setClosedLoopTo move the whole set to or from a ClosedLoopTo object.
 */
using System;
using LanraRa.TO;
using Command.Constants;

namespace LanraRa.Interface
{ 
    public interface IClosedLoopSetting
    {
        String MotorType { get; set; }
        Int32 ClosedLoopEnable { get; set; }
        Int32 PositionWindow { get; set; }
        Int32 PositionWindowTime { get; set; }
        Int32 FollowingErrorWindow { get; set; }
        Int32 FollowingErrorTimeout { get; set; }
        Int32 SpeedErrorWindow { get; set; }
        Int32 SpeedErrorTimeout { get; set; }
        /// <summary>
        /// Each of KP, KI and KD comes as an _Z/_N pair of integers in each of four groups: v, s,
        /// csv and css. That gives 4 × 3 × 2 = 24 members.
        /// </summary>
        Int32 KP_v_Z { get; set; }
        Int32 KP_v_N { get; set; }
        Int32 KI_v_Z { get; set; }
        Int32 KI_v_N { get; set; }
        Int32 KD_v_Z { get; set; }
        Int32 KD_v_N { get; set; }
        Int32 KP_s_Z { get; set; }
        Int32 KP_s_N { get; set; }
        Int32 KI_s_Z { get; set; }
        Int32 KI_s_N { get; set; }
        Int32 KD_s_Z { get; set; }
        Int32 KD_s_N { get; set; }
        Int32 KP_csv_Z { get; set; }
        Int32 KP_csv_N { get; set; }
        Int32 KI_csv_Z { get; set; }
        Int32 KI_csv_N { get; set; }
        Int32 KD_csv_Z { get; set; }
        Int32 KD_csv_N { get; set; }
        Int32 KP_css_Z { get; set; }
        Int32 KP_css_N { get; set; }
        Int32 KI_css_Z { get; set; }
        Int32 KI_css_N { get; set; }
        Int32 KD_css_Z { get; set; }
        Int32 KD_css_N { get; set; }

        /// <summary>
        /// Returns the settings packed into a ClosedLoopTo; setClosedLoopTo takes the same type to
        /// load them back in one step.
        /// </summary>
        ClosedLoopTo getClosedLoopTo();
        void setClosedLoopTo(ClosedLoopTo closedLoopTo);
    }    
}
