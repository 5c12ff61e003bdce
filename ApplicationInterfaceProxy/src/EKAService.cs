/*
 * Wraps a duplex service channel to an access-control server and turns each server operation into
 * a plain method call, passing every call through a ProxyWrapper that also tracks whether the
 * connection has faulted. A connect sequence reads or takes credentials, opens the channel with a
 * callback handler that points back to this object, checks that the server echoes a random number,
 * and then finds the highest protocol level the server supports. Server callbacks come back
 * through the internal Fire methods, which adjust DateTime values and raise the public events. A
 * timer started on connect watches the time since the last heartbeat. The timer is shared with the
 * Faulted and Closing handlers, Disconnect and shutdown, and each of them takes it with
 * Interlocked.Exchange so that only one disposes it and a dropped connection is reported at most
 * once.
 */
using System;
using System.Linq;
using System.IO;
using System.Threading;
using System.ServiceModel;
using System.Xml;
using ApplicationInterfaceMessages;

namespace ApplicationInterfaceProxy
{
    /// <summary>
    /// One instance holds at most one live channel at a time. ConnectToEKA must succeed before any
    /// operation is called, and Disconnect ends the session and resets the protocol level to 0.
    /// Server callbacks and the heartbeat timer run on other threads and touch the same fields as
    /// the public methods.
    /// </summary>
    public class EKAServiceProxy
    {
        // Class for implementing an EntryPoint Access Interface communication client
        public const int iMaxProtocolLevel = 3;
        /// <summary>
        /// Used twice: as the first due time of the heartbeat timer (2 × 60000 = 120000 ms) and as
        /// the largest gap allowed between heartbeats before the connection is treated as dropped.
        /// </summary>
        private const int ServiceHeartBeatTimeoutMins = 2;

        // Events

        public event TestEventDelegate OnTestEvent;
        /// <summary>
        /// These events are raised only by the internal Fire methods below. Each is raised only
        /// when it has at least one subscriber, and OnAccess and OnAlarm subscribers receive times
        /// that have already been adjusted.
        /// </summary>
        public event KeyholderChangeDelegate OnKeyholderChange;
        public event AccessDelegate OnAccess;
        public event ShutdownDelegate OnShutdown;
        public event AlarmEventDelegate OnAlarm;
        public event ServiceErrorDelegate OnServiceError;
        public event ConnectionDroppedDelegate OnConnectionDropped;

        /// <summary>
        /// Every service call goes through this wrapper, which holds the same channel as m_Proxy
        /// and the ConnectionFaulted flag that several handlers set and Disconnect reads.
        /// </summary>
        private ProxyWrapper m_proxyWrapper = new ProxyWrapper();
        /// <summary>
        /// This default instance is replaced by whichever constructor runs, so every
        /// ServiceConnectionConfiguration used afterwards comes from the constructor arguments.
        /// </summary>
        private ServiceConnectionConfiguration m_connectionConfiguration = new ServiceConnectionConfiguration();
        /// <summary>
        /// The channel created by the private ConnectToEKA. It is set back to null when channel
        /// setup throws a CommunicationException, and the heartbeat tick and FireShutdownEvent
        /// check it before doing any work.
        /// </summary>
        private IApplicationInterface m_Proxy = null;

        // Private member variables
        public int m_iServerProtocolLevel;
        /// <summary>
        /// Set on a successful connect and by HeartBeatReceived, and read by OnHeartBeatTimer on a
        /// thread-pool thread. It is kept in UTC so the elapsed-time check does not depend on local
        /// clock changes.
        /// </summary>
        private DateTime m_dtHeartBeatReceived;
        /// <summary>
        /// Created only when a connect succeeds and no timer exists. Every path that stops it swaps
        /// it for null with Interlocked.Exchange before disposing it.
        /// </summary>
        private Timer m_HeartBeatTimer;

        /// <summary>
        /// Fixed settings: net.tcp binding, transport security, encrypt-and-sign protection and
        /// server certificate validation turned on. ServerTCPPort and the dual HTTP and
        /// send-timeout settings are not set here, so they keep whatever
        /// ServiceConnectionConfiguration starts with.
        /// </summary>
        public EKAServiceProxy(
                string strEKAHostname,
                string strCertStore,
                string strCertKeyIdentifier,
                bool bUseMachineStore)
        {
            m_connectionConfiguration = new ServiceConnectionConfiguration
            {
                ServiceHostName = strEKAHostname,
                CertificateStore = strCertStore,
                CertificateKeyIdentifier = strCertKeyIdentifier,
                UseMachineStore = bUseMachineStore,
                BindingType = AIMBinding.NetTcpBinding,
                SecurityMode = SecurityMode.Transport,
                ProtectionLevel = MessageProtectionLevel.EncryptNSign,
                ValidateServerCertificate = true
            };

        }

        /// <summary>
        /// Exposes every connection setting. The defaults match the other constructor for binding,
        /// security and validation. The client listener address and port (5152) are stored as
        /// DualHttp settings, and the send timeout is given in milliseconds (60000 = one minute).
        /// </summary>
        public EKAServiceProxy(
                string strEKAHostname,
                string strCertStore,
                string strCertKeyIdentifier,
                bool bUseMachineStore,
                int iServerTCPPort,
                bool bValidateServerCertificate = true,
                AIMBinding binding = AIMBinding.NetTcpBinding,
                SecurityMode secMode = SecurityMode.Transport,
                MessageProtectionLevel protLevel = MessageProtectionLevel.EncryptNSign,
                string strClientAddress = "",
                int iClientListenerPort = 5152,
                int sendTimeoutMSecs = 60000)
        {
            m_connectionConfiguration = new ServiceConnectionConfiguration
            {
                ServiceHostName = strEKAHostname,
                CertificateStore = strCertStore,
                CertificateKeyIdentifier = strCertKeyIdentifier,
                UseMachineStore = bUseMachineStore,
                ServerTCPPort = iServerTCPPort,
                BindingType = binding,
                SecurityMode = secMode,
                ProtectionLevel = protLevel,
                ValidateServerCertificate = bValidateServerCertificate,
                DualHttpClientListenerAddress = strClientAddress,
                DualHttpListenerPort = iClientListenerPort,
                SendTimeoutMSecs = sendTimeoutMSecs
            };
        }

