/*
 * Wraps a connection to a remote access-control service and answers authenticated HTTP form
 * requests against it. The constructor stores settings in static fields. Connect then builds the
 * service proxy from those settings and from binding options in app config. CallApi checks each
 * request's date-based SHA-1 token before UncachedCall maps the action field to one proxy method
 * and serializes the result to JSON with fastJSON. The proxy held in ekaProxy is the shared state:
 * shutdown and service-error events clear it, after which dispatched calls throw and come back as
 * CallApi's generic error string. A dropped connection, the Restart action and HandleException all
 * end the process.
 */
using System;
using System.Text;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Globalization;
using System.Configuration;
using System.Collections.Specialized;
using ApplicationInterfaceProxy;
using ApplicationInterfaceMessages;


using System.Net;

namespace PacProxy
{
    /// <summary>
    /// Class <c>PacMan</c> connects to the access control service and dispatches API requests
    /// </summary>
    public class PacMan
    {
        /// <summary>
        /// Appended to the formatted date before hashing in getToken, so every client computing
        /// tokens must use the same value; changing it invalidates all tokens at once.
        /// </summary>
        public const string SALT = "TOKEN_SALT_PLACEHOLDER";
        /// <summary>
        /// These static settings are overwritten by every constructor call, so all PacMan instances
        /// share the settings of whichever instance was built last.
        /// </summary>
        static string AUTHFILE = null;
        static string SECURENETIP = null;
        static string SECURENETPORT = null;
        static string PACPROXYVERSION = null;
        /// <summary>
        /// Read once when the type is initialized; when the ClientIP app setting is absent the
        /// fixed fallback is used, and later config edits have no effect within this process.
        /// </summary>
        static string CLIENTIP = ConfigurationManager.AppSettings["ClientIP"] ?? "192.168.0.201";
        /// <summary>
        /// Fixed value; unlike CLIENTIP it has no app-setting override.
        /// </summary>
        static int CLIENTPORT = 5152;
        /// <summary>
        /// When true, CallApi writes each request that passes the token check to the event log
        /// before dispatch.
        /// </summary>
        static bool SUPERLOG = false;

        string PACONFIGFILE = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "/pelraVex/PacProxy/pa.conf";        
        /// <summary>
        /// Null until Connect builds it, and null again after Disconnect, shutdown or a service
        /// error; UncachedCall dereferences it without a check, so a null here surfaces as an
        /// exception caught in CallApi.
        /// </summary>
        public EKAServiceProxy ekaProxy;
        public static SynchronizationContext m_Context;

   
        /**
          * Sets class properties
          * @param auth authentification file string
          * @param secip secureNET IP address
          * @param secport secureNET port string
          * @param version PacProxy version
          * @param log verbose request logging
          */
        public PacMan(String auth, String secip, String secport, String version, Boolean log)
        {
            // Assignments go to static fields and nothing is validated here, so a bad port string
            // only fails later inside Connect.
            AUTHFILE = auth;
            SECURENETIP = secip;
            SECURENETPORT = secport;
            PACPROXYVERSION = version;
            SUPERLOG = log;
        }

