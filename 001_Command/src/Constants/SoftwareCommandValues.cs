/*
 * Internal code for the mode-of-operation software command.
 */
namespace Command.Constants
{
    internal enum SoftwareCommandValues
    {
        ModeOfOperation = 0x21,           // !
    }
}
