/*
 * Nine rotation increment choices, numbered 0 to 8 in declaration order.
 */
namespace Command.Enums
{
	public enum RotationIncrementTypes
	{
			Fuenfhundert, Hundertzweiundneunzig, Zweihundert, Vierhundert, Fuenfhundertzwoelf, Tausend, Tausendvierundzwanzig, Zweitausend, Zweitausendachtundvierzig
	}
}