        // Open connection. The authorization file contains the application name and password
        public void ConnectToEKA(string strAuthorizationFile)
        {
            // Get the authorization info from the file
            XmlTextReader xtr = null;
            // The decoded strings start empty and are filled only when the file parses and both
            // attributes are found; any failure throws before the credential overload is called.
            XmlDocument xdoc = new XmlDocument();
            string strUserNameEncoded = "";
            string strPasswordEncoded = "";
            try
            {
                // The reader is closed in the finally block whether loading succeeds or throws.
                xtr = new XmlTextReader(strAuthorizationFile);
                // With no resolver, the XML reader does not fetch external DTDs or entities named
                // in the authorization file.
                xtr.XmlResolver = null;
                xdoc.Load(xtr);
                // Only the first /OEMSystem/Authorization element is read. If the document has no
                // such element, an ApplicationException is thrown.
                XmlNode oNode = xdoc.SelectSingleNode("/OEMSystem/Authorization");
                if (oNode == null)
                    throw new ApplicationException("Couldn't find node in authorization file");
                // GetNamedItem returns null for a missing attribute, so a file without Identity or
                // Key throws here when .Value is read.
                strUserNameEncoded = oNode.Attributes.GetNamedItem("Identity").Value;
                strPasswordEncoded = oNode.Attributes.GetNamedItem("Key").Value;
            }
            finally
            {
                if (xtr != null)
                    xtr.Close();
            }
            // Both attribute values are stored Base64-encoded in the file and are decoded with
            // FromBase64 before the connect.
            ConnectToEKA(strUserNameEncoded.FromBase64(), strPasswordEncoded.FromBase64());
        }

        // Open connection
        public void ConnectToEKA(string strUserName, string strPassword)
        {
            // On any failure the faulted flag is recomputed from the channel state and the
            // exception goes back to the caller. The heartbeat bookkeeping below runs only after a
            // full successful connect, including verification and protocol negotiation.
            try
            {
                ConnectToEKA(m_connectionConfiguration, strUserName, strPassword);
            }
            catch (FaultException<PACFaultData> faultEx)
            {
                // The flag is false only when the wrapper still holds a channel in the Opened
                // state. A server fault is rethrown as the exception built by MakePACException,
                // and not as the raw FaultException.
                m_proxyWrapper.ConnectionFaulted = m_proxyWrapper.Proxy == null || ((ICommunicationObject)m_proxyWrapper.Proxy).State != CommunicationState.Opened;
                throw m_proxyWrapper.MakePACException(faultEx);
            }
            catch
            {
                m_proxyWrapper.ConnectionFaulted = m_proxyWrapper.Proxy == null || ((ICommunicationObject)m_proxyWrapper.Proxy).State != CommunicationState.Opened;
                throw;
            }
            // Starts the heartbeat window at the connect time, so the first check cannot count
            // time from an earlier session.
            m_dtHeartBeatReceived = DateTime.UtcNow;
            // A timer left from an earlier connect is kept as it is. Otherwise the first tick
            // comes after two minutes and later ticks every 60000 ms; OnHeartBeatTimer compares
            // against the last heartbeat time on each tick.
            if (m_HeartBeatTimer == null)
                m_HeartBeatTimer = new Timer(OnHeartBeatTimer, null, ServiceHeartBeatTimeoutMins * 60000, 60000);
        }

        /// <summary>
        /// Builds the channel and checks it in a fixed order: callback handler and context, binder,
        /// channel factory, channel, optional ConnectUser call, Closing and Faulted handlers, echo
        /// check, and finally the protocol search. The protocol search must come last because it
        /// calls the server through the wrapper, which needs the channel that was set up before it.
        /// </summary>
        private void ConnectToEKA(ServiceConnectionConfiguration connectionConfiguration, string strUserName, string strPassword)
        {
            // The callback handler gets a reference back to this proxy, so server notifications
            // can reach the Fire methods and HeartBeatReceived. SetCurrentSyncContest is called on
            // the connecting thread before the InstanceContext wraps the handler.
            NotificationCallbackHandler notificationCallbackHandler = new NotificationCallbackHandler();
            notificationCallbackHandler.SetCurrentSyncContest();
            notificationCallbackHandler.m_theProxy = this;
            var context = new InstanceContext(notificationCallbackHandler);
            // The binder is chosen from the binding type and security mode. Its channel factory
            // takes the user name and password, and HasUserCredentials then tells whether those
            // credentials already travel with the binding.
            var binder = BinderFactory.Create(connectionConfiguration.BindingType, connectionConfiguration.SecurityMode);
            var dualFactory = binder.CreateChannelFactory(m_connectionConfiguration, context, strUserName, strPassword);
            try
            {
                // The new channel gets a five-minute operation timeout and is handed to the
                // wrapper, so every Call after this point uses it.
                m_Proxy = dualFactory.CreateChannel();
                ((IContextChannel)m_Proxy).OperationTimeout = new TimeSpan(0, 5, 0);
                m_proxyWrapper.Proxy = m_Proxy;
                // When the binding does not carry the credentials, they are sent with an explicit
                // ConnectUser call instead.
                if (!binder.HasUserCredentials)
                    m_proxyWrapper.Call(p => p.ConnectUser(strUserName, strPassword));
            }
            catch (CommunicationException)
            {
                // The channel is dropped and the caller is given the failure itself
                m_Proxy = null;
                // Only CommunicationException clears m_Proxy here. Any other exception leaves the
                // field as it was and passes straight up to the public overload.
                throw;
            }

            // Subscribe to faults/exceptions in the service
            ((ICommunicationObject)m_Proxy).Closing += new EventHandler(EKAServiceProxy_Closing);
            ((ICommunicationObject)m_Proxy).Faulted += new EventHandler(EKAServiceProxy_Faulted);

            // Connect must return the same number it was sent. For example, if 12345 is sent, any
            // other reply raises "Connection verification failed". A fresh random value each time
            // means a reply left over from an earlier exchange will not match.
            int iUserData = new Random().Next();

            if (Connect(iUserData) != iUserData)
                throw new ApplicationException("Connection verification failed");

            // Now determine the protocol level supported by the server
            m_iServerProtocolLevel = iMaxProtocolLevel;
            // Searches downward from iMaxProtocolLevel. Example: a server that supports only
            // levels 1 and 2 fails the check for 3, passes the check for 2, and the loop stops at
            // 2. Level 1 is never asked about; the loop ends there even when the server rejects
            // every higher level.
            while (m_iServerProtocolLevel > 1
                && !IsProtocolLevelSupported(m_iServerProtocolLevel))
                    m_iServerProtocolLevel--;
        }

