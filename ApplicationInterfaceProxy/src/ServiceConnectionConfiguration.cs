using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.PeerResolvers;
using ApplicationInterfaceMessages;

namespace ApplicationInterfaceProxy
{
	/// <summary>
	/// Values start at 1, so a default field value of 0 matches no named member.
	/// </summary>
	public enum AIMBinding
	{
		NetTcpBinding = 1,
		WSDualHttpBinding = 2,
	}

	public enum SecurityMode
	{
		Message = 1,
		Transport = 2,
		TransportWithMessageCredentials = 3,
		None = 4
	}
	
	public enum MessageProtectionLevel
	{
		EncryptNSign = 1,
		SignOnly = 2,
		None = 3,
	}

	public class ServiceConnectionConfiguration
	{
		public ServiceConnectionConfiguration()
		{

		}

		public string ServiceHostName;

		
		
		/// <summary>
		/// whether to use the certificate in the machine store or personal store
		/// </summary>
		public bool UseMachineStore;

		/// <summary>
		/// generally you'd only provide a cert keyID or store and name
		/// if you want to bind to something special
		/// otherwise it uses the standard defaults
		/// </summary>
		public string CertificateStore = "AddressBook";
		public string CertificateKeyIdentifier = "DD0fBZmPMzkqQuutsCJPNscW/lQ=";

		/// <summary>
		/// The store named by CertificateStore, among the machine's stores or the current user's
		/// as UseMachineStore says; the secure binders look the server certificate up there.
		/// </summary>
		public StoreName CertificateStoreName
		{
			get { return (StoreName)Enum.Parse(typeof(StoreName), CertificateStore); }
		}

		public StoreLocation CertificateStoreLocation
		{
			get { return UseMachineStore ? StoreLocation.LocalMachine : StoreLocation.CurrentUser; }
		}

		public int ServerTCPPort = 5150;

		/// <summary>
		/// used to disable server cert check
		/// </summary>
		public  bool ValidateServerCertificate = true;
		public  string DualHttpClientListenerAddress;
		public  int DualHttpListenerPort = 5152;
		
		
		public AIMBinding BindingType;
		public SecurityMode SecurityMode;
		public MessageProtectionLevel ProtectionLevel;

		/// <summary>
		/// Milliseconds, so 60000 is one minute.
		/// </summary>
		public int SendTimeoutMSecs = 60000;
	}
}
