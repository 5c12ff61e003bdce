/*
 * Builds a duplex Net.TCP channel factory whose transport is encrypted and signed, while the
 * client authenticates with a user name and password carried in messages. The server certificate
 * is found by its base64 key identifier in the configured store. It serves both as the endpoint's
 * expected identity and as the factory's default service certificate, so the store lookup runs
 * twice per call. A missing or invalid certificate throws before any factory is returned.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net.Security;
using ApplicationInterfaceMessages;
using System.Security.Cryptography.X509Certificates;

namespace ApplicationInterfaceProxy {
  class TcpTransportWithMsgCredentialsSecurity : IBinder {
    public DuplexChannelFactory<IApplicationInterface> CreateChannelFactory(ServiceConnectionConfiguration connectionConfiguration,
                                        InstanceContext instanceContext,
                                        string strUserName, string strPassword) {
      DuplexChannelFactory<IApplicationInterface> duplexChannelFactory;

      NetTcpBinding tcpBinding = new NetTcpBinding();
      tcpBinding.SendTimeout = TimeSpan.FromMilliseconds(connectionConfiguration.SendTimeoutMSecs);
      // 2 * 1024 * 1024 is 2,097,152 bytes, used for both the message size limit and the per-read
      // quota.
      tcpBinding.MaxReceivedMessageSize = 2 * 1024 * 1024;
      tcpBinding.ReaderQuotas.MaxBytesPerRead = 2 * 1024 * 1024;
      tcpBinding.ReliableSession.InactivityTimeout = new TimeSpan(12, 0, 0);  // Note: set to match server's this delta is to cover some deltas that seem to persist

      tcpBinding.Security.Mode = System.ServiceModel.SecurityMode.TransportWithMessageCredential;
      tcpBinding.Security.Transport.ProtectionLevel = ProtectionLevel.EncryptAndSign;
      tcpBinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
      EndpointAddress endPointAddress = new EndpointAddress(new Uri("net.tcp://" + connectionConfiguration.ServiceHostName + ":" + connectionConfiguration.ServerTCPPort.ToString() + "/ApplicationInterface/transportWMsgCredSec"),
                                                              EndpointIdentity.CreateX509CertificateIdentity(CertificateUtil.GetCertificateByKeyValue(connectionConfiguration.CertificateStoreName, connectionConfiguration.CertificateStoreLocation, Convert.FromBase64String(connectionConfiguration.CertificateKeyIdentifier))), // Need this for X509 server validation
                                                              new AddressHeader[] { });

      // Create the channel factory and initialize certificates
      duplexChannelFactory = new DuplexChannelFactory<IApplicationInterface>(instanceContext, tcpBinding, endPointAddress);

      duplexChannelFactory.Credentials.UserName.UserName = strUserName;
      duplexChannelFactory.Credentials.UserName.Password = strPassword;

      // Configure for Server cert validation
      if (connectionConfiguration.ValidateServerCertificate) {
        // PeerOrChainTrust accepts the server certificate if it is in the trusted people store or
        // chains to a trusted root; None below skips that check.
        duplexChannelFactory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.PeerOrChainTrust;
      } else {
        duplexChannelFactory.Credentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.None;
      }
      duplexChannelFactory.Credentials.ServiceCertificate.DefaultCertificate = CertificateUtil.GetCertificateByKeyValue(connectionConfiguration.CertificateStoreName, connectionConfiguration.CertificateStoreLocation, Convert.FromBase64String(connectionConfiguration.CertificateKeyIdentifier));

      return (duplexChannelFactory);
    }

    public bool HasUserCredentials {
      get {
        // Reports true, in line with the user name and password set on the factory.
        return true;
      }
    }
  }
}
