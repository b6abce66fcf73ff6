/*
 * Serial speeds; bit2400PerSecond is 0, up to bit115200PerSecond as 7.
 */
namespace Command.Enums
{
	public enum SERBaudrates
	{
			bit2400PerSecond, bit4800PerSecond, bit9600PerSecond, bit14400PerSecond, bit19200PerSecond, bit38400PerSecond, bit56000PerSecond, bit115200PerSecond
	}
}
