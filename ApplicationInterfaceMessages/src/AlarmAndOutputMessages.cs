/*
 * Plain message classes for the alarm, output, user event, issue code and keyholder PIN
 * operations. Every class is exposed to COM with an AutoDual class interface and given a fixed XML
 * root namespace for XML serialization. They hold only public fields, which callers read and write
 * directly; the methods either store a caller's array or set fields in constructors. Larger
 * messages nest smaller ones: AlarmList and AlarmStateChange carry AlarmDetail, and
 * OutputStateList carries OutputState, which carries OutputStateInfo. AutoDual builds the COM
 * interface from the public members, so adding, removing or reordering them changes that interface
 * for COM clients.
 */
namespace ApplicationInterfaceMessages
{

	// Alarm point list messages

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class AlarmPointList
	{
		public int iAreaID;
		public int iOrgUnitID;
		/// <summary>
		/// XmlSerializer writes no element for a null array, so a receiver may get null rather than
		/// an empty array when there are no items.
		/// </summary>
		public AlarmPointListItem[] aAlarmPointItems;
	}


	/// <summary>
	/// Carries only alarm IDs; GetActiveAlarmDetail takes one such ID at a time and returns the
	/// matching AlarmDetail.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class AlarmIDList
	{
		public int iAreaID;
		public int iOrgUnitID;
		public int[] aAlarmIDs;
	}
	
	// Alarm detail messages

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class AlarmDetail
	{
		// Alarm state
		public enum AlarmState
		{
			/// <summary>
			/// These have no explicit values, so they are numbered 0 to 3 in this order. A new
			/// AlarmDetail therefore starts as ActiveUnacknowledged, and reordering the members
			/// changes the numbers COM clients see.
			/// </summary>
			ActiveUnacknowledged,
			ActiveAcknowledged,
			RestoredUnacknowledged,
			RestoredAcknowledged
		};

		/// <summary>
		/// iAlarmID is the kind of ID taken by GetActiveAlarmDetail and listed in
		/// AcknowledgeAlarmsRequest, while iAlarmPointID is the one GetAlarmPointActiveAlarms and
		/// AlarmList use.
		/// </summary>
		public int iAlarmID;
		public int iAlarmPointID;
		public string strAlarmPointName;	// name of the Alarm Point
		/// <summary>
		/// Its type and name match the entries of AlarmPointTypeInfo.aiAlarmConditionTypes and the
		/// argument of GetAlarmConditionMessage.
		/// </summary>
		public int iAlarmConditionType;			// nature of alarm
		public string strAlarmConditionType;	// name of the alarm type
		public AlarmState eAlarmState;	
		public int iAreaID;			// Area the Alarm Point is in
		public int iOrgUnitID;		// Org unit the Alarm Point is in
		public int iPriority;		// alarm priority
		/// <summary>
		/// These DateTime fields are not nullable, so one that was never set holds
		/// DateTime.MinValue, and XML serialization still writes it out.
		/// </summary>
		public System.DateTime dtActive;	// date and time of activation
		public System.DateTime dtAcknowledged;	// date and time the alarm was acknowledged
		public System.DateTime dtRestored;	// date and time the alarm restored
		/// <summary>
		/// DateTime stores no offset of its own, so this minute count is the only field here that
		/// relates the three timestamps to UTC.
		/// </summary>
		public int iUTCOffsetMins;	// this alarm's UTC offset
		public string strAckComment;// comments entered by the acknowledger
	}


	/// <summary>
	/// iAlarmPointID is given once for the whole list, and each AlarmDetail also carries its own
	/// iAlarmPointID.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	public class AlarmList	// Alarm list for a log
	{
		public int iAlarmPointID;
		public AlarmDetail[] aAlarmDetails;
	}



	// Subscribe to detailed alarm events messages

	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	public class AlarmEventSubscriptionRequest
	{
		/// <summary>
		/// Both filter arrays stay null until they are set; this class puts no rule on how area IDs
		/// and alarm point IDs combine.
		/// </summary>
		public int iOrgUnitID;
		public int[] aiAreaIDs;
		public int[] aiAlarmPointIDs;

		/// <summary>
		/// Stores the caller's array itself, not a copy, so changes made to its elements before
		/// sending show up in the request; passing null sets the field to null.
		/// </summary>
		public void SetAreaIDs (ref int[] aiIDs)
		{
			aiAreaIDs = aiIDs;
		}

		public void SetAlarmPointIDs (ref int[] aiIDs)
		{
			aiAlarmPointIDs = aiIDs;
		}

	}

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class AlarmStateChange
	{
		/// <summary>
		/// Matches the iSubscriptionID parameter of CancelEventSubscription; when a client has
		/// several subscriptions open, this ID tells the callback which one queued the event.
		/// </summary>
		public int iSubscriptionID; // Subscription that this event was queued to
		public AlarmDetail Detail;
	}

