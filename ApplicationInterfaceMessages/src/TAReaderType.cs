/*
 * Two reader kinds, valued 1 and 2 like EventTypes' clock values.
 */
namespace ApplicationInterfaceMessages
{
	public enum TAReaderType
	{
		ClockIn = 0x01,
		ClockOut = 0x02
	}
}
