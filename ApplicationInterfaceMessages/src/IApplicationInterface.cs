/*
 * Defines the duplex WCF contract an application uses against the Access Control Engine, together
 * with the fault data and action enums it refers to. A client opens a session and calls
 * IApplicationInterface operations for org units, areas, doors, keyholders, profiles, alarms,
 * outputs and events. It receives pushed notifications through IApplicationInterfaceCallback on
 * the same channel. Operations that declare a FaultContract can return errors as PACFaultData
 * faults. Disconnect is terminating, so it ends the session. Event subscriptions are created and
 * cancelled through the contract, and alarm callbacks carry the subscription ID.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ApplicationInterfaceMessages;
using System.Runtime.Serialization;

namespace ApplicationInterfaceMessages
{
	/// <summary>
	/// Only the four DataMember properties are serialized. When an operation lists this type in its
	/// FaultContract and the service throws FaultException&lt;PACFaultData&gt;, the client can
	/// catch it as that typed fault.
	/// </summary>
	[DataContract(Namespace = "http://www.valvitix.com/GenX/ApplicationInterface/2012/03")]
	// This data is returned to an application that generates an exception on the Access Control Engine.
	// For security, no potentially sensitive information such as stack traces etc. are sent back from the server.
	public class PACFaultData
	{
		[DataMember]
		public int ErrorNumber { get; set; }
		[DataMember]
		public string Parameters { get; set; }
		[DataMember]
		public string Source { get; set; }
		[DataMember]
		public string InnerExceptionMessage { get; set; }
	}

	/// <summary>
	/// The first four members line up by number with DoorAction's 0 to 3, while Arm and Disarm,
	/// numbered 4 and 5, exist only for areas.
	/// </summary>
	public enum AreaAction
	{
		UnlockDoors,
		LockDoors,
		BoltDoors,
		RestoreNormalAction,
		Arm,
		Disarm
	}

	public enum DoorAction
	{
		UnlockDoor,
		LockDoor,
		BoltDoor,
		RestoreNormalAction
	}

	/// <summary>
	/// The values are distinct bits, so they can be OR-ed together: ClockIn | AccessDenied is 9.
	/// Without a Flags attribute, such a combined value prints as the number 9.
	/// </summary>
	public enum EventTypes
	{
		ClockIn					= 0x01,
		ClockOut				= 0x02,
		AccessAuthorised		= 0x04,
		AccessDenied			= 0x08
	}

	/// <summary>
	/// SessionMode.Required means the binding must support sessions, and the callback contract
	/// means it must be duplex; the service reaches the client back through the channel the client
	/// opened.
	/// </summary>
	[ServiceContract(Namespace="http://www.valvitix.com/GenX/ApplicationInterface/2012/03",
	                 Name="IApplicationInterface",
	                 SessionMode=SessionMode.Required,
	                 CallbackContract=typeof(IApplicationInterfaceCallback))]
	public interface IApplicationInterface
	{
		// Protocol level support messages

		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		bool IsProtocolLevelSupported(int iLevel);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		OrgUnitList GetOrgUnits();
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		KeyholderCategoryList GetKeyholderCategories(int iOrgUnitID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AccessGroupList GetAccessGroups(AccessGroupsRequest request);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AreaList GetAreas(int iOrgUnitID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AreaState GetAreaStatus(int iOrgUnitID, int iAreaID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AreaStateList GetAllAreaStatuses(int iOrgUnitID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		DoorList GetDoors(int iOrgUnitID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		DoorState GetDoorStatus(int iOrgUnitID, int iDoorID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		DoorStateList GetAllDoorStatusesByOrgUnit(int iOrgUnitID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		DoorStateList GetAllDoorStatusesByArea(int iOrgUnitID, int iAreaID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		TAReaderList GetTAReaders(int iOrgUnitID);	// Time and Attendance readers
		// Keyholder info
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		KeyholderList FindKeyholder(FindKeyholderRequest request);
		

		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		TimeProfileIDList GetTimeProfiles(int iOrgUnitID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		HolidayProfileIDList GetHolidayProfiles(int iOrgUnitID);



		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		KeyholderExtraInfoDefinitions GetKeyholderExtraInfoDefinitions(int iOrgUnitID);

		//			EXPLORER App ONLY MESSAGES
		

		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		OutputList GetEnabledOutputs(int iOrgUnitID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		OutputState GetOutputStatus(int iOrgUnitID, int iOutputID);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		OutputStateList GetAllOutputStatuses(int iOrgUnitID);
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		KeyholderDetails GetKeyholderDetails(GetKeyholderDetailsRequest request);

		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		TokenFormatList GetTokenFormatDetails();
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int ReleaseKeyholderLock(int iKeyholderID);
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int ModifyKeyholder(KeyholderDetails request);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int DeleteKeyholder(int iKeyholderID);
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		KeyholderExtraInfo GetKeyholderExtraInfo(GetKeyholderDetailsRequest request);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int ModifyKeyholderExtraInfo(KeyholderExtraInfo request);
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int GetIssueCode(GetIssueCodeRequest request);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int UpdateIssueCode(int iKeyHolderID, string KeyCode, int iNewIssueCode);

		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		string GetKeyholderPIN(GetKeyholderPINRequest request);
		/// <summary>
		/// This operation returns void but is not one-way, so the client still waits for the reply
		/// and can receive a PACFaultData fault.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		void SetKeyholderPIN(int iKeyholderID, string PIN);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		void ClearKeyholderPIN(int iKeyholderID);
		
		// Access groups

		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AccessGroupDetails GetAccessGroupDetails(GetAccessGroupDetailsRequest request);
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int ReleaseAccessGroupLock(int iAccessGroupID);
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int ModifyAccessGroup(AccessGroupDetails request);
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int DeleteAccessGroup(int iAccessGroupID);
		

		// Time profiles

		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		WeeklyTimeProfileDetails GetWeeklyTimeProfileDetails(GetTimeProfileDetailsRequest request);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		DailyTimeProfileDetails GetDailyTimeProfileDetails(GetTimeProfileDetailsRequest request);
		
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int ReleaseTimeProfileLock(int iTimeProfileID);
		
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int ModifyWeeklyTimeProfile(WeeklyTimeProfileDetails request);
		

		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int ModifyDailyTimeProfile(DailyTimeProfileDetails request);
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int DeleteTimeProfile(int iTimeProfileID);
		


		//			MESSAGES FOR ALARM HANDLING

		// List alarm points per area
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AlarmPointList GetAreaAlarmPoints (int iAreaID);

		/// <summary>
		/// This takes an org unit ID where GetAreaAlarmPoints takes an area ID; both answer with
		/// the same AlarmPointList shape, which carries both IDs.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AlarmPointList GetAllAlarmPoints (int iOrgUnitID);
		
		// List alarms in alarm log per area
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AlarmIDList GetAreaActiveAlarms (int iAreaID);

		// list all alarms in all logs in all areas in this org unit
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AlarmIDList GetAllActiveAlarms (int iOrgUnitID);
		
		// get the detail of an alarm
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AlarmDetail GetActiveAlarmDetail (int iAlarmID);

		// list all the alarms in an alarm log
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AlarmList GetAlarmPointActiveAlarms (int iAlarmPointID);

		// get an alarm condition message
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		string GetAlarmConditionMessage (int iAlarmConditionType);

		// get the alarm conditions
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AlarmConditionTable GetAlarmConditions();

		// Acknowledge alarms
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int AcknowledgeAlarms (AcknowledgeAlarmsRequest request);



		// EVENT RELATED MESSAGES

		// Create subscription request
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int CreateAccessEventSubscription(AccessEventSubscriptionRequest request);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int CreateKeyholderChangeSubscription(KeyholderChangeSubscriptionRequest request);
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int CreateAlarmEventSubscription(AlarmEventSubscriptionRequest request);

		/// <summary>
		/// Takes the same kind of iSubscriptionID that AlarmStateChange messages carry.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int CancelEventSubscription(int iSubscriptionID);

		

		// Read an access log
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AccessEventList GetAccessEvents(AccessEventsRequest request);
		/// <summary>
		/// It takes no request, so any position it resumes from has to come from state kept in the
		/// session.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		AccessEventList GetAccessEventsNext();
		
		/// <summary>
		/// Unlike most operations here, this one declares no FaultContract, so PACFaultData is not
		/// part of its contract.
		/// </summary>
		[OperationContract]
		void FireTestEvent (int iUserData);


		// EXPLORER SPECIFIC MESSAGES

		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int DoDoorAction(DoorActionRequest request);
		
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int DoAreaAction(AreaActionRequest request);


		// Set o/p state
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int SetOutputState(OutputStateRequest request);


		//User events

		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int LogUserEvent(UserEvent request);
		
		// STANDARD CONNECTION DEFINITION
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int Connect(int iUserData);
		
		/// <summary>
		/// No operation sets IsInitiating to false, so the contract itself does not force Connect
		/// or ConnectUser to come before other calls.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(PACFaultData))]
		int ConnectUser(string userName, string password);
		
		/// <summary>
		/// The session closes once the reply is sent, so no further calls can go through this
		/// channel afterwards; this operation also declares no FaultContract.
		/// </summary>
		[OperationContract(IsTerminating = true)]
		int Disconnect();


		/// <summary>
		/// Like FireTestEvent and Disconnect, this operation has no FaultContract.
		/// </summary>
		[OperationContract]
		ServerEKAVersion GetServerEKAVersion();

	}

	/// <summary>
	/// The client implements this interface. Every member is one-way, so the service does not wait
	/// for the client to handle a notification.
	/// </summary>
	[ServiceContract(Namespace="http://www.valvitix.com/GenX/ApplicationInterface/2012/03", Name="IApplicationInterfaceCallback")]
	public interface IApplicationInterfaceCallback
	{
		[OperationContract(IsOneWay = true)]
		void KeyHolderChangeEvent(KeyholderChange oKeyholderChange);
		
		[OperationContract(IsOneWay = true)]
		void AccessEvent(KeyholderAccess oKeyholderAccess);
		
		[OperationContract(IsOneWay = true)]
		void AlarmEvent(AlarmStateChange oAlarmStateChange);
		
		[OperationContract(IsOneWay = true)]
		void ShutdownEvent();
		
		/// <summary>
		/// Being one-way, this call has no reply; the fault details arrive as an ordinary
		/// PACFaultData argument.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void SignalFault(PACFaultData faultData);

		[OperationContract(IsOneWay = true)]
		void TestEvent(int userData);

		[OperationContract(IsOneWay = true)]
		void HeartBeatEvent();
	}
}
