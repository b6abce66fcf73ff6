namespace Command.Constants
{
    /// <summary>
    /// Command bytes of the old software; the letter after the underscore is the command.
    /// </summary>
    public static class CommandCodes
    {
        public const byte Move_t = (byte)'t';
        public const byte Slow_stop_o = (byte)'o';
        public const byte Stop_q = (byte)'q';
        public const byte Trigger_T = (byte)'T';
        public const byte Get_Store_y = (byte)'y';
        public const byte Configuration_47_1_control_e = (byte)'e';
    }
}
