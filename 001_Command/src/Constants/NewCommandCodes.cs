namespace Command.Constants
{
    /// <summary>
    /// Command bytes of the new software; the letter after the underscore is the command.
    /// </summary>
    public static class NewCommandCodes
    {
        public const byte Direction_t = (byte)'t';
        public const byte Inputmask_Edge_h = (byte)'h';
        public const byte Inputmask_L = (byte)'L';
        public const byte Nextoperation_N = (byte)'N';
        public const byte Outputstate_Y = (byte)'Y';
        public const byte Powerreduction_r = (byte)'r';
        public const byte Resetposerr_D = (byte)'D';
        public const byte StepAngle_a = (byte)'a';
    }
}
