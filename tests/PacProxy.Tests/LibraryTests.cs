/*
 * Tests parts of the ApplicationInterfaceProxy library without the server process. Fault data is
 * turned into ApplicationInterfaceException, and each binding and security mode is mapped to a
 * binder class. It also checks what an unconnected proxy returns, how connection failures on port
 * 5159 reach the caller, and how certificates are found in the current user's TrustedPeople store.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Threading;
using ApplicationInterfaceMessages;
using ApplicationInterfaceProxy;
using PACMESSAGEENUMSLib;
using Xunit;
using SecurityMode = ApplicationInterfaceProxy.SecurityMode;

namespace PacProxy.Tests
{
    /// <summary>Connecting, fault translation and certificates, in the library alone.</summary>
    public class LibraryTests
    {
        [Fact]
        public void MakePACExceptionTranslatesTheFaultData()
        {
            // Error number 3601 maps to evErrNoSuchDoor. Parameters is split at "|" into the
            // parameter array, and the Reason comes from the second argument.
            var ex = ApplicationInterfaceException.MakePACException(
                new PACFaultData { ErrorNumber = 3601, Parameters = "7|Front door", Source = "server", InnerExceptionMessage = "inner" }, "No such door");
            Assert.Equal(ePACMessageEnums.evErrNoSuchDoor, ex.MessageID);
            Assert.Equal(new[] { "7", "Front door" }, ex.ParameterArray);
            Assert.Equal("No such door", ex.Reason);
            Assert.Equal("server", ex.Source);
            Assert.Equal("inner", ex.InnerException.Message);

            // With only ErrorNumber set, the parameter array holds one empty string, Source is "",
            // and there is no inner exception.
            var bare = ApplicationInterfaceException.MakePACException(new PACFaultData { ErrorNumber = 6102 }, "");
            Assert.Equal(new[] { "" }, bare.ParameterArray);
            Assert.Null(bare.InnerException);
            Assert.Equal("", bare.Source);
        }

        [Fact]
        public void BinderFactoryGivesEachBindingAndSecurityModeItsBinder()
        {
            Assert.IsType<TcpWithNoSecurity>(BinderFactory.Create(AIMBinding.NetTcpBinding, SecurityMode.None));
            Assert.IsType<TcpWithTransportSecurity>(BinderFactory.Create(AIMBinding.NetTcpBinding, SecurityMode.Transport));
            Assert.IsType<TcpTransportWithMsgCredentialsSecurity>(BinderFactory.Create(AIMBinding.NetTcpBinding, SecurityMode.TransportWithMessageCredentials));
            Assert.IsType<TcpWithMsgSecurity>(BinderFactory.Create(AIMBinding.NetTcpBinding, SecurityMode.Message));
            // The WSDualHttp binding has a binder for Message security only. Every other mode with
            // it throws ApplicationException.
            Assert.IsType<DualHttpWithMsgSecurity>(BinderFactory.Create(AIMBinding.WSDualHttpBinding, SecurityMode.Message));
            foreach (var mode in new[] { SecurityMode.None, SecurityMode.Transport, SecurityMode.TransportWithMessageCredentials })
                Assert.Throws<ApplicationException>(() => BinderFactory.Create(AIMBinding.WSDualHttpBinding, mode));
        }

        [Fact]
        public void CallsBeforeConnectingGiveEmptyValues()
        {
            // Calls made without connecting return empty values such as null, 0, -1 or "", and
            // none of them throws.
            var proxy = new EKAServiceProxy("localhost", "AddressBook", "", false);
            Assert.Null(proxy.GetOrgUnits().aOrgUnits);
            Assert.Equal(0, proxy.Connect(5));
            Assert.Equal(-1, proxy.DeleteKeyholder(1));
            Assert.Equal("", proxy.GetAlarmConditionMessage(1));
            proxy.FireTestEvent(1);
            Assert.False(proxy.ConnectionFaulted);
            Assert.Equal(0, proxy.ProtocolLevel);
        }

        [Fact]
        public void ConnectingToNoServerMarksTheConnectionFaulted()
        {
            // Nothing listens on port 5159, so ConnectToEKA fails and the proxy marks its
            // connection faulted.
            var proxy = new EKAServiceProxy("localhost", "AddressBook", "", false, 5159, true,
                AIMBinding.NetTcpBinding, SecurityMode.None, MessageProtectionLevel.None);
            Assert.ThrowsAny<Exception>(() => proxy.ConnectToEKA(Paths.AuthFile));
            Assert.True(proxy.ConnectionFaulted);

            // A port that closes the connection at once: the channel's own failure reaches the caller.
            var listener = new TcpListener(IPAddress.Loopback, 5159);
            listener.Start();
            // Accepts one client and closes it. The SocketException is caught because
            // listener.Stop in the finally block makes a pending AcceptTcpClient throw if no
            // client came.
            new Thread(() => { try { listener.AcceptTcpClient().Close(); } catch (SocketException) { } }).Start();
            try
            {
                Assert.ThrowsAny<CommunicationException>(() => proxy.ConnectToEKA(Paths.AuthFile));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void CertificatesAreFoundBySubjectNameAndRefusedByUnknownKey()
        {
            // The test certificates are added to the current user's store and removed in the
            // finally block, so a failed assertion does not leave them behind.
            var store = new X509Store(StoreName.TrustedPeople, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            var certificates = new X509Certificate2Collection();
            foreach (var name in new[] { "one", "twin1", "twin2" })
                certificates.Add(new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name + ".cer")));
            store.AddRange(certificates);
            try
            {
                // The name is given in lower case, yet it still finds certificate "one", as the
                // matching thumbprint shows.
                var found = CertificateUtil.GetCertificate(StoreName.TrustedPeople, StoreLocation.CurrentUser, "cn=pacproxytest one");
                Assert.Equal(certificates[0].Thumbprint, found.Thumbprint);
                Assert.Throws<ApplicationException>(() => CertificateUtil.GetCertificate(StoreName.TrustedPeople, StoreLocation.CurrentUser, "CN=Nobody"));
                // This name is meant for the twin1 and twin2 certificates loaded above, and the
                // lookup ends in ApplicationException, as it does for a name that matches nothing.
                Assert.Throws<ApplicationException>(() => CertificateUtil.GetCertificate(StoreName.TrustedPeople, StoreLocation.CurrentUser, "CN=PacProxyTest Twin"));
                // A key value that no loaded certificate has also ends in ApplicationException.
                Assert.Throws<ApplicationException>(() => CertificateUtil.GetCertificateByKeyValue(StoreName.TrustedPeople, StoreLocation.CurrentUser, new byte[] { 1, 2, 3 }));
            }
            finally
            {
                store.RemoveRange(certificates);
                store.Close();
            }
        }
    }
}
