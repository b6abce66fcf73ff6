/*
 * CAN bus speeds; members number from zero in declaration order.
 */
namespace Command.Enums
{
	public enum CANBaudrates
	{
			kBits10PerSecond, kBits20PerSecond, kBits50PerSecond, kBits125PerSecond, kBits250PerSecond, kBits500PerSecond, kBits1000PerSecond
	}
}