        /// <summary>
        /// Returns true only when the auth file exists and ConnectToEKA on it does not throw; a
        /// missing file still builds the proxy and wires the events but returns false. A failure
        /// outside the auth step, such as a bad binding name or a non-numeric port, is logged and
        /// yields false, leaving ekaProxy unassigned if it happened before the proxy was
        /// constructed.
        /// </summary>
        public bool Connect()
        {
            // Application name, password and subscription flag are fixed in code and passed
            // straight to the proxy constructor.
            string applicationName = "AddressBook";
            string appPwd = "APP_PASSWORD_PLACEHOLDER";
            bool createSubscription = false;
            bool bFirstIPAddressOnly = true;

           
            // Filled in by GetBindingConfig, which assigns all three before reading config, so
            // these defaults never reach the proxy.
            AIMBinding eBinding = default(AIMBinding);
            SecurityMode eSecurityMode = default(SecurityMode);
            MessageProtectionLevel eProtectionlevel = default(MessageProtectionLevel);
            // Starts as whether the file exists, so a missing file gives false without any
            // authorization attempt; the inner catch lowers it to false if the attempt throws.
            bool bAuthorized = File.Exists(AUTHFILE);
           
            try
            {
                // Enum.Parse inside throws on an unrecognized setting, which lands in the outer
                // catch and makes Connect return false.
                GetBindingConfig(ref eBinding, ref eSecurityMode, ref eProtectionlevel);

                // The port is converted here, so a non-numeric SECURENETPORT throws
                // FormatException into the outer catch; the proxy is assigned before
                // authorization, so ekaProxy is non-null even when the auth attempt fails.
                ekaProxy = new EKAServiceProxy(SECURENETIP, applicationName, appPwd, createSubscription,
                    Convert.ToInt32(SECURENETPORT), bFirstIPAddressOnly, eBinding, eSecurityMode,
                    eProtectionlevel, CLIENTIP, CLIENTPORT, 60000);

                if (File.Exists(AUTHFILE))
                {
                    try
                    {
                        EventLog.WriteEntry("PacProxyService", "Using auth file: " + AUTHFILE, EventLogEntryType.Information);
                        // A throw here is caught locally, so the event handlers below still get
                        // attached and the proxy stays assigned, with only the return value
                        // reporting the failure.
                        ekaProxy.ConnectToEKA(AUTHFILE);
                    }
                    catch (Exception e)
                    {
                        // Full exception text goes to the event log; execution continues in the
                        // outer try so the handlers still attach.
                        EventLog.WriteEntry("PacProxyService", "Authorization failed! " + e.ToString(),EventLogEntryType.Error);
                        bAuthorized = false;
                    }
                }
                // Handlers are attached only after the authorization attempt, so they cannot
                // observe events raised during ConnectToEKA.
                ekaProxy.OnShutdown += new ShutdownDelegate(ekaProxy_OnShutdown);
                ekaProxy.OnServiceError += new ServiceErrorDelegate(ekaProxy_OnServiceError);
                ekaProxy.OnConnectionDropped += new ConnectionDroppedDelegate(ekaProxy_OnConnectionDropped);
                ekaProxy.OnAlarm += new AlarmEventDelegate(ekaProxy_OnAlarm);


                return bAuthorized;
            }
            catch (Exception e)
            {
                // Logged with the full exception text; the caller only sees false and cannot tell
                // this case from a failed authorization.
                EventLog.WriteEntry("PacProxyService", "Unknown Error:" +e, EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Disconnect the pac proxy instance
        /// </summary>
        public void Disconnect()
        {
            // The null check makes repeated calls harmless; clearing the field afterwards means
            // later API calls fail into CallApi's catch rather than reusing the closed proxy.
            if (ekaProxy!=null)
            {
                EventLog.WriteEntry("PacProxyService", "PacProxy disconnected", EventLogEntryType.Information);
                ekaProxy.Disconnect();
                ekaProxy = null;
            }
        }

        /// <summary>
        /// Sets global binding config includes security type and credentials
        /// </summary>
        /// <param name="binding">AIMBinding object</param>
        /// <param name="secMode">SecurityMode object</param>
        /// <param name="protLevel">MessageProtectionLevel object</param>
        private void GetBindingConfig(ref AIMBinding binding, ref SecurityMode secMode, ref MessageProtectionLevel protLevel)
        {
            // Defaults are assigned first, so any setting missing from app config keeps them. Each
            // setting that is present must match an enum member name (this Enum.Parse overload is
            // case-sensitive) or a numeric value; otherwise ArgumentException propagates to
            // Connect.
            binding = AIMBinding.WSDualHttpBinding;
            secMode = SecurityMode.Message;
            protLevel = MessageProtectionLevel.EncryptNSign;
            NameValueCollection settings = ConfigurationManager.AppSettings;
            if (settings["Binding"] != null)
                binding = (AIMBinding)Enum.Parse(typeof(AIMBinding), settings["Binding"]);
            if (settings["SecurityMode"] != null)
                secMode = (SecurityMode)Enum.Parse(typeof(SecurityMode), settings["SecurityMode"]);
            if (settings["ProtectionLevel"] != null)
                protLevel = (MessageProtectionLevel)Enum.Parse(typeof(MessageProtectionLevel), settings["ProtectionLevel"]);
        }

        /// <summary>
        /// Exception handler
        /// </summary>
        /// <param name="e">Exception object</param>
        private void HandleException(Exception e)
        {
            // Builds a diagnostic text, prints it to the console, disconnects and then terminates
            // the process with exit code 0, so it never returns to its caller.
            if (e is ApplicationInterfaceException)
            {
                ApplicationInterfaceException apptEx = (ApplicationInterfaceException)e;

                String sMessage = apptEx.Message;
               
                    if (apptEx.InnerException != null)
                {
                        sMessage = sMessage + "\n" + apptEx.InnerException.Message;
                }
               

                sMessage = sMessage + "\nSource: " + apptEx.Source;
                // The same MessageID is written twice: once through the hexadecimal format string
                // and once through its default ToString.
                sMessage = sMessage + "\nError Number: 0x" + apptEx.MessageID.ToString("X");
                sMessage = sMessage + "\nError Symbol: " + apptEx.MessageID.ToString();
                // ParameterArray is walked by index, adding one numbered line per entry; for
                // example, two entries give Parameter0 and Parameter1 lines.
                for (int i = 0; i < apptEx.ParameterArray.Length; i++)
                {
                    sMessage = sMessage + "\n Parameter" + i + ":" + apptEx.ParameterArray[i];
                }

                sMessage = sMessage + "\nInnerException:" + apptEx.InnerException;
                sMessage = sMessage + "\nReason:" + apptEx.Reason;
                // Only reports the fault state; unlike the general branch, the field is left set
                // here, so the Disconnect call below still closes the proxy.
                if (ekaProxy != null && ekaProxy.ConnectionFaulted)
                {
                    sMessage = sMessage + "\nService Faulted: Yes";
                    Console.WriteLine("Exception caught, Service IS faulted...");
                }
                else
                {
                    sMessage = sMessage + "\nService Faulted: No";
                    Console.WriteLine("Application Interface Exception caught, Service IS NOT faulted...");
                }
                Console.WriteLine(sMessage);
               
                Console.WriteLine("\n\n");
            }
            else
            {
                String sMessage = e.Message;
                if (e.InnerException != null)
                {
                    sMessage = sMessage + "\n" + e.InnerException.Message;
                }
                if (ekaProxy != null && ekaProxy.ConnectionFaulted)
                {
                    sMessage = sMessage + "\nService Faulted: Yes";
                    // Clearing the field before the Disconnect call below turns that call into a
                    // no-op, so a faulted proxy is not asked to disconnect.
                    ekaProxy = null;
                    Console.WriteLine("Service faulted...");
                }
                else
                {
                    sMessage = sMessage + "\nService Faulted: No";
                    Console.WriteLine("Exception caught, Service is NOT faulted...");
                }

                Console.WriteLine(sMessage);
            }
            Disconnect();
            if (ekaProxy != null)
                ekaProxy.Disconnect();
            // Exit code 0 is used on both branches, so the exit status does not distinguish this
            // path from an ordinary shutdown.
            Environment.Exit(0);
            
        }

        private void ekaProxy_OnShutdown()
        {
            EventLog.WriteEntry("PacProxyService", "PacProxy shutdown", EventLogEntryType.Information);
            // Clearing the field makes the next dispatched request throw inside UncachedCall, and
            // CallApi turns that into its generic error reply.
            ekaProxy = null;
        }

        /// <param name="faultData">PACFaultData object</param>
        private void ekaProxy_OnServiceError(ApplicationInterfaceMessages.PACFaultData faultData)
        {
            // Collects the fault's source, hexadecimal error number, parameters and inner message
            // into one event-log entry.
            string sErrorDetails = "Source: " + faultData.Source;
            sErrorDetails = sErrorDetails + "\nError Number: 0x" + faultData.ErrorNumber.ToString("X");
            sErrorDetails = sErrorDetails + "\nParameters:" + faultData.Parameters;
            sErrorDetails = sErrorDetails + "\nInnerException:" + faultData.InnerExceptionMessage;

            EventLog.WriteEntry("PacProxyService", "Unknown Error:" + sErrorDetails, EventLogEntryType.Error);     
            // The proxy is dropped after every reported service error, so later requests fail
            // until Connect assigns a new proxy.
            ekaProxy = null;
        }

        /// <summary>
        /// Logs the dropped connection, opens the program folder and kills the current process
        /// </summary>
        private void ekaProxy_OnConnectionDropped()
        {
            EventLog.WriteEntry("PacProxyService", "EKAServiceProxy stopped receiving heart beat from service", EventLogEntryType.Warning);
            // Resolves the folder of the running assembly; Process.Start with a folder path opens
            // that folder through the shell.
            var path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            Process.Start(path);
            // Kill ends the process immediately, so no Disconnect call or finally block runs after
            // this point.
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Response when an alarm is triggered
        /// </summary>
        /// <param name="oAlarmStateChange">AlarmStateChange object</param>
        private void ekaProxy_OnAlarm(ApplicationInterfaceMessages.AlarmStateChange oAlarmStateChange)
        {            
            // Only the alarm ID reaches the console; the rest of the state change is ignored.
            Console.WriteLine(oAlarmStateChange.Detail.iAlarmID.ToString());
        }

        /// <summary>
        /// Creates SHA token based on current date and SALT key
        /// </summary>
        /// <returns>String hashed token</returns>
        public String getToken()
        {
            
            // Hashes the local date as day/month/year plus SALT with SHA-1 and returns the 20 hash
            // bytes as 40 lowercase hex characters. The token therefore changes at local midnight,
            // and a client whose clock shows another date is rejected.
            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
            byte[] bToken;
            string sToken = null;
            String res = null;
            // The quoted slashes force a literal slash and InvariantCulture fixes the calendar and
            // digits, so the 5th of March yields 05/03/ followed by the four-digit year on any
            // machine locale.
            bToken = Encoding.ASCII.GetBytes(DateTime.Now.ToString("dd'/'MM'/'yyyy", CultureInfo.InvariantCulture) + SALT);
            byte[] hash = sha.ComputeHash(bToken);
            sha.Dispose();

            foreach (var element in hash)
            {
                // Convert.ToString(byte, 16) drops leading zeros, so a byte of 10 gives "a" and is
                // padded to "0a"; without the padding, tokens would vary in length and stop
                // matching clients that pad.
                res = Convert.ToString(element, 16);
                if(res.Length==1)
                res = "0" + res;
                // sToken starts null, and string concatenation treats null as empty, so the result
                // begins with the first byte's two characters.
                sToken += res;
            }

            return sToken;

        }

        /// <summary>
        /// Function to process the POST request
        /// </summary>
        /// <param name="Post">Name POST data object</param>
        public string CallApi(PostData Post)
        {
            try
            {
                // A missing token key throws KeyNotFoundException, which the catch below turns
                // into the generic error, so requests without a token never reach dispatch. The
                // comparison is ordinal and case-sensitive, so clients must send lowercase hex.
                if (Post.data["token"] == getToken())
                {
                    if (SUPERLOG)
                        EventLog.WriteEntry("PacProxyService", "Request: " + Post.data, EventLogEntryType.Information);

                    return UncachedCall(Post);
                }
                else
                {
                    // The same message is logged for any mismatch; because the token depends only
                    // on the date and SALT, a wrong SALT and a clock on another date look
                    // identical here.
                    EventLog.WriteEntry("PacProxyService", "Connection authentication failed. Check system time.", EventLogEntryType.Error);
                    return "ERROR: Invalid token";
                }
            }
            catch (Exception e)
            {
                // Catches everything thrown during dispatch: missing keys, parse failures, a null
                // ekaProxy and service exceptions all produce the same reply, with details only in
                // the event log.
                EventLog.WriteEntry("PacProxyService", "Request failed: " + e, EventLogEntryType.Error);
                return "ERROR: Wrong or missing.";
            }
        }

       

        /// <summary>
        /// Each action name maps to one proxy call whose result is serialized to JSON. Parameters
        /// are read from the form dictionary by exact key, and any missing key throws back to
        /// CallApi. The action key itself is required; an unknown value returns the error text
        /// instead of throwing.
        /// </summary>
        private string UncachedCall(PostData Post)
        {
                switch (Post.data["action"])
                {
                    case "GetPacProxyVersion":
                        return PACPROXYVERSION;
                    case "GetOrgUnits":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetOrgUnits());
                    case "GetKeyholderCategories":
                        // int.Parse rejects empty or non-numeric text with FormatException; the
                        // Convert.ToInt32 calls in other cases do the same for the strings read
                        // here.
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetKeyholderCategories(int.Parse(Post.data["iOrgUnitID"])));
                    case "GetAccessGroups":
                        AccessGroupsRequest AGRequest = new AccessGroupsRequest();
                        AGRequest.iOrgUnitID = Convert.ToInt32(Post.data["iOrgUnitID"]);
                        // The keyword is passed through as the name pattern; Convert.ToString on a
                        // string returns it unchanged.
                        AGRequest.strNamePattern = Convert.ToString(Post.data["keyword"]);
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAccessGroups(AGRequest));
                    case "GetAreas":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAreas(int.Parse(Post.data["iOrgUnitID"])));
                    case "GetDoors":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetDoors(int.Parse(Post.data["iOrgUnitID"])));
                    case "GetTAReaders":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetTAReaders(int.Parse(Post.data["iOrgUnitID"])));
                    case "FindKeyholder":
                        FindKeyholderRequest FindKeyholderRequest = new FindKeyholderRequest();
                        // All five keys must be present even when the client wants to leave a
                        // criterion blank, because the dictionary indexer throws on an absent key.
                        FindKeyholderRequest.iKeyholderCategoryID = Convert.ToInt32(Post.data["iKeyholderCategoryID"]);
                        FindKeyholderRequest.iOrgUnitID = Convert.ToInt32(Post.data["iOrgUnitID"]);
                        FindKeyholderRequest.strFirstName = Convert.ToString(Post.data["strFirstName"]);
                        FindKeyholderRequest.strKeycode = Convert.ToString(Post.data["strKeycode"]);
                        FindKeyholderRequest.strLastName = Convert.ToString(Post.data["strLastName"]);                
                    
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.FindKeyholder(FindKeyholderRequest));

