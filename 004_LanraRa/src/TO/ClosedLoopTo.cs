/*
 * Carries closed-loop settings between layers as plain get/set properties with no checks. These
 * cover an enable flag, a motor type string, and position, following-error and speed-error windows
 * with their times. They also hold four sets of controller coefficients. Each coefficient is an
 * integer pair with suffixes Z and N, with one pair each for KP, KI and KD in the groups v, s, csv
 * and css.
 */
namespace LanraRa.TO
{
    /// <summary>
    /// Transfer object which contains the closed loop parameters such as motorType,
    /// the error windows and the controller coefficients.
    /// </summary>
    public class ClosedLoopTo
    {
        /// <summary>
        /// Stored as an int rather than a bool; the class places no limit on its value.
        /// </summary>
        private int closedLoopEnable;
        /// <summary>
        /// The only reference-type field; it is null until set, while every int field defaults to
        /// zero.
        /// </summary>
        private string motorType;
        /// <summary>
        /// Each window is followed by its matching time or timeout field.
        /// </summary>
        private int positionWindow;
        private int positionWindowTime;
        private int followingErrorWindow;
        private int followingErrorTimeout;
        private int speedErrorWindow;
        private int speedErrorTimeout;
        /// <summary>
        /// Group v: KP, KI and KD, each split into a Z and an N field.
        /// </summary>
        private int kp_v_Z;
        private int kp_v_N;
        private int ki_v_Z;
        private int ki_v_N;
        private int kd_v_Z;
        private int kd_v_N;

        /// <summary>
        /// Group s uses the same six-field layout as group v.
        /// </summary>
        private int kp_s_Z;
        private int kp_s_N;
        private int ki_s_Z;
        private int ki_s_N;
        private int kd_s_Z;
        private int kd_s_N;

        /// <summary>
        /// Group csv uses the same six-field layout.
        /// </summary>
        private int kp_csv_Z;
        private int kp_csv_N;
        private int ki_csv_Z;
        private int ki_csv_N;
        private int kd_csv_Z;
        private int kd_csv_N;

        /// <summary>
        /// Group css uses the same layout, bringing the coefficient fields to 24 in total.
        /// </summary>
        private int kp_css_Z;
        private int kp_css_N;
        private int ki_css_Z;
        private int ki_css_N;
        private int kd_css_Z;
        private int kd_css_N;

        /// <summary>
        /// Properties mirror the fields one to one in declaration order, and setters store the
        /// value unchanged.
        /// </summary>
        public int ClosedLoopEnable
        {
            get { return closedLoopEnable; }
            set { closedLoopEnable = value; }
        }
        public string MotorType
        {
            get { return motorType; }
            set { motorType = value; }
        }
        public int PositionWindow
        {
            get { return positionWindow; }
            set { positionWindow = value; }
        }
        public int PositionWindowTime
        {
            get { return positionWindowTime; }
            set { positionWindowTime = value; }
        }
        public int FollowingErrorWindow
        {
            get { return followingErrorWindow; }
            set { followingErrorWindow = value; }
        }
        public int FollowingErrorTimeout
        {
            get { return followingErrorTimeout; }
            set { followingErrorTimeout = value; }
        }
        public int SpeedErrorWindow
        {
            get { return speedErrorWindow; }
            set { speedErrorWindow = value; }
        }
        public int SpeedErrorTimeout
        {
            get { return speedErrorTimeout; }
            set { speedErrorTimeout = value; }
        }
        /// <summary>
        /// Each coefficient property reads and writes only its own field, so setting the Z value
        /// leaves the N value untouched.
        /// </summary>
        public int KP_v_Z
        {
            get { return kp_v_Z; }
            set { kp_v_Z = value; }
        }
        public int KP_v_N
        {
            get { return kp_v_N; }
            set { kp_v_N = value; }
        }
        public int KI_v_Z
        {
            get { return ki_v_Z; }
            set { ki_v_Z = value; }
        }
        public int KI_v_N
        {
            get { return ki_v_N; }
            set { ki_v_N = value; }
        }
        public int KD_v_Z
        {
            get { return kd_v_Z; }
            set { kd_v_Z = value; }
        }
        public int KD_v_N
        {
            get { return kd_v_N; }
            set { kd_v_N = value; }
        }
        public int KP_s_Z
        {
            get { return kp_s_Z; }
            set { kp_s_Z = value; }
        }
        public int KP_s_N
        {
            get { return kp_s_N; }
            set { kp_s_N = value; }
        }
        public int KI_s_Z
        {
            get { return ki_s_Z; }
            set { ki_s_Z = value; }
        }
        public int KI_s_N
        {
            get { return ki_s_N; }
            set { ki_s_N = value; }
        }
        public int KD_s_Z
        {
            get { return kd_s_Z; }
            set { kd_s_Z = value; }
        }
        public int KD_s_N
        {
            get { return kd_s_N; }
            set { kd_s_N = value; }
        }
        public int KP_csv_Z
        {
            get { return kp_csv_Z; }
            set { kp_csv_Z = value; }
        }
        public int KP_csv_N
        {
            get { return kp_csv_N; }
            set { kp_csv_N = value; }
        }
        public int KI_csv_Z
        {
            get { return ki_csv_Z; }
            set { ki_csv_Z = value; }
        }
        public int KI_csv_N
        {
            get { return ki_csv_N; }
            set { ki_csv_N = value; }
        }
        public int KD_csv_Z
        {
            get { return kd_csv_Z; }
            set { kd_csv_Z = value; }
        }
        public int KD_csv_N
        {
            get { return kd_csv_N; }
            set { kd_csv_N = value; }
        }
        public int KP_css_Z
        {
            get { return kp_css_Z; }
            set { kp_css_Z = value; }
        }
        public int KP_css_N
        {
            get { return kp_css_N; }
            set { kp_css_N = value; }
        }
        public int KI_css_Z
        {
            get { return ki_css_Z; }
            set { ki_css_Z = value; }
        }
        public int KI_css_N
        {
            get { return ki_css_N; }
            set { ki_css_N = value; }
        }
        public int KD_css_Z
        {
            get { return kd_css_Z; }
            set { kd_css_Z = value; }
        }
        public int KD_css_N
        {
            get { return kd_css_N; }
            set { kd_css_N = value; }
        }
    }
}
