using System.ServiceModel;
using System.Threading;

using ApplicationInterfaceMessages;

namespace ApplicationInterfaceProxy
{
	/// <summary>
	/// This is the class for handling callbacks (notifications, events) from the Application interface
	/// just makes sure that the calls are all synced and sends them to signal an event as appropriate
	/// </summary>
	[ CallbackBehavior( ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false ) ]
	public class NotificationCallbackHandler : IApplicationInterfaceCallback
	{
		/// <summary>
		/// Every callback is dropped silently while this is null, so assign it before the channel
		/// opens or early notifications are lost.
		/// </summary>
		public EKAServiceProxy		m_theProxy;
		/// <summary>
		/// Captured by SetCurrentSyncContest but never used to marshal calls, so events arrive on
		/// WCF worker threads, possibly several at once.
		/// </summary>
		private SynchronizationContext m_Context;
		
		/// <summary>
		/// Call on the thread whose context should be captured, since it reads
		/// SynchronizationContext.Current at the time of the call.
		/// </summary>
		public void SetCurrentSyncContest()
		{
			m_Context = SynchronizationContext.Current;
		}

		public void KeyHolderChangeEvent( KeyholderChange oKeyholderChange )
		{
			if ( m_theProxy != null )
				m_theProxy.FireKeyholderChange( oKeyholderChange );
		}

		public void AccessEvent( KeyholderAccess oKeyholderAccess  )
		{
			if ( m_theProxy != null )
				m_theProxy.FireAccessEvent( oKeyholderAccess );
		}

		public void AlarmEvent( AlarmStateChange oAlarmStateChange )
		{
			if ( m_theProxy != null )
				m_theProxy.FireAlarmEvent( oAlarmStateChange );
		}

		public void SignalFault( PACFaultData faultData )
		{
			if ( m_theProxy != null )
				m_theProxy.FireFaultSignaled( faultData );
		}

		public void ShutdownEvent()
		{
			if ( m_theProxy != null )
				m_theProxy.FireShutdownEvent();
		}

		public void TestEvent( int userData )
		{
			if ( m_theProxy != null )
			    m_theProxy.FireTestEventInternal( userData );
		}

		/// <summary>
		/// Only forwards the beat; any timeout logic is left to the proxy.
		/// </summary>
		public void HeartBeatEvent()
		{
			if ( m_theProxy != null )
			    m_theProxy.HeartBeatReceived();
		}

	}
}
