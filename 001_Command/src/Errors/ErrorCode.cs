/*
 * Integer error codes as named constants. Zero means no error, ERROR_CLOCK_COMM is the only
 * positive code, and every other constant is negative. Each value is distinct, so a code names
 * exactly one case. A new constant must take an unused number; note that the -145 to -153 block
 * interleaves with ERROR_OPERATION_MODE at -151.
 */
namespace Command.Errors
{
    public class ErrorCode
    {
		/// <summary>
		/// The only code meaning success.
		/// </summary>
		public const int ERROR_NO_ERROR					=	 0;

		/// <summary>
		/// Set well apart from the other ranges.
		/// </summary>
		public const int ERROR_EXCEPTION				=	-999;

		/// <summary>
		/// Codes -1 to -20 cover the read, write, port setup, timer and CRC steps named in this
		/// block.
		/// </summary>
		public const int ERROR_TIMEOUT_READ				=	-1;
		public const int ERROR_TIMEOUT_WRITE			=	-2;
		public const int ERROR_INVALID_COM_PORT			=	-3;
		public const int ERROR_SET_COM_TIMEOUT			=	-4;
		public const int ERROR_GET_COM_STATE			=	-5;
		public const int ERROR_SET_COM_STATE			=	-6;
		public const int ERROR_SET_RTS					=	-7;
		public const int ERROR_WRITE					=	-8;
		public const int ERROR_READ						=	-9;
		public const int ERROR_NO_TIMER					=	-10;
		public const int ERROR_GET_COM_PROP				=	-11;
		public const int ERROR_SETUP_COM				=	-12;
		public const int ERROR_FLUSH					=	-13;
		public const int ERROR_PURGE					=	-14;
		public const int ERROR_CLEAR					=	-15;
		public const int ERROR_GET_COM_TIMEOUT			=	-16;
		public const int ERROR_CREATE_TIMER1			=	-17;
		public const int ERROR_CREATE_TIMER2			=	-18;
		public const int ERROR_NO_CRC					=	-19;
		public const int ERROR_WRONG_CRC				=	-20;

		/// <summary>
		/// The -100 block holds port and response length failures.
		/// </summary>
		public const int ERROR_COM_PORT					=	-100;
		public const int ERROR_RESPONSE_LENGTH			=	-101;

		/// <summary>
		/// SDO send and receive failures use the -200 block.
		/// </summary>
		public const int ERROR_RECV_SDO					=	-201;
		public const int ERROR_SEND_SDO					=	-202;

        /// <summary>
        /// Baudrate codes sit in the -121 to -123 range.
        /// </summary>
        public const int ERROR_BAUDRATE                 =   -121;
        public const int ERROR_SER_BAUDRATE             =   -122;
        public const int ERROR_CAN_BAUDRATE             =   -123;

		public const int ERROR_STATUS					=   -131;

		public const int ERROR_ROTATION_DIRECTION_MODE  =	-141;
		public const int ERROR_DIRECTION				=	-142;

        public const int ERROR_OPERATION_MODE           =   -151;

        public const int ERROR_OPERATION_TYPE           =   -161;
        public const int ERROR_POSITION_TYPE            =   -162;

        public const int ERROR_LIMIT_SWITCH_TYPE        =   -171;
        public const int ERROR_LIMIT_SWITCH_BEHAVIOR    =   -181;
        public const int ERROR_REFERENCE_RUN_BEHAVIOR   =   -182;
        public const int ERROR_NORMAL_RUN_BEHAVIOR      =   -183;

        /// <summary>
        /// RampTypeCommandImpl reports this code when a ramp number has no matching RampTypeValue.
        /// </summary>
        public const int ERROR_RAMPTYPE                 =   -191;

        /// <summary>
        /// These codes fill -145 to -150 and -152 to -153, leaving -151 to ERROR_OPERATION_MODE.
        /// </summary>
        public const int ERROR_STEP_MODE                =   -145;
        public const int ERROR_STEP_ANGLE               =   -146;
        public const int ERROR_ON_OFF                   =   -147;
        public const int ERROR_SPEEDMODECONTROLTYPE     =   -148;
        public const int ERROR_INPUTSELECTION           =   -149;
        public const int ERROR_OUTPUTSELECTION          =   -150;
        public const int ERROR_MOTORDESIGN              =   -152;
        public const int ERROR_ENCODERTYPE              =   -153;

        /// <summary>
        /// This is the only positive error code, so a check for values below zero misses it.
        /// </summary>
        public const int ERROR_CLOCK_COMM               =    250;
    }
}