	// Get alarm condition table message

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class AlarmPointTypeInfo
	{
		/// <summary>
		/// eAlarmPointType uses the enum nested in AlarmPointListItem. The two arrays are separate
		/// fields, and any pairing of codes and names by index is left to whoever fills them.
		/// </summary>
		public AlarmPointListItem.AlarmPointType eAlarmPointType;
		public int[] aiAlarmConditionTypes;
		public string[] astrAlarmConditionTypes;
	}


	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class AlarmConditionTable
	{
		/// <summary>
		/// This count is stored apart from the array and is not updated when the array changes; a
		/// table with 3 entries reports 3 only if the sender set it.
		/// </summary>
		public int iNumAlarmPointTypes;
		public AlarmPointTypeInfo[] aAlarmPointTypeInfo;
	}
	
	

	// Acknowledge alarms message

	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	public class AcknowledgeAlarmsRequest
	{

		public int[] aiAlarmIDs;
		public string strAcknowledgerComment;

		/// <summary>
		/// Stores the given array itself, not a copy; every alarm ID in it shares the single
		/// strAcknowledgerComment.
		/// </summary>
		public void SetAlarmIDs (ref int[] aiIDs)
		{
			aiAlarmIDs = aiIDs;
		}
	}

	// Outputs

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class OutputListItem
	{
		public int iOutputID;
		public string strOutputName;
	}

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class OutputList
	{
		public int iOrgUnitID;
		public OutputListItem[] aOutputs;
	}

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class OutputStateInfo
	{
		/// <summary>
		/// Unknown is pinned to 0 and the other members count on from it, so Pulsed is 1 and
		/// Latched is 4. A fresh OutputStateInfo therefore reads Unknown.
		/// </summary>
		public enum OS_ControllerOutputType
		{
			Unknown = 0,
			Pulsed,
			Momentary,
			SetReset,
			Latched,
		}
		
		public enum OS_InputOutputState
		{
			Unknown = 0,
			On,
			Off,
			OpenTamper,
			ShortTamper
		}
		
		/// <summary>
		/// Here 0 is LocalSounder, not an unknown value, so an OutputStateInfo whose eFunction was
		/// never set reads as LocalSounder.
		/// </summary>
		public enum OS_AreaOutputFunction
		{
			LocalSounder = 0,
			SensorReset,
			Manual,
			AreaArmStatus
		}

		public OS_ControllerOutputType eOutputType;
		public OS_InputOutputState eState;
		public OS_AreaOutputFunction eFunction;
	};

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class OutputState
	{

		public int iOutputID;
		public string strOutputName;
		/// <summary>
		/// This is a reference that starts as null, so readers of an OutputState must allow for a
		/// missing OutputStateInfo.
		/// </summary>
		public OutputStateInfo state;
	}

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class OutputStateList
	{
		public int iOrgUnitID;
		public OutputState[] aOutputStates;
	}
	
	
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	public class OutputStateRequest
	{
		public int iOrgUnitID;
		public int[] aiOutputIDs;
		/// <summary>
		/// One bState applies to every ID in aiOutputIDs; putting outputs into different states
		/// takes separate requests.
		/// </summary>
		public bool bState;

		public void SetOutputIDs (ref int[] IDs)
		{
			aiOutputIDs = IDs;
		}
	}

	// User events

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	public class UserEvent
	{
		public int iOrgUnitID; // Reference for user events
		public string strEventText;
		public System.DateTime dtLocalTime;
		public int iUTCOffsetMins;
	}
	
	
	
	
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	public class GetIssueCodeRequest
	{

		public int iKeyholderID;
		public string strKeyCode;
		public bool bLock;

		/// <summary>
		/// The two-argument form always leaves bLock false; use the three-argument form to set
		/// bLock.
		/// </summary>
		public GetIssueCodeRequest (int ID, string keyCode)
		{
			strKeyCode = keyCode;
			iKeyholderID = ID;
			bLock = false;
		}

		public GetIssueCodeRequest (int ID, string keyCode, bool b)
		{
			strKeyCode = keyCode;
			iKeyholderID = ID;
			bLock = b;
		}

		/// <summary>
		/// XmlSerializer needs this parameterless constructor to create the object; it leaves
		/// iKeyholderID at 0 and strKeyCode null.
		/// </summary>
		public GetIssueCodeRequest()
		{
			bLock = false;
		}
	}
	[System.Runtime.InteropServices.ClassInterfaceAttribute (System.Runtime.InteropServices.ClassInterfaceType.AutoDual) ]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.valvitix.com/GenX/ApplicationInterface/2012/03")]
	public class GetKeyholderPINRequest
	{
		public int iKeyholderID;
		public bool bLock;

		public GetKeyholderPINRequest ()
		{
			iKeyholderID = 0;
			bLock = false;
		}

		/// <summary>
		/// bIfLock defaults to false, so GetKeyholderPINRequest(5) gives iKeyholderID 5 and bLock
		/// false; C# fills in the default at the calling site.
		/// </summary>
		public GetKeyholderPINRequest (int keyholderID, bool bIfLock = false)
		{
			iKeyholderID = keyholderID;
			bLock = bIfLock;
		}
	}
}
