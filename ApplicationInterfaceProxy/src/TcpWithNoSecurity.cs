using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ApplicationInterfaceMessages;

namespace ApplicationInterfaceProxy {
  class TcpWithNoSecurity : IBinder {
    public DuplexChannelFactory<IApplicationInterface> CreateChannelFactory(ServiceConnectionConfiguration connectionConfiguration,
                                        InstanceContext instanceContext,
                                        string strUserName, string strPassword) {
      DuplexChannelFactory<IApplicationInterface> duplexChannelFactory;

      NetTcpBinding tcpBinding = new NetTcpBinding();
      tcpBinding.Security.Mode = System.ServiceModel.SecurityMode.None;
      // Guards against a null reliable-session object before setting its inactivity timeout.
      if (tcpBinding.ReliableSession != null)
        tcpBinding.ReliableSession.InactivityTimeout = new TimeSpan(12, 0, 0); // Note: set to match server's this delta is to cover some deltas that seem to persist

      EndpointAddress endPointAddress = new EndpointAddress(new Uri("net.tcp://" + connectionConfiguration.ServiceHostName + ":" + connectionConfiguration.ServerTCPPort.ToString() + "/ApplicationInterface/nosec"), new AddressHeader[] {});

      // Create the channel factory
      duplexChannelFactory = new DuplexChannelFactory<IApplicationInterface>(instanceContext, tcpBinding, endPointAddress);

      return (duplexChannelFactory);
    }


    public bool HasUserCredentials {
      get {
        // Reports false, as no credentials are set on the factory.
        return false;
      }
    }
  }
}
