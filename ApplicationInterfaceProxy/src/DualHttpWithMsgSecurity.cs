using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using System.Net.Sockets;
using ApplicationInterfaceMessages;
using System.Security.Cryptography.X509Certificates;

namespace ApplicationInterfaceProxy {
  class DualHttpWithMsgSecurity : IBinder {
    public DuplexChannelFactory<IApplicationInterface> CreateChannelFactory(ServiceConnectionConfiguration connectionConfiguration, InstanceContext instanceContext,
                                                                        string strUserName, string strPassword) {
      DuplexChannelFactory<IApplicationInterface> duplexChannelFactory;

      WSDualHttpBinding wsBinding = new WSDualHttpBinding();
      wsBinding.Security.Mode = WSDualHttpSecurityMode.Message;
      wsBinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
      wsBinding.SendTimeout = TimeSpan.FromMilliseconds(connectionConfiguration.SendTimeoutMSecs);
      wsBinding.MaxReceivedMessageSize = 2 * 1024 * 1024;

      // Determine my IP address
      String ipAddress = connectionConfiguration.DualHttpClientListenerAddress;
      if (ipAddress.Length == 0) {
        String hostName = Dns.GetHostName();
        IPAddress[] addresses = Dns.GetHostAddresses(hostName);
        // An IPv6 address is bracketed, so that the port and the URI below can follow it
        ipAddress = addresses[0].AddressFamily == AddressFamily.InterNetworkV6 ? "[" + addresses[0] + "]" : addresses[0].ToString();
      }

      // Determine what port to use - this allows us to have more than one AIM client on the appplication host.
      if (connectionConfiguration.DualHttpListenerPort != 0) {
        ipAddress = ipAddress + ":" + connectionConfiguration.DualHttpListenerPort.ToString();
      } else {
        ipAddress = ipAddress + ":" + "5152";     // Default address/port used by AIMService
      }

      // The application host must designate the address that the service can use to send notifications (messages with the client address in the reply-to header).
      wsBinding.ClientBaseAddress = new Uri("http://" + ipAddress + "/ApplicationInterface/client/");

      // Create the channel address
      EndpointAddress endPointAddress = new EndpointAddress(new Uri("http://" + connectionConfiguration.ServiceHostName + ":" + connectionConfiguration.ServerTCPPort.ToString() + "/ApplicationInterface/dual"),
                                                              EndpointIdentity.CreateX509CertificateIdentity(CertificateUtil.GetCertificateByKeyValue(connectionConfiguration.CertificateStoreName, connectionConfiguration.CertificateStoreLocation, Convert.FromBase64String(connectionConfiguration.CertificateKeyIdentifier))), // Need this for X509 server validation
                                                              new AddressHeader[] { });

      // Create the channel factory and initialize certificates
      duplexChannelFactory = new DuplexChannelFactory<IApplicationInterface>(instanceContext, wsBinding, endPointAddress);

      duplexChannelFactory.Credentials.UserName.UserName = strUserName;
      duplexChannelFactory.Credentials.UserName.Password = strPassword;

      // Configure for Server cert validation
      if (connectionConfiguration.ValidateServerCertificate) {
        duplexChannelFactory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.PeerOrChainTrust;
      } else {
        duplexChannelFactory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.None;
      }

      return (duplexChannelFactory);
    }

    public bool HasUserCredentials {
      get {
        return true;
      }
    }
  }
}