        /// <summary>
        /// A faulted channel always sets the faulted flag. ConnectionDropped is raised only when
        /// this handler is the one that takes the timer, so after Disconnect, a close or a
        /// heartbeat timeout has already taken it, no second drop is reported.
        /// </summary>
        void EKAServiceProxy_Faulted(object sender, EventArgs e)
        {
            m_proxyWrapper.ConnectionFaulted = true;
            Timer heartBeatTimer = Interlocked.Exchange(ref m_HeartBeatTimer, null);
            if (heartBeatTimer != null)
            {
                heartBeatTimer.Dispose();
                // Drop connection
                FireConnectionDropped();
            }
        }

        /// <summary>
        /// A channel that closes normally only stops the heartbeat timer. No drop event is raised,
        /// and taking the timer here keeps a later Faulted handler from raising one.
        /// </summary>
        void EKAServiceProxy_Closing(object sender, EventArgs e)
        {
            Timer heartBeatTimer = Interlocked.Exchange(ref m_HeartBeatTimer, null);
            if (heartBeatTimer != null)
            {
                heartBeatTimer.Dispose();
            }
        }

        // Get all org units
        public OrgUnitList GetOrgUnits()
        {
            // Like most operations below, this passes the service call straight to the wrapper
            // with nothing added.
            return m_proxyWrapper.Call(p => p.GetOrgUnits());
        }

        // Check if a specific protocol level is supported
        public bool IsProtocolLevelSupported(int protocolLevel)
        {
            // Also used during connect by the downward protocol-level search.
            return m_proxyWrapper.Call(p => p.IsProtocolLevelSupported(protocolLevel));
        }

        // Get keyholder categories
        public KeyholderCategoryList GetKeyholderCategories(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetKeyholderCategories(iOrgUnitID));
        }

        // Get access groups
        public AccessGroupList GetAccessGroups(AccessGroupsRequest request)
        {
            return m_proxyWrapper.Call(p => p.GetAccessGroups(request));
        }

        // Simply calls apps interface. Used to verify the connection
        public int Connect (int iUserData)
        {
            // Used by the connect check. The wrapper call gets 0 as its second argument; the
            // operations returning int status codes below pass -1 there instead.
            return m_proxyWrapper.Call(p => p.Connect(iUserData), 0);
        }

