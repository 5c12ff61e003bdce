/*
 * Builds a duplex channel factory for the service from connection settings, a callback context and
 * a user name and password.
 */
using System.ServiceModel;
using ApplicationInterfaceMessages;

namespace ApplicationInterfaceProxy
{
	internal interface IBinder
	{
		DuplexChannelFactory<IApplicationInterface> CreateChannelFactory( ServiceConnectionConfiguration connectionConfiguration, InstanceContext instanceContext, string strUserName, string strPassword );

		bool HasUserCredentials { get; }
	}
}
