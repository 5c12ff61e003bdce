/*
 * Signatures for the events the proxy raises; each receives the message object delivered by the
 * service callback, or nothing for signal-only events.
 */
using ApplicationInterfaceMessages;

namespace ApplicationInterfaceProxy
{
	public delegate void AccessDelegate( KeyholderAccess oKeyholderAccess );

	public delegate void AlarmEventDelegate( AlarmStateChange oAlarmStateChange );

	public delegate void ConnectionDroppedDelegate();

	public delegate void KeyholderChangeDelegate( KeyholderChange oKeyholderChange );

	public delegate void ServiceErrorDelegate( PACFaultData faultData );

	public delegate void ShutdownDelegate();

	public delegate void TestEventDelegate( int iUserData );
}