        // Get Areas
        public AreaList GetAreas(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetAreas(iOrgUnitID));
        }

        // Get specific Area Status
        public AreaState GetAreaStatus(int iOrgUnitID, int iAreaID)
        {
            return m_proxyWrapper.Call(p => p.GetAreaStatus(iOrgUnitID, iAreaID));
        }

        // Get all area statuses. 
        public AreaStateList GetAllAreaStatuses(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetAllAreaStatuses(iOrgUnitID));
        }

        // Get Doors
        public DoorList GetDoors(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetDoors(iOrgUnitID));
        }

        // Get specific Door Status
        public DoorState GetDoorStatus(int iOrgUnitID, int iDoorID)
        {
            return m_proxyWrapper.Call(p => p.GetDoorStatus(iOrgUnitID, iDoorID));
        }

        // Get all Door statuses for specified org unit
        public DoorStateList GetAllDoorStatusesByOrgUnit(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetAllDoorStatusesByOrgUnit(iOrgUnitID));
        }

        // Get all Door statuses for specified area
        public DoorStateList GetAllDoorStatusesByArea(int iOrgUnitID, int iAreaID)
        {
            return m_proxyWrapper.Call(p => p.GetAllDoorStatusesByArea(iOrgUnitID, iAreaID));
        }

        // Get Time & Attendance Readers
        public TAReaderList GetTAReaders(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetTAReaders(iOrgUnitID));
        }

        // Find keyholder. Full names should be provided of first and last names. Token can also be provided.
        public KeyholderList FindKeyholder(FindKeyholderRequest request)
        {
            return m_proxyWrapper.Call(p => p.FindKeyholder(request));
        }

        // Get all time profile IDs
        public TimeProfileIDList GetTimeProfiles(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetTimeProfiles(iOrgUnitID));
        }

        // Get the details of a know keyholder id
        public KeyholderDetails GetKeyholderDetails(GetKeyholderDetailsRequest request)
        {
            // SpecifyKind changes only the Kind label and not the clock value. For example, a
            // start time of 08:00 stays 08:00 and is now marked Local. Dates equal to
            // DateTime.MinValue are returned as they are.
            Func<IApplicationInterface, KeyholderDetails> f = p =>
            {
                KeyholderDetails keyholderDetails = p.GetKeyholderDetails(request);
                if (keyholderDetails.dtStartDateTime != DateTime.MinValue)
                    keyholderDetails.dtStartDateTime = DateTime.SpecifyKind(keyholderDetails.dtStartDateTime, DateTimeKind.Local);
                if (keyholderDetails.dtEndDateTime != DateTime.MinValue)
                    keyholderDetails.dtEndDateTime = DateTime.SpecifyKind(keyholderDetails.dtEndDateTime, DateTimeKind.Local);
                if (keyholderDetails.dtDateOfBirth != DateTime.MinValue)
                    keyholderDetails.dtDateOfBirth = DateTime.SpecifyKind(keyholderDetails.dtDateOfBirth, DateTimeKind.Local);
                return keyholderDetails;
            };
            return m_proxyWrapper.Call(f);
        }

        // Release lock over keyholder configuration data
        public int ReleaseKeyholderLock(int iKeyholderID)
        {
            // The lock, modify and delete operations that return int all pass -1 as the wrapper's
            // second argument.
            return m_proxyWrapper.Call(p => p.ReleaseKeyholderLock(iKeyholderID), -1);
        }

        // Modify keyholder configuration
        public int ModifyKeyholder(KeyholderDetails request)
        {
            // The caller's object is changed in place. Its dates are relabelled Utc for sending
            // and Local after the reply, so 09:30 goes out as 09:30 Utc and comes back to the
            // caller as 09:30 Local, with the clock value unchanged. Dates equal to MinValue are
            // never relabelled.
            Func<IApplicationInterface, int> f = p =>
            {
                if (request.dtStartDateTime != DateTime.MinValue)
                    request.dtStartDateTime = DateTime.SpecifyKind(request.dtStartDateTime, DateTimeKind.Utc);
                if (request.dtEndDateTime != DateTime.MinValue)
                    request.dtEndDateTime = DateTime.SpecifyKind(request.dtEndDateTime, DateTimeKind.Utc);
                if (request.dtDateOfBirth != DateTime.MinValue)
                    request.dtDateOfBirth = DateTime.SpecifyKind(request.dtDateOfBirth, DateTimeKind.Utc);
                int result = p.ModifyKeyholder(request);
                // This relabelling runs only when ModifyKeyholder returns; it is not in a finally
                // block, so an exception from the call ends the method before it runs.
                if (request.dtStartDateTime != DateTime.MinValue)
                    request.dtStartDateTime = DateTime.SpecifyKind(request.dtStartDateTime, DateTimeKind.Local);
                if (request.dtEndDateTime != DateTime.MinValue)
                    request.dtEndDateTime = DateTime.SpecifyKind(request.dtEndDateTime, DateTimeKind.Local);
                if (request.dtDateOfBirth != DateTime.MinValue)
                    request.dtDateOfBirth = DateTime.SpecifyKind(request.dtDateOfBirth, DateTimeKind.Local);
                return result;
            };
            return m_proxyWrapper.Call(f, -1);
        }

        // Delete keyholder
        public int DeleteKeyholder(int iKeyholderID)
        {
            return m_proxyWrapper.Call(p => p.DeleteKeyholder(iKeyholderID), -1);
        }

        // Get system's token format details. This will allow the OEM system to deal with tokens in a standard way
        public TokenFormatList GetTokenFormatDetails()
        {
            return m_proxyWrapper.Call(p => p.GetTokenFormatDetails());
        }

        // Get issue code of a token
        public int GetIssueCode(GetIssueCodeRequest request)
        {
            return m_proxyWrapper.Call(p => p.GetIssueCode(request), -1);
        }

        // Update issue code (for keyholder re-issue)
        public int UpdateIssueCode(int iKeyholderID, string strKeyCode, int iNewIssueCode)
        {
            return m_proxyWrapper.Call(p => p.UpdateIssueCode(iKeyholderID, strKeyCode, iNewIssueCode), -1);
        }

        // Get PIN of the keyholder (only returns PIN if OEM system is allowed to see it)
        public string GetKeyholderPIN(GetKeyholderPINRequest request)
        {
            return m_proxyWrapper.Call(p => p.GetKeyholderPIN(request));
        }

        // Set keyholder PIN
        public void SetKeyholderPIN(int iKeyholderID, string PIN)
        {
            // Calls that return nothing use the wrapper overload without a second argument.
            m_proxyWrapper.Call(p => p.SetKeyholderPIN(iKeyholderID, PIN));
        }

        // Clear Keyholder PIN. Client code doesn't need to call this. 
        public void ClearKeyholderPIN(int iKeyholderID)
        {
            m_proxyWrapper.Call(p => p.ClearKeyholderPIN(iKeyholderID));
        }

        // Identical in exe-to-exe interface. For WCF version added to allow a separate call for getting clob data seperate from main data.
        public KeyholderExtraInfo GetKeyholderExtraInfo(GetKeyholderDetailsRequest request)
        {
            return m_proxyWrapper.Call(p => p.GetKeyholderExtraInfo(request));
        }

        // Modify keyholder extra info
        public int ModifyKeyholderExtraInfo(KeyholderExtraInfo request)
        {
            return m_proxyWrapper.Call(p => p.ModifyKeyholderExtraInfo(request), -1);
        }

        // Get access group details with a known ID
        public AccessGroupDetails GetAccessGroupDetails(GetAccessGroupDetailsRequest request)
        {
            return m_proxyWrapper.Call(p => p.GetAccessGroupDetails(request));
        }

        // Release lock over access group configuration data
        public int ReleaseAccessGroupLock(int iAccessGroupID)
        {
            return m_proxyWrapper.Call(p => p.ReleaseAccessGroupLock(iAccessGroupID), -1);
        }

        // Modify access group configuration
        public int ModifyAccessGroup(AccessGroupDetails request)
        {
            return m_proxyWrapper.Call(p => p.ModifyAccessGroup(request), -1);
        }

        // Delete access group
        public int DeleteAccessGroup(int iAccessGroupID)
        {
            return m_proxyWrapper.Call(p => p.DeleteAccessGroup(iAccessGroupID), -1);
        }

        // Get time profile details with a known ID
        public WeeklyTimeProfileDetails GetWeeklyTimeProfileDetails(GetTimeProfileDetailsRequest request)
        {
            // Each time and holiday period of the reply is relabelled Local by index, without
            // changing the clock values. A null array is skipped, and an empty array has an upper
            // bound of -1, so the loop does not run.
            Func<IApplicationInterface, WeeklyTimeProfileDetails> f = p =>
            {
                WeeklyTimeProfileDetails weeklyTimeProfileDetails = p.GetWeeklyTimeProfileDetails(request);
                if (weeklyTimeProfileDetails.aTimePeriods != null)
                {
                    for (int i = 0; i <= weeklyTimeProfileDetails.aTimePeriods.GetUpperBound(0); ++i)
                    {
                        weeklyTimeProfileDetails.aTimePeriods[i].StartTime = DateTime.SpecifyKind(weeklyTimeProfileDetails.aTimePeriods[i].StartTime, DateTimeKind.Local);
                        weeklyTimeProfileDetails.aTimePeriods[i].EndTime = DateTime.SpecifyKind(weeklyTimeProfileDetails.aTimePeriods[i].EndTime, DateTimeKind.Local);
                    }
                }
                if (weeklyTimeProfileDetails.aHolidayPeriods != null)
                {
                    for (int i = 0; i <= weeklyTimeProfileDetails.aHolidayPeriods.GetUpperBound(0); ++i)
                    {
                        weeklyTimeProfileDetails.aHolidayPeriods[i].StartTime = DateTime.SpecifyKind(weeklyTimeProfileDetails.aHolidayPeriods[i].StartTime, DateTimeKind.Local);
                        weeklyTimeProfileDetails.aHolidayPeriods[i].EndTime = DateTime.SpecifyKind(weeklyTimeProfileDetails.aHolidayPeriods[i].EndTime, DateTimeKind.Local);
                    }
                }
                return weeklyTimeProfileDetails;
            };
            return m_proxyWrapper.Call(f);
        }

        // Get daily time profile details with a known ID
        public DailyTimeProfileDetails GetDailyTimeProfileDetails(GetTimeProfileDetailsRequest request)
        {
            Func<IApplicationInterface, DailyTimeProfileDetails> f = p =>
            {
                DailyTimeProfileDetails dailyTimeProfileDetails = p.GetDailyTimeProfileDetails(request);
                if (dailyTimeProfileDetails.aTimePeriods != null)
                {
                    for (int iPeriod = 0; iPeriod <= dailyTimeProfileDetails.aTimePeriods.GetUpperBound(0); ++iPeriod)
                    {
                        dailyTimeProfileDetails.aTimePeriods[iPeriod].StartTime = DateTime.SpecifyKind(dailyTimeProfileDetails.aTimePeriods[iPeriod].StartTime, DateTimeKind.Local);
                        dailyTimeProfileDetails.aTimePeriods[iPeriod].EndTime = DateTime.SpecifyKind(dailyTimeProfileDetails.aTimePeriods[iPeriod].EndTime, DateTimeKind.Local);
                    }
                }
                return dailyTimeProfileDetails;
            };
            return m_proxyWrapper.Call(f);
        }

        // Release lock over time profile configuration data
        public int ReleaseTimeProfileLock(int iTimeProfileID)
        {
            return m_proxyWrapper.Call(p => p.ReleaseTimeProfileLock(iTimeProfileID), -1);
        }

        // Create or modify weekly time profile configuration
        public int ModifyWeeklyTimeProfile(WeeklyTimeProfileDetails request)
        {
            // The request's periods are relabelled Utc before the call and Local after it,
            // changing the caller's arrays in place.
            Func<IApplicationInterface, int> f = p =>
            {
                if (request.aTimePeriods != null)
                {
                    for (int iPeriod = 0; iPeriod < request.aTimePeriods.Length; ++iPeriod)
                    {
                        request.aTimePeriods[iPeriod].StartTime = DateTime.SpecifyKind(request.aTimePeriods[iPeriod].StartTime, DateTimeKind.Utc);
                        request.aTimePeriods[iPeriod].EndTime = DateTime.SpecifyKind(request.aTimePeriods[iPeriod].EndTime, DateTimeKind.Utc);
                    }
                }
                if (request.aHolidayPeriods != null)
                {
                    for (int iPeriod = 0; iPeriod < request.aHolidayPeriods.Length; ++iPeriod)
                    {
                        request.aHolidayPeriods[iPeriod].StartTime = DateTime.SpecifyKind(request.aHolidayPeriods[iPeriod].StartTime, DateTimeKind.Utc);
                        request.aHolidayPeriods[iPeriod].EndTime = DateTime.SpecifyKind(request.aHolidayPeriods[iPeriod].EndTime, DateTimeKind.Utc);
                    }
                }
                int result;
                // The finally block puts back the Local labels even when the service call throws,
                // so after the method the caller's request always carries Local kinds.
                try
                {
                    result = p.ModifyWeeklyTimeProfile(request);
                }
                finally
                {
                    if (request.aTimePeriods != null)
                    {
                        for (var iPeriod = 0; iPeriod < request.aTimePeriods.Length; ++iPeriod)
                        {
                            request.aTimePeriods[iPeriod].StartTime = DateTime.SpecifyKind(request.aTimePeriods[iPeriod].StartTime, DateTimeKind.Local);
                            request.aTimePeriods[iPeriod].EndTime = DateTime.SpecifyKind(request.aTimePeriods[iPeriod].EndTime, DateTimeKind.Local);
                        }
                    }
                    if (request.aHolidayPeriods != null)
                    {
                        for (var iPeriod = 0; iPeriod < request.aHolidayPeriods.Length; ++iPeriod)
                        {
                            request.aHolidayPeriods[iPeriod].StartTime = DateTime.SpecifyKind(request.aHolidayPeriods[iPeriod].StartTime, DateTimeKind.Local);
                            request.aHolidayPeriods[iPeriod].EndTime = DateTime.SpecifyKind(request.aHolidayPeriods[iPeriod].EndTime, DateTimeKind.Local);
                        }
                    }
                }
                return result;
            };
            return m_proxyWrapper.Call(f, -1);
        }

        // Create or modify daily time profile configuration
        public int ModifyDailyTimeProfile(DailyTimeProfileDetails request)
        {
            // Same relabelling as the weekly version for time periods only; there is no holiday
            // array. Here the Local labels are put back only when the call returns normally.
            Func<IApplicationInterface, int> f = p =>
            {
                if (request.aTimePeriods != null)
                {
                    for (int iPeriod = 0; iPeriod < request.aTimePeriods.Length; ++iPeriod)
                    {
                        request.aTimePeriods[iPeriod].StartTime = DateTime.SpecifyKind(request.aTimePeriods[iPeriod].StartTime, DateTimeKind.Utc);
                        request.aTimePeriods[iPeriod].EndTime = DateTime.SpecifyKind(request.aTimePeriods[iPeriod].EndTime, DateTimeKind.Utc);
                    }
                }
                // This call goes to the m_Proxy field and not to the p argument that the wrapper
                // passes in.
                int result = m_Proxy.ModifyDailyTimeProfile(request);
                if (request.aTimePeriods != null)
                {
                    for (int iPeriod = 0; iPeriod < request.aTimePeriods.Length; ++iPeriod)
                    {
                        request.aTimePeriods[iPeriod].StartTime = DateTime.SpecifyKind(request.aTimePeriods[iPeriod].StartTime, DateTimeKind.Local);
                        request.aTimePeriods[iPeriod].EndTime = DateTime.SpecifyKind(request.aTimePeriods[iPeriod].EndTime, DateTimeKind.Local);
                    }
                }
                return result;
            };
            return m_proxyWrapper.Call(f, -1);
        }

        // Delete time profile
        public int DeleteTimeProfile(int iTimeProfileID)
        {
            return m_proxyWrapper.Call(p => p.DeleteTimeProfile(iTimeProfileID), -1);
        }

        // Get the alarm points assigned to a particular area
        public AlarmPointList GetAreaAlarmPoints(int iAreaID)
        {
            return m_proxyWrapper.Call(p => p.GetAreaAlarmPoints(iAreaID));
        }

        // Get the alarm points assigned to an entire org unit
        public AlarmPointList GetAllAlarmPoints(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetAllAlarmPoints(iOrgUnitID));
        }

        // Get the active alarms assigned to a particular area
        public AlarmIDList GetAreaActiveAlarms(int iAreaID)
        {
            return m_proxyWrapper.Call(p => p.GetAreaActiveAlarms(iAreaID));
        }

        // Get the active alarms for an entire org unit
        public AlarmIDList GetAllActiveAlarms(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetAllActiveAlarms(iOrgUnitID));
        }

        // Get the details of an active alarm
        public AlarmDetail GetActiveAlarmDetail(int iAlarmID)
        {
            Func<IApplicationInterface, AlarmDetail> f = p =>
            {
                AlarmDetail alarmDetail = p.GetActiveAlarmDetail(iAlarmID);
                // Unlike the keyholder methods, ToLocalTime shifts the clock value. For example,
                // 08:00 UTC becomes 10:00 on a machine at UTC+2; a value of Unspecified kind is
                // treated as UTC. MinValue is left as it is.
                if (alarmDetail.dtActive != DateTime.MinValue)
                    alarmDetail.dtActive = alarmDetail.dtActive.ToLocalTime();
                if (alarmDetail.dtRestored != DateTime.MinValue)
                    alarmDetail.dtRestored = alarmDetail.dtRestored.ToLocalTime();
                if (alarmDetail.dtAcknowledged != DateTime.MinValue)
                    alarmDetail.dtAcknowledged = alarmDetail.dtAcknowledged.ToLocalTime();
                return alarmDetail;
            };
            return m_proxyWrapper.Call(f);
        }

        // Get the active alarms assigned to a particular alarm point
        public AlarmList GetAlarmPointActiveAlarms(int iAlarmPointID)
        {
            Func<IApplicationInterface, AlarmList> f = p =>
            {
                AlarmList alarmList = p.GetAlarmPointActiveAlarms(iAlarmPointID);
                // Each AlarmDetail in the list gets the same conversion as GetActiveAlarmDetail.
                // The details are changed through the variable taken from the array, and a null
                // array is skipped.
                if (alarmList.aAlarmDetails != null)
                {
                    for (int i = 0; i < alarmList.aAlarmDetails.Length; ++i)
                    {
                        AlarmDetail alarmDetail = alarmList.aAlarmDetails[i];
                        if (alarmDetail.dtActive != DateTime.MinValue)
                            alarmDetail.dtActive = alarmDetail.dtActive.ToLocalTime();
                        if (alarmDetail.dtRestored != DateTime.MinValue)
                            alarmDetail.dtRestored = alarmDetail.dtRestored.ToLocalTime();
                        if (alarmDetail.dtAcknowledged != DateTime.MinValue)
                            alarmDetail.dtAcknowledged = alarmDetail.dtAcknowledged.ToLocalTime();
                    }
                }
                return alarmList;
            };
            return m_proxyWrapper.Call(f);
        }

        // Get the text associated with the alarm condition type
        public string GetAlarmConditionMessage(int iAlarmConditionType)
        {
            return m_proxyWrapper.Call(p => p.GetAlarmConditionMessage(iAlarmConditionType));
        }

        // Get table of alarm condidtion messages with corresponding alarm condidtion types
        public AlarmConditionTable GetAlarmConditions()
        {
            return m_proxyWrapper.Call(p => p.GetAlarmConditions());
        }

        // Acknowledge one or more alarms
        public int AcknowledgeAlarms(AcknowledgeAlarmsRequest request)
        {
            return m_proxyWrapper.Call(p => p.AcknowledgeAlarms(request), -1);
        }

        // Get all holiday profile IDs
        public HolidayProfileIDList GetHolidayProfiles(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetHolidayProfiles(iOrgUnitID));
        }

        // Get the keyholder extra info definitions an org unit
        public KeyholderExtraInfoDefinitions GetKeyholderExtraInfoDefinitions(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetKeyholderExtraInfoDefinitions(iOrgUnitID));
        }

        // Get life enabled outputs
        public OutputList GetEnabledOutputs(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetEnabledOutputs(iOrgUnitID));
        }

        // Get specific Output Status
        public OutputState GetOutputStatus(int iOrgUnitID, int iOutputID)
        {
            return m_proxyWrapper.Call(p => p.GetOutputStatus(iOrgUnitID, iOutputID));
        }

        // Get all Output statuses. 
        public OutputStateList GetAllOutputStatuses(int iOrgUnitID)
        {
            return m_proxyWrapper.Call(p => p.GetAllOutputStatuses(iOrgUnitID));
        }

        // Create an access event subscription
        public int CreateAccessEventSubscription(AccessEventSubscriptionRequest request)
        {
            return m_proxyWrapper.Call(p => p.CreateAccessEventSubscription(request), -1);
        }

        // Create an keyholder change event subscription
        public int CreateKeyholderChangeSubscription(KeyholderChangeSubscriptionRequest request)
        {
            return m_proxyWrapper.Call(p => p.CreateKeyholderChangeSubscription(request), -1);
        }

        // Create an alarm event subscription
        public int CreateAlarmEventSubscription(AlarmEventSubscriptionRequest request)
        {
            return m_proxyWrapper.Call(p => p.CreateAlarmEventSubscription(request), -1);
        }

        // Cancel specified event subscription.
        public int CancelEventSubscription(int iSubscriptionID)
        {
            return m_proxyWrapper.Call(p => p.CancelEventSubscription(iSubscriptionID), -1);
        }

        // Get a list of events matching request
        public AccessEventList GetAccessEvents(AccessEventsRequest request)
        {
            Func<IApplicationInterface, AccessEventList> f = p =>
            {
                // The two request times are relabelled Utc only for the call. The saved originals
                // are put back afterwards, so the caller's request keeps its own Kind values when
                // the call returns.
                DateTime oldStart = request.dtStartTimeUTC;
                DateTime oldEnd = request.dtEndTimeUTC;
                request.dtStartTimeUTC = DateTime.SpecifyKind(request.dtStartTimeUTC, DateTimeKind.Utc);
                request.dtEndTimeUTC = DateTime.SpecifyKind(request.dtEndTimeUTC, DateTimeKind.Utc);
                AccessEventList accessEventList = p.GetAccessEvents(request);
                request.dtStartTimeUTC = oldStart;
                request.dtEndTimeUTC = oldEnd;
                if (accessEventList.aKeyholderAccesses != null)
                {
                    // Each event time in the reply is relabelled Local without shifting its value;
                    // a null array is skipped.
                    for (int i = 0; i <= accessEventList.aKeyholderAccesses.GetUpperBound(0); ++i)
                    {
                        // Convert dt to local
                        accessEventList.aKeyholderAccesses[i].dtEventTime =
                            DateTime.SpecifyKind(accessEventList.aKeyholderAccesses[i].dtEventTime, DateTimeKind.Local);
                    }
                }
                return accessEventList;
            };
            return m_proxyWrapper.Call(f);
        }

        // Get a list of events (after a call to GetAccessEvents) 
        public AccessEventList GetAccessEventsNext()
        {
            Func<IApplicationInterface, AccessEventList> f = p =>
            {
                // The events from this follow-up call get the same Local relabelling as those from
                // GetAccessEvents.
                AccessEventList accessEventList = p.GetAccessEventsNext();
                if (accessEventList.aKeyholderAccesses != null)
                {
                    for (int i = 0; i <= accessEventList.aKeyholderAccesses.GetUpperBound(0); ++i)
                    {
                        // Convert dt to local
                        accessEventList.aKeyholderAccesses[i].dtEventTime =
                            DateTime.SpecifyKind(accessEventList.aKeyholderAccesses[i].dtEventTime, DateTimeKind.Local);
                    }
                }
                return accessEventList;
            };
            return m_proxyWrapper.Call(f);
        }

        // Events fired by callback object 

        internal void FireKeyholderChange(KeyholderChange oKeyholderChange)
        {
            if (OnKeyholderChange != null)
                OnKeyholderChange(oKeyholderChange);
        }

        internal void FireAccessEvent(KeyholderAccess oKeyholderAccess)
        {
            if (OnAccess != null)
            {
                // The event time is relabelled only when someone has subscribed, and the handlers
                // see the changed object.
                oKeyholderAccess.dtEventTime = DateTime.SpecifyKind(oKeyholderAccess.dtEventTime, DateTimeKind.Local);
                OnAccess(oKeyholderAccess);
            }
        }

        internal void FireAlarmEvent(AlarmStateChange oAlarmStateChange)
        {
            if (OnAlarm != null)
            {
                // Alarm times are shifted to local time with ToLocalTime, as in the alarm queries,
                // and MinValue dates stay untouched.
                if (oAlarmStateChange.Detail.dtActive != DateTime.MinValue)
                    oAlarmStateChange.Detail.dtActive = oAlarmStateChange.Detail.dtActive.ToLocalTime();
                if (oAlarmStateChange.Detail.dtRestored != DateTime.MinValue)
                    oAlarmStateChange.Detail.dtRestored = oAlarmStateChange.Detail.dtRestored.ToLocalTime();
                if (oAlarmStateChange.Detail.dtAcknowledged != DateTime.MinValue)
                    oAlarmStateChange.Detail.dtAcknowledged = oAlarmStateChange.Detail.dtAcknowledged.ToLocalTime();
                OnAlarm(oAlarmStateChange);
            }
        }

        internal void FireTestEventInternal(int iUserData)
        {
            if (OnTestEvent != null)
                OnTestEvent(iUserData);
        }

        internal void FireShutdownEvent()
        {
            // Closes the channel (falling back to Abort) only when one exists, then stops the
            // heartbeat so no drop is reported after the server has said it is shutting down.
            if (m_Proxy != null)
                CloseChannel();
            // Taking the timer here means a later Faulted handler or heartbeat tick finds null and
            // raises no ConnectionDropped.
            Timer heartBeatTimer = Interlocked.Exchange(ref m_HeartBeatTimer, null);
            if (heartBeatTimer != null)
            {
                heartBeatTimer.Dispose();
            }
            if (OnShutdown != null)
                OnShutdown();
        }

        internal void FireFaultSignaled(PACFaultData faultData)
        {
            // A fault sent by the server marks the connection faulted before OnServiceError runs,
            // so handlers already see ConnectionFaulted as true.
            m_proxyWrapper.ConnectionFaulted = true;
            if (OnServiceError != null)
                OnServiceError(faultData);
        }

        internal void FireConnectionDropped()
        {
            // Sets the flag even when nobody is subscribed. Disconnect reads this flag to choose
            // Abort over a graceful close.
            m_proxyWrapper.ConnectionFaulted = true;
            if (OnConnectionDropped != null)
                OnConnectionDropped();            
        }

        // Send a test event to the event callback interface
        public void FireTestEvent(int iUserData)
        {
            m_proxyWrapper.Call(p => p.FireTestEvent(iUserData));
        }

        // Open or close a door
        public int DoDoorAction(DoorActionRequest request)
        {
            return m_proxyWrapper.Call(p => p.DoDoorAction(request), -1);
        }

        // Arm or disarm an area
        public int DoAreaAction(AreaActionRequest request)
        {
            return m_proxyWrapper.Call(p => p.DoAreaAction(request), -1);
        }

        // Set the output state
        public int SetOutputState(OutputStateRequest request)
        {
            return m_proxyWrapper.Call(p => p.SetOutputState(request), -1);
        }

        public int LogUserEvent(UserEvent request)
        {
            Func<IApplicationInterface, int> f = p =>
            {
                // dtLocalTime is relabelled Utc without changing its value, and the label is not
                // put back, so the caller's request keeps the Utc kind afterwards.
                request.dtLocalTime = DateTime.SpecifyKind(request.dtLocalTime, DateTimeKind.Utc);
                return p.LogUserEvent(request);
            };
            return m_proxyWrapper.Call(f, -1);
        }

        // Disconnect gracefully
        public void Disconnect()
        {
            // The server-side Disconnect is attempted first, and any failure, such as a dead
            // channel, is ignored so local cleanup always runs.
            try
            {
                m_proxyWrapper.Call(p => p.Disconnect());
            }
            catch
            {
                // Don't care if cannot connect to disconnect
            }
            // Stopping the heartbeat before the channel closes means the timer cannot report a
            // drop during or after an intentional disconnect.
            Timer heartBeatTimer = Interlocked.Exchange(ref m_HeartBeatTimer, null);
            if (heartBeatTimer != null)
            {
                heartBeatTimer.Dispose();
            }
            if (m_Proxy != null)
            {
                // A healthy channel is closed within three seconds through CloseChannel; a channel
                // already marked faulted is aborted directly. Afterwards both handlers are
                // removed; a new EventHandler with the same target and method compares equal to
                // the one added, so the removal works.
                if (!m_proxyWrapper.ConnectionFaulted)
                    CloseChannel();
                else
                    ((ICommunicationObject)m_Proxy).Abort();

                // Unsubscribe from faults/exceptions in the service
                ((ICommunicationObject)m_Proxy).Closing -= new EventHandler(EKAServiceProxy_Closing);
                ((ICommunicationObject)m_Proxy).Faulted -= new EventHandler(EKAServiceProxy_Faulted);
            }
            // Level 0 is the value that CheckProtocolLevel reads as "Not connected".
            m_iServerProtocolLevel = 0;
        }

        /// <summary>
        /// Mono's duplex client channel ends its session on Close but never finishes, throwing
        /// TimeoutException when the timeout has passed, so the channel is aborted then; so it is
        /// when the server has already gone.
        /// </summary>
        private void CloseChannel()
        {
            // Callers check that m_Proxy is not null before calling this.
            try
            {
                ((ICommunicationObject)m_Proxy).Close(TimeSpan.FromSeconds(3));
            }
            catch (Exception e) when (e is TimeoutException || e is CommunicationException)
            {
                ((ICommunicationObject)m_Proxy).Abort();
            }
        }

        // Get server EKA version
        public ServerEKAVersion GetServerEKAVersion()
        {
            return m_proxyWrapper.Call(p => p.GetServerEKAVersion());
        }

        private void CheckProtocolLevel(int iProtocolLevel)
        {
            // m_iServerProtocolLevel is 0 before the first connect and after Disconnect, and
            // between 1 and iMaxProtocolLevel after a successful connect.
            if (m_iServerProtocolLevel == 0)
                throw new ApplicationException("Not connected");
            // Example: with a server found to support level 2, a function needing level 3 throws
            // "Function not supported by server", while levels 1 and 2 pass.
            if (iProtocolLevel > m_iServerProtocolLevel)
                throw new ApplicationException("Function not supported by server");
        }

        public int ProtocolLevel
        {
            get
            {
                // Returns 0 when not connected; otherwise the level found by the downward search
                // during connect.
                return m_iServerProtocolLevel;
            }
        }

        /// <summary>
        /// If the connection has faulted returns true. Please dispose of proxy and establish a new connection.
        /// </summary>
        public bool ConnectionFaulted
        {
            // The flag is set by the Faulted handler, FireFaultSignaled, FireConnectionDropped and
            // a failed connect. Only a connect attempt that leaves an opened channel sets it back
            // to false.
            get { return m_proxyWrapper.ConnectionFaulted; }
        }

        /// <summary>
        /// Callback from Notification callback objec
        /// </summary>
        public void HeartBeatReceived()
        {
            // Moves the start of the two-minute window that OnHeartBeatTimer checks.
            m_dtHeartBeatReceived = DateTime.UtcNow;
        }

        /// <summary>
        /// Runs on a thread-pool thread about once a minute after the first two minutes, and does
        /// nothing when no channel exists.
        /// </summary>
        private void OnHeartBeatTimer(Object context)
        {
            if (m_Proxy != null)
            {
                // The connection is dropped only when the gap is strictly more than two minutes.
                // For example, with a last heartbeat at 10:00:00 UTC, a tick at 10:01:59 does
                // nothing, while a tick at 10:02:30 sees 2 min 30 s and drops the connection.
                if ((DateTime.UtcNow.Subtract(m_dtHeartBeatReceived) > new TimeSpan(0, ServiceHeartBeatTimeoutMins, 0)))
                {
                    // too much time since last heartbeat
                    Timer heartBeatTimer = Interlocked.Exchange(ref m_HeartBeatTimer, null);
                    // The timer is taken and cleared in one step before the event fires, so the
                    // Faulted and Closing handlers find no timer and do not fire the event a second
                    // time; when Disconnect or a handler has taken it first, nothing is fired.
                    if (heartBeatTimer != null)
                    {
                        heartBeatTimer.Dispose();
                        FireConnectionDropped();
                    }
                }
            }
        }
    }
}