                    case "GetTimeProfiles":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetTimeProfiles(int.Parse(Post.data["iOrgUnitID"])));

                    case "GetHolidayProfiles":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetHolidayProfiles(int.Parse(Post.data["iOrgUnitID"])));

                    case "GetKeyholderExtraInfoDefinitions":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetKeyholderExtraInfoDefinitions(int.Parse(Post.data["iOrgUnitID"])));

                    case "GetEnabledOutputs":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetEnabledOutputs(int.Parse(Post.data["iOrgUnitID"])));

                        case "GetAllDoorStatusesByOrgUnit":
                            return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAllDoorStatusesByOrgUnit(int.Parse(Post.data["iOrgUnitID"])));

                    case "GetAllOutputStatuses":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAllOutputStatuses(int.Parse(Post.data["iOrgUnitID"])));

                    case "GetAllAreaStatuses":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAllAreaStatuses(int.Parse(Post.data["iOrgUnitID"])));
                    case "GetAllDoorStatusesByArea":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAllDoorStatusesByArea(int.Parse(Post.data["iOrgUnitID"]), int.Parse(Post.data["iAreaID"])));

                    case "GetAreaStatus":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAreaStatus(int.Parse(Post.data["iOrgUnitID"]), int.Parse(Post.data["iAreaID"])));

                    case "GetDoorStatus":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetDoorStatus(int.Parse(Post.data["iOrgUnitID"]), int.Parse(Post.data["iDoorID"])));

                    case "GetOutputStatus":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetOutputStatus(int.Parse(Post.data["iOrgUnitID"]), int.Parse(Post.data["iOutputID"])));

                    case "GetKeyholderDetails":
                        GetKeyholderDetailsRequest GetKeyholderDetailsRequest = new GetKeyholderDetailsRequest();
                        GetKeyholderDetailsRequest.iOrgUnitID = Convert.ToInt32(Post.data["iOrgUnitID"]);
                        GetKeyholderDetailsRequest.iKeyholderID = Convert.ToInt32(Post.data["iKeyholderID"]);
                        // Convert.ToBoolean accepts only true or false text, ignoring case and
                        // surrounding spaces; values such as 1 or on throw FormatException and the
                        // request fails.
                        GetKeyholderDetailsRequest.bLock = Convert.ToBoolean(Post.data["bLock"]);

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetKeyholderDetails(GetKeyholderDetailsRequest));

                    case "ReleaseKeyholderLock":
                    
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.ReleaseKeyholderLock(int.Parse(Post.data["iKeyholderID"])));

                    case "ModifyKeyholder":
                        // Fields not set here keep the defaults of a new KeyholderDetails. Dates,
                        // access groups and the key code are assigned only when their form value
                        // is non-empty, yet each key must still be present.
                        KeyholderDetails ModifyKeyholder = new KeyholderDetails();
                        ModifyKeyholder.iOrgUnitID = Convert.ToInt32(Post.data["iOrgUnitID"]);
                        ModifyKeyholder.iKeyholderID = Convert.ToInt32(Post.data["iKeyholderID"]);
                        ModifyKeyholder.iKeyholderCategoryID = Convert.ToInt32(Post.data["iKeyholderCategoryID"]);
                        ModifyKeyholder.strLastName = Convert.ToString(Post.data["strLastName"]);
                        ModifyKeyholder.strFirstName = Convert.ToString(Post.data["strFirstName"]);
                
                        ModifyKeyholder.strHomeTelephone = Convert.ToString(Post.data["strHomeTelephone"]);
                        ModifyKeyholder.strInitials = Convert.ToString(Post.data["strInitials"]);
                        ModifyKeyholder.strMobileTelephone = Convert.ToString(Post.data["strMobileTelephone"]);
                        ModifyKeyholder.strEmployeeNumber = Convert.ToString(Post.data["strEmployeeNumber"]);
                        ModifyKeyholder.strTitle = Convert.ToString(Post.data["strTitle"]);
                        ModifyKeyholder.strWorkTelephone = Convert.ToString(Post.data["strWorkTelephone"]);
                        ModifyKeyholder.strEmail = Convert.ToString(Post.data["strEmail"]);
                        // Dates arrive as day,month,year separated by commas; for example,
                        // 9,6,1985 becomes new DateTime(1985, 6, 9). Fewer than three parts throw
                        // IndexOutOfRangeException, and an impossible day such as 31,2,2000 throws
                        // ArgumentOutOfRangeException; both end in CallApi's catch.
                        String dt_DateOfBirth = Post.data["dtDateOfBirth"];
                        if(dt_DateOfBirth !="") { 
                        String[] arrdt_DateOfBirth = dt_DateOfBirth.Split(',');    
                        ModifyKeyholder.dtDateOfBirth = new DateTime(Convert.ToInt32(arrdt_DateOfBirth[2]), Convert.ToInt32(arrdt_DateOfBirth[1]), Convert.ToInt32(arrdt_DateOfBirth[0]));
                            }
                        String dt_StartDateTime = Post.data["dtStartDateTime"];
                        if (dt_StartDateTime != "")
                        {
                        String[] arrdt_StartDateTime = dt_StartDateTime.Split(',');
                        ModifyKeyholder.dtStartDateTime = new DateTime(Convert.ToInt32(arrdt_StartDateTime[2]), Convert.ToInt32(arrdt_StartDateTime[1]), Convert.ToInt32(arrdt_StartDateTime[0]));
                        }

                        // Same day,month,year parsing as the birth date; start and end are not
                        // compared with each other here.
                        String dt_EndDateTime = Post.data["dtEndDateTime"];
                        if (dt_EndDateTime != "")
                        {
                        String[] arrdt_EndDateTime = dt_EndDateTime.Split(',');
                        ModifyKeyholder.dtEndDateTime = new DateTime(Convert.ToInt32(arrdt_EndDateTime[2]), Convert.ToInt32(arrdt_EndDateTime[1]), Convert.ToInt32(arrdt_EndDateTime[0]));
                        }

                        // A list such as 3,7,12 becomes the array {3, 7, 12}; a trailing or
                        // doubled comma leaves an empty element that int.Parse rejects.
                        String aAccessGroups = Post.data["aAccessGroups"];
                        if (aAccessGroups != "")
                        {
                        String[] aAccessGroups_ = aAccessGroups.Split(',');
                        ModifyKeyholder.aAccessGroups = Array.ConvertAll<string, int>(aAccessGroups_, int.Parse);
                        }

                        // keycode1 carries the key code text and keycode2 its token format ID; at
                        // most one KeyCode is sent, and keycode2 is read only when keycode1 is
                        // non-empty.
                        String strKeycode = Convert.ToString(Post.data["keycode1"]);
                        if (strKeycode != "")
                        {

                        KeyCode KeyCode = new KeyCode();
                        KeyCode.iTokenFormatID = Convert.ToInt32(Post.data["keycode2"]);
                        KeyCode.strKeycode = strKeycode;

                        ModifyKeyholder.arrKeyCodes = new KeyCode[] { KeyCode };
                        }

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.ModifyKeyholder(ModifyKeyholder));

                    case "DeleteKeyholder":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.DeleteKeyholder(int.Parse(Post.data["iKeyholderID"])));

                    case "GetTokenFormatDetails":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetTokenFormatDetails());

                    case "GetIssueCode":
                        GetIssueCodeRequest GetIssueCodeRequest = new GetIssueCodeRequest();
                        GetIssueCodeRequest.iKeyholderID = Convert.ToInt32(Post.data["iKeyholderID"]);
                        GetIssueCodeRequest.strKeyCode = Convert.ToString(Post.data["strKeyCode"]);
                        GetIssueCodeRequest.bLock = Convert.ToBoolean(Post.data["bLock"]);

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetIssueCode(GetIssueCodeRequest));

                    case "UpdateIssueCode":

                        // strKeyCode passes through unconverted, while both numeric fields use
                        // int.Parse.
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.UpdateIssueCode(int.Parse(Post.data["iKeyholderID"]), Post.data["strKeyCode"], int.Parse(Post.data["iNewIssueCode"])));

                    case "GetKeyholderExtraInfo":
                        GetKeyholderDetailsRequest GetKeyholderExtraInfoRequest = new GetKeyholderDetailsRequest();
                        GetKeyholderExtraInfoRequest.iOrgUnitID = Convert.ToInt32(Post.data["iOrgUnitID"]);
                        GetKeyholderExtraInfoRequest.iKeyholderID = Convert.ToInt32(Post.data["iKeyholderID"]);
                        GetKeyholderExtraInfoRequest.bLock = Convert.ToBoolean(Post.data["bLock"]);

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetKeyholderExtraInfo(GetKeyholderExtraInfoRequest));

                    case "GetAccessGroupDetails":
                        GetAccessGroupDetailsRequest GetAccessGroupDetailsRequest = new GetAccessGroupDetailsRequest();
                        GetAccessGroupDetailsRequest.iOrgUnitID = Convert.ToInt32(Post.data["iOrgUnitID"]);
                        GetAccessGroupDetailsRequest.iAccessGroupID = Convert.ToInt32(Post.data["iAccessGroupID"]);
                        GetAccessGroupDetailsRequest.bLock = Convert.ToBoolean(Post.data["bLock"]);

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAccessGroupDetails(GetAccessGroupDetailsRequest));

                    case "ReleaseAccessGroupLock":
                    
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.ReleaseAccessGroupLock(int.Parse(Post.data["iAccessGroupID"])));

                    case "ModifyAccessGroup":
                        AccessGroupDetails ModifyAccessGroup = new AccessGroupDetails();
                        ModifyAccessGroup.iAccessGroupID = Convert.ToInt32(Post.data["iAccessGroupID"]);
                        ModifyAccessGroup.iOrgUnitID = Convert.ToInt32(Post.data["iOrgUnitID"]);  
                        // bitmaskAttributes is forwarded as a plain integer; its bits are not
                        // interpreted here.
                        ModifyAccessGroup.bitmaskAttributes = Convert.ToInt32(Post.data["bitmaskAttributes"]);
                        // Name and description are read directly, so empty values are sent as
                        // empty strings rather than skipped.
                        ModifyAccessGroup.strName = Post.data["strName"];
                        ModifyAccessGroup.strDescription = Post.data["strDescription"];

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.ModifyAccessGroup(ModifyAccessGroup));

                    case "DeleteAccessGroup":


                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.DeleteAccessGroup(int.Parse(Post.data["iAccessGroupID"])));

                    case "GetWeeklyTimeProfileDetails":
                        GetTimeProfileDetailsRequest GetWeeklyTimeProfileDetailsRequest = new GetTimeProfileDetailsRequest();
                        GetWeeklyTimeProfileDetailsRequest.iOrgUnitID = Convert.ToInt32(Post.data["iOrgUnitID"]);
                        GetWeeklyTimeProfileDetailsRequest.iTimeProfileID = Convert.ToInt32(Post.data["iTimeProfileID"]);
                        GetWeeklyTimeProfileDetailsRequest.bLock = Convert.ToBoolean(Post.data["bLock"]);

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetWeeklyTimeProfileDetails(GetWeeklyTimeProfileDetailsRequest));

                    case "GetDailyTimeProfileDetails":
                        GetTimeProfileDetailsRequest GetDailyTimeProfileDetailsRequest = new GetTimeProfileDetailsRequest();
                        GetDailyTimeProfileDetailsRequest.iOrgUnitID = Convert.ToInt32(Post.data["iOrgUnitID"]);
                        GetDailyTimeProfileDetailsRequest.iTimeProfileID = Convert.ToInt32(Post.data["iTimeProfileID"]);
                        GetDailyTimeProfileDetailsRequest.bLock = Convert.ToBoolean(Post.data["bLock"]);

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetDailyTimeProfileDetails(GetDailyTimeProfileDetailsRequest));

                        case "ReleaseTimeProfileLock":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.ReleaseTimeProfileLock(int.Parse(Post.data["iTimeProfileID"])));

                    case "ModifyWeeklyTimeProfile":


                        // These cases take a JSON document in the request field and deserialize it
                        // with fastJSON into the service's request type, so the client must send
                        // the shape of that type.
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.ModifyWeeklyTimeProfile((WeeklyTimeProfileDetails)fastJSON.JSON.Instance.ToObject(Post.data["request"], typeof(WeeklyTimeProfileDetails))));
                    case "ModifyDailyTimeProfile":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.ModifyDailyTimeProfile((DailyTimeProfileDetails)fastJSON.JSON.Instance.ToObject(Post.data["request"], typeof(DailyTimeProfileDetails))));

                    case "DeleteTimeProfile":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.DeleteTimeProfile(int.Parse(Post.data["iTimeProfileID"])));

                    case "GetActiveAlarmDetail":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetActiveAlarmDetail(int.Parse(Post.data["iAlarmID"])));

                    case "GetAllActiveAlarms":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAllActiveAlarms(int.Parse(Post.data["iOrgUnitID"])));

                    case "GetAreaActiveAlarms":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAreaActiveAlarms(int.Parse(Post.data["iAreaID"])));

                    case "GetAreaAlarmPoints":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAreaAlarmPoints(int.Parse(Post.data["iAreaID"])));

                    case "GetAllAlarmPoints":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAllAlarmPoints(int.Parse(Post.data["iOrgUnitID"])));

                    case "AcknowledgeAlarms":
                        AcknowledgeAlarmsRequest AcknowledgeAlarmsRequest = new AcknowledgeAlarmsRequest();
                        // There is no empty check here, unlike the keyholder access-group list: an
                        // empty aiAlarmIDs value splits into one empty element and int.Parse
                        // throws, so at least one ID is required.
                        String[] AcknowledgeAlarmsRequest_ = Post.data["aiAlarmIDs"].Split(',');
                        AcknowledgeAlarmsRequest.aiAlarmIDs = Array.ConvertAll<string, int>(AcknowledgeAlarmsRequest_, int.Parse);
                        AcknowledgeAlarmsRequest.strAcknowledgerComment = Post.data["strAcknowledgerComment"];

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.AcknowledgeAlarms(AcknowledgeAlarmsRequest));

                    case "GetAlarmPointActiveAlarms":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAlarmPointActiveAlarms(int.Parse(Post.data["iAlarmPointID"])));

                    case "GetAlarmConditionMessage":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAlarmConditionMessage(int.Parse(Post.data["iAlarmConditionType"])));
                    case "GetAlarmConditions":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAlarmConditions());
                    case "CreateAccessEventSubscription":
         

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.CreateAccessEventSubscription((AccessEventSubscriptionRequest)fastJSON.JSON.Instance.ToObject(Post.data["request"], typeof(AccessEventSubscriptionRequest))));
                    case "CreateKeyholderChangeSubscription":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.CreateKeyholderChangeSubscription((KeyholderChangeSubscriptionRequest)fastJSON.JSON.Instance.ToObject(Post.data["request"], typeof(KeyholderChangeSubscriptionRequest))));
                    case "CreateAlarmEventSubscription":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.CreateAlarmEventSubscription((AlarmEventSubscriptionRequest)fastJSON.JSON.Instance.ToObject(Post.data["request"], typeof(AlarmEventSubscriptionRequest))));
                    case "CancelEventSubscription":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.CancelEventSubscription(int.Parse(Post.data["iSubscriptionID"])));
                    case "GetAccessEvents":

                        AccessEventsRequest AER = new AccessEventsRequest();
                        AER.iOrgUnitID = Convert.ToInt32(Post.data["iOrgUnitID"]);
                        // The event-type value is fixed at 15 and is not read from the request.
                        AER.iEventTypes = 15;

                        // Times use six comma-separated parts, day,month,year,hour,minute,second;
                        // for example, 1,2,2020,13,45,0 becomes 2020-02-01 13:45:00. The resulting
                        // DateTime has unspecified kind, so the values are passed as given, with
                        // no conversion to UTC.
                        String[] StartUTC = Post.data["dtStartTimeUTC"].Split(',');
                        AER.dtStartTimeUTC = new DateTime(Convert.ToInt32(StartUTC[2]), Convert.ToInt32(StartUTC[1]), Convert.ToInt32(StartUTC[0]), Convert.ToInt32(StartUTC[3]), Convert.ToInt32(StartUTC[4]), Convert.ToInt32(StartUTC[5]));

                        String[] EndTimeUTC = Post.data["dtEndTimeUTC"].Split(',');
                        AER.dtEndTimeUTC = new DateTime(Convert.ToInt32(EndTimeUTC[2]), Convert.ToInt32(EndTimeUTC[1]), Convert.ToInt32(EndTimeUTC[0]), Convert.ToInt32(EndTimeUTC[3]), Convert.ToInt32(EndTimeUTC[4]), Convert.ToInt32(EndTimeUTC[5]));

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAccessEvents(AER));

                    case "GetAccessEventsNext":
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetAccessEventsNext());

                    case "FireTestEvent":

                        ekaProxy.FireTestEvent(int.Parse(Post.data["iUserData"]));
                        // The proxy call has no result to serialize, so the literal text null is
                        // returned, which reads as JSON null.
                        return ("null");

                    case "LogUserEvent":


                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.LogUserEvent((UserEvent)fastJSON.JSON.Instance.ToObject(Post.data["request"], typeof(UserEvent))));
                    case "DoDoorAction":

                        DoorActionRequest DoDoorActionRequest = new DoorActionRequest();
                        // The DoorAction form value is the numeric enum value, cast without a
                        // range check, so any integer reaches the service.
                        DoDoorActionRequest.eDoorAction = (DoorAction)Convert.ToInt32(Post.data["DoorAction"]);
                        DoDoorActionRequest.iDoorID = Convert.ToInt32(Post.data["iDoorID"]);
                        DoDoorActionRequest.iUnlockTimeMins = Convert.ToInt32(Post.data["iUnlockTimeMins"]);

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.DoDoorAction(DoDoorActionRequest));

                    case "DoAreaAction":


                        AreaActionRequest DoAreaActionRequest = new AreaActionRequest();
                        // Same numeric cast as the door action, applied to AreaAction.
                        DoAreaActionRequest.eAreaAction = (AreaAction)Convert.ToInt32(Post.data["AreaAction"]);
                        DoAreaActionRequest.iAreaID = Convert.ToInt32(Post.data["iAreaID"]);
                        DoAreaActionRequest.iUnlockTimeMins = Convert.ToInt32(Post.data["iUnlockTimeMins"]);

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.DoAreaAction(DoAreaActionRequest));


                    case "SetOutputState":


                        OutputStateRequest OutputStateRequest = new OutputStateRequest();
                        // Output IDs use the same comma list as AcknowledgeAlarms, also with no
                        // empty check.
                        String[] OutputStateRequest_ = Post.data["aiOutputIDs"].Split(',');
                        OutputStateRequest.aiOutputIDs = Array.ConvertAll<string, int>(OutputStateRequest_, int.Parse);
                        OutputStateRequest.iOrgUnitID = int.Parse(Post.data["iOrgUnitID"]);
                        OutputStateRequest.bState = Convert.ToBoolean(Post.data["bState"]);

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.SetOutputState(OutputStateRequest));
                    case "Connect":

                        // Service-level connect call made through the existing proxy, separate
                        // from PacMan.Connect; it needs ekaProxy to exist already.
                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.Connect(int.Parse(Post.data["iUserData"])));

                    case "Disconnect":
                        // Calls the proxy directly, so ekaProxy keeps its reference and no
                        // event-log entry is written, unlike PacMan.Disconnect.
                        ekaProxy.Disconnect();
                        return ("OK");

                    case "GetServerEKAVersion":

                        return fastJSON.JSON.Instance.ToJSON(ekaProxy.GetServerEKAVersion());

                    case "Restart":


                        EventLog.WriteEntry("PacProxyService", "WELTALIA requested restart", EventLogEntryType.Warning);
                        // Environment.Exit ends the process with code 1 and does not return, so
                        // the return below is never reached and this action produces no reply
                        // value.
                        Environment.Exit(1);


                        return ("0");
                    default:

                        // Action names are matched exactly and case-sensitively by the switch.
                        return ("ERROR: Unknown action");

                }
            }       
        }
    }
