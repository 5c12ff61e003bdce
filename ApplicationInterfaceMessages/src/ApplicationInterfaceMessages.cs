using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace ApplicationInterfaceMessages
{
    /// <summary>
    /// An Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class OrgUnit
    {
        /// <summary>ID of this organisational unit</summary>
        public int iOrgUnitID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;
    }

    /// <summary>
    /// A list of Organisational Units.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class OrgUnitList
    {
        /// <summary>The Organisational Units</summary>
        public OrgUnit[] aOrgUnits;
    }

    /// <summary>
    /// A keyholder category.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderCategory
    {
        /// <summary>System ID of this Keyholder category.</summary>
        public int iCategoryID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;
    }

    /// <summary>
    /// A list of keyholder categories for a particular Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderCategoryList
    {
        /// <summary>Organisational Unit ID</summary>
        public int iOrgUnitID;
        /// <summary>The participating categories</summary>
        public KeyholderCategory[] aCategories;
    }

    /// <summary>
    /// A request for a list of access groups for a particular Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AccessGroupsRequest
    {
        /// <summary>ID of Organisational Unit containing the access groups</summary>
        public int iOrgUnitID;
        /// <summary><para>The pattern to search for when selecting access groups.</para>
        ///  <para>* = match any string</para>
        /// <para>? = match any single character</para></summary>
        public string strNamePattern;

        /// <summary>
        /// Parameterised constructor for this message.
        /// </summary>
        /// <param name="i">Organisational Unit ID</param>
        /// <param name="str">Name pattern</param>
        public AccessGroupsRequest(int i, string str)
        {
            // No validation is done here; an ID of zero or a null pattern is passed through to the
            // server as it is.
            iOrgUnitID = i;
            strNamePattern = str;
        }

        /// <summary>
        /// Default constructor for this message
        /// </summary>
        public AccessGroupsRequest() { }
    }

    /// <summary>
    /// An access group
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AccessGroup
    {
        /// <summary>ID of this access group.</summary>
        public int iAccessGroupID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;
    }

    /// <summary>
    /// A list of access groups for a particular Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AccessGroupList
    {
        /// <summary>Organisational Unit containing the access groups.</summary>
        public int iOrgUnitID;
        /// <summary>The participating access groups.</summary>
        public AccessGroup[] aAccessGroups;
    }

    /// <summary>
    /// An area.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class Area
    {
        /// <summary>ID of this area.</summary>
        public int iAreaID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;

        /// <summary>Child areas contained within this area.</summary>
        public Area[] aChildAreas;
    }

    /// <summary>
    /// A list of areas of an Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AreaList
    {
        /// <summary>ID of Organisational Unit containing the areas.</summary>
        public int iOrgUnitID;
        /// <summary>The participating areas.</summary>
        public Area[] aAreas;
    }

    /// <summary>
    /// An area state.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AreaStateInfo
    {
        /// <summary>
        /// Define individual armed mode options
        /// </summary>
        [Flags]
        public enum AS_AlarmStatus
        {
            /// <summary>Status is unknown.</summary>
            Unknown         = 0x00000000,
            /// <summary>Area is disarmed.</summary>
            Disarmed        = 0x00000001,
            /// <summary>Area is fully armed.</summary>
            FullArmed       = 0x00000002,
            /// <summary>Area alarms are stable, acknowledged.</summary>
            Acknowledged    = 0x00000004,
            /// <summary>Area alarms are stable, restored.</summary>
            Restored        = 0x00000008,

            /// <summary>Area is in alarm.</summary>
            InAlarm         = 0x00000010,
            /// <summary>Alarms are silenced.</summary>
            Silenced        = 0x00000040,
            /// <summary>Area is armed in 'Stay Armed' mode.</summary>
            StayArmed	    = 0x00000080,

            /// <summary>Alarm sounding</summary>
            AreaSounding    = 0x00000100,
            /// <summary>Area is bypassed.</summary>
            Bypassed        = 0x00000200,
            /// <summary>Area is locked to be bypassed repeatedly.</summary>
            BypassedOnce    = 0x00000400,
            /// <summary>Area is in lost state.</summary>
            Lost            = 0x00000800
        };

        /// <summary>
        /// Define arming options
        /// </summary>
        public enum AS_ArmMode
        {
            /// <summary>Normal</summary>
            Normal      = 0x00,
            /// <summary>Bypass normal alarm points for one alarm</summary>
            BypassOnce  = 0x01,
            /// <summary>Bypass normal alarm points for all alarms until disarmed</summary>
            BypassAlways = 0x02
        };

        /// <summary>
        /// Current alarm system state (may be several bits)
        /// </summary>
        public int iState;
        /// <summary>
        /// Arm mode option (1)
        /// </summary>
        public AS_ArmMode eMode;
        /// <summary>
        /// Arm mode option (2)
        /// </summary>
        public int iAlarmAreaStatus;
    }

    /// <summary>
    /// The current status of an area.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AreaState
    {
        /// <summary>ID of this area.</summary>
        public int iAreaID;
        /// <summary>ID of parent area. 0 if this area is not nested within another area.</summary>
        public int iParentAreaID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;
        /// <summary>The status.</summary>
        public AreaStateInfo status;
    };

    /// <summary>
    /// The current status of a list of areas.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AreaStateList
    {
        /// <summary>Organisational Unit containing the areas.</summary>
        public int iOrgUnitID;
        /// <summary>The participating areas.</summary>
        public AreaState[] aAreaStates;
    }

    /// <summary>
    /// A door.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class Door
    {
        /// <summary>ID of this door.</summary>
        public int iDoorID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;
    }

    /// <summary>
    /// A list of doors of an Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class DoorList
    {
        /// <summary>ID of Organisational Unit containing the doors.</summary>
        public int iOrgUnitID;
        /// <summary>The participating doors.</summary>
        public Door[] aDoors;
    }

    /// <summary>
    /// The current status of a door.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class DoorStateInfo
    {
        /// <summary>
        /// Access state options
        /// </summary>
        public enum DS_AccessState
        {
            /// <summary>No access state</summary>
            None            = 0x0000,
            /// <summary>Request to exit in progress</summary>
            Rte             = 0x1000,
            /// <summary>Access authorised</summary>
            Authorised      = 0x2000,
            /// <summary>Access denied</summary>
            Denied          = 0x3000,
            /// <summary>Mask used for all access state options</summary>
            Mask            = 0xF000	
        };

        /// <summary>
        /// Controller reported door state
        /// </summary>
        public enum DS_ControllerDoorState
        {
            /// <summary>Unknown controller state</summary>
            Unknown         = 0x00000,
            /// <summary>Door locked, not controlled via GenX</summary>
            Locked          = 0x10000,
            /// <summary>Door unlocked, not controlled via GenX</summary>
            Unlocked	    = 0x20000,
            /// <summary>Mask used for all controller state options</summary>
            Mask            = 0xF0000
        };

        /// <summary>
        /// Door state options
        /// </summary>
        public enum DS_DoorState
        {
            /// <summary>Normal</summary>
            Normal              = 0x0000,
            /// <summary>Unlocked by keyholder</summary>
            KeyholderUnlocked   = 0x0100,
            /// <summary>Forced</summary>
            Forced              = 0x0200,
            /// <summary>Left Open</summary>
            LeftOpen            = 0x0400,
            /// <summary>Mask used for all door state options</summary>
            Mask                = 0x0F00
        };

        /// <summary>
        /// Door mode options (this isn't a bitmask as the previous three are).
        /// These express the modes known to GenX; they do not include dead bolted doors, which are a mode of the lock.
        /// </summary>
		public enum DS_Modes
		{
			/// <summary>Unknown state</summary>
            Unknown			    = 0x000,
            /// <summary>Door is unlocked</summary>
            Unlocked			= 0x010,
            /// <summary>Door is first key open</summary>
            FirstKeyOpen		= 0x020,
            /// <summary>Door is secured</summary>
            Secured             = 0x030,
            /// <summary>Door is bolted, not dead bolted</summary>
            Bolted              = 0x040,
            /// <summary>Door is dead bolted</summary>
            DeadBolted          = 0x050,
            /// <summary>Door is in lockdown, denying access.</summary>
            Denied_Lockdown     = 0x060,
            /// <summary>Door is alarmed, e.g. forced.</summary>
            Alarmed             = 0x070,
            /// <summary>Mask used for all mode options</summary>
            Mask                = 0x0F0
		};

        /// <summary>
        /// Door mode options (bitmask)
        /// </summary>
        public enum DS_ModeOptions
        {
            /// <summary>No options</summary> 
            None            = 0x00,
            /// <summary>Remote controlled by command</summary>
            Remote          = 0x01,
            /// <summary>Automatically controlled by area</summary>
            Automatic       = 0x02,
            /// <summary>Mask covering all mode options</summary>
            Mask            = 0x0F
        };

        /// <summary>
        /// The controller unlock reasons
        /// </summary>
        public int iControllerDoorState;
        /// <summary>
        /// The current access state
        /// </summary>
        public int iAccessState;
        /// <summary>
        /// The lock mode
        /// </summary>
        public DS_Modes eMode;
        /// <summary>
        /// The lock mode options
        /// </summary>
        public DS_ModeOptions eModeOptions;
        /// <summary>
        /// The current door state
        /// </summary>
        public int iState;
    }

    /// <summary>
    /// The current status of a door.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class DoorState
    {
        /// <summary>ID of this door.</summary>
        public int iDoorID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>The status.</summary>
        public DoorStateInfo status;
    }

    /// <summary>
    /// The current status of a list of doors.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class DoorStateList
    {
        /// <summary>Organisational Unit containing the doors.</summary>
        public int iOrgUnitID;
        /// <summary>The participating doors.</summary>
        public DoorState[] aDoorStates;
    }

    /// <summary>
    /// A TimeAndAccess system reader.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class Reader { 
        /// <summary>ID of this reader.</summary>
        public int iTAReaderID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;
        /// <summary>The type of reader.</summary>
        public TAReaderType eTAReaderType;
    }
    
    /// <summary>
    /// A list of readers of an Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class TAReaderList
    {
        /// <summary>ID of Organisational Unit containing the readers.</summary>
        public int iOrgUnitID;
        /// <summary>The participating readers.</summary>
        public Reader[] aReaders;
    }

    /// <summary>
    /// A request for a list of keyholders for a particular Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class FindKeyholderRequest
    {
        /// <summary>ID of Organisational Unit containing the keyholders</summary>
        public int iOrgUnitID;
        /// <summary><para>The pattern to search for when selecting keyholders by last name.</para>
        ///  <para>* = match any string</para>
        /// <para>? = match any single character</para></summary>
        public string strLastName;
        /// <summary>First name to look for</summary>
        public string strFirstName;
        /// <summary>Select keyholders contained in this category</summary>
        public int iKeyholderCategoryID;
        /// <summary>Select keyholders containing this keycode (exact match)</summary>
        public string strKeycode;

        /// <summary>
        /// Parameterised constructor for this message.
        /// </summary>
        /// <param name="i">Organisational Unit ID</param>
        /// <param name="str">Last name pattern</param>
        public FindKeyholderRequest(int i, string str)
        {
            // The other search criteria keep their defaults, so category ID is 0 and first name
            // and keycode are null unless the caller sets them afterwards.
            iOrgUnitID = i;
            strLastName = str;
        }

        /// <summary>
        /// Default constructor for this message
        /// </summary>
        public FindKeyholderRequest() { }
    }

    /// <summary>
    /// A list of matching keyholders.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderList
    {
        /// <summary>List of matching keyholders</summary>
        public int[]  aiKeyholderIDs;
    }

    /// <summary>
    /// A request for details of a keyholder.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class GetKeyholderDetailsRequest
    {
        /// <summary>ID of Organisational Unit which the keyholder belongs to</summary>
        public int iOrgUnitID;
        /// <summary>Keyholder ID</summary>
        public int iKeyholderID;
        /// <summary>Whether to lock the keyholder.</summary>
        public bool bLock;

        /// <summary>
        /// Parameterised constructor for this message.
        /// </summary>
        /// <param name="iOrgUnit">Organisational Unit ID</param>
        /// <param name="ID">Keyholder ID</param>
        public GetKeyholderDetailsRequest(int iOrgUnit, int ID)
        {
            iOrgUnitID = iOrgUnit;
            iKeyholderID = ID;
            // Setting bLock explicitly makes a plain lookup non-locking regardless of which
            // constructor is used.
            bLock = false;
        }

        /// <summary>
        /// Parameterised constructor for this message.
        /// </summary>
        /// <param name="iOrgUnit">Organisational Unit ID</param>
        /// <param name="ID">Keyholder ID</param>
        /// <param name="b">Lock Keyholder?</param>
        public GetKeyholderDetailsRequest(int iOrgUnit, int ID, bool b)
        {
            iOrgUnitID = iOrgUnit;
            iKeyholderID = ID;
            // Passing true asks the server to lock the keyholder as well as return its details.
            bLock = b;
        }

        /// <summary>
        /// Default constructor for this message
        /// </summary>
        public GetKeyholderDetailsRequest()
        {
            // The parameterless constructor, which XmlSerializer needs in order to deserialize,
            // also defaults to not locking.
            bLock = false;
        }
    }

    /// <summary>
    /// A keyholder Keycode.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyCode
    {
        /// <summary>The ID of the token format to associate the keycode with.</summary>
        public int iTokenFormatID;
        /// <summary>
        /// The keycode is kept as a string so the format named by iTokenFormatID decides how it is
        /// read; a search by keycode elsewhere uses exact matching.
        /// </summary>
        public string strKeycode;
    }

    /// <summary>
    /// The details of a Keyholder. Note that strLastName, dtStartDateTime and dtEndDateTime must NOT be empty strings if used in any message as parameters.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderDetails
    {
        /// <summary>Keyholder ID</summary>
        public int      iKeyholderID;             
        /// <summary>Organisational Unit ID</summary>
        public int      iOrgUnitID;
        /// <summary>Last name - Must not be empty.</summary>
        public string   strLastName;
        public string   strFirstName;
        public string   strInitials;
        public string   strTitle;
        /// <summary>
        /// Each keycode carries its own token format ID, so one keyholder can hold codes in several
        /// formats.
        /// </summary>
        public KeyCode [] arrKeyCodes;
        /// <summary>Start date and time.</summary> 
        public DateTime dtStartDateTime;
        /// <summary>End date and time.</summary> 
        public DateTime dtEndDateTime;
        public string   strEmployeeNumber;
        public string   strEmail;
        public DateTime dtDateOfBirth;
        public string   strWorkTelephone;
        public string   strHomeTelephone;
        public string   strMobileTelephone;

        /// <summary>Keyholder category ID.</summary>            
        public int iKeyholderCategoryID;
        /// <summary>Array of IDs of access groups for this keyholder.</summary>
        public int[] aAccessGroups;

        /// <summary>
        /// Default constructor for this type.
        /// </summary>
        public KeyholderDetails()
        {
            // The empty-string default keeps strLastName non-null for serialization, but the
            // type's own rule says it must not be empty when sent as a parameter, so callers have
            // to overwrite it before use.
            strLastName = "";
            // DateTime.MinValue stands for "not set" here; XmlSerializer still writes it as a real
            // date, so the receiver sees the earliest representable value rather than an absent
            // element.
            dtStartDateTime = DateTime.MinValue;
            dtEndDateTime = DateTime.MinValue;
            // Date of birth shares the same MinValue default, so a keyholder with no known birth
            // date serializes with the earliest representable date.
            dtDateOfBirth = DateTime.MinValue;
            // Zero is also the default an int field gets anyway; setting it explicitly keeps the
            // constructor's intent visible alongside the other defaults.
            iOrgUnitID = 0;
            iKeyholderCategoryID = 0;
        }

        /// <summary>
        /// Set the keycodes.
        /// </summary>
        /// <param name="arrCodes">A list of keycodes</param>
        public void SetKeyCodes(ref KeyCode[] arrCodes)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this message; passing null leaves the keycode list absent
            // from the XML.
            arrKeyCodes = arrCodes;
        }

        /// <summary>
        /// Sets the Access Groups that this keyholder is a member of.
        /// </summary>
        /// <param name="aiGroups">List of access group IDs</param>
        public void SetAccessGroups(ref int[] aiGroups)
        {
            // The caller's array is stored as it is, not copied; a null array drops the access
            // groups element from the serialized message, which is not the same as an empty group
            // list.
            aAccessGroups = aiGroups;
        }
    }

    /// <summary>
    /// Token format.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class TokenFormat
    {
        /// <summary>
        /// Constants for reader types
        /// </summary>
        public enum ReaderType
        {
            /// <summary>
            /// Matching reader is a PAC format reader.
            /// </summary>
            PAC		= 1,
            /// <summary>
            /// Matching reader is a Wiegand format reader.
            /// </summary>
            Wiegand		= 2,
            /// <summary>
            /// Matching reader is a Magnetic stripe format reader.
            /// </summary>
            MagStripe	= 3,
            /// <summary>
            /// Matching reader is a PAC reader of unknown type.
            /// </summary>
            PACReader_Unknown		= 4
        };

        /// <summary>ID of this token format</summary>
        public int iTokenFormatID;
        /// <summary>Matching reader type</summary>
        public ReaderType eReaderType;
        /// <summary>Magnetic stripe 'track', not used.</summary> 
        public int iTrackID;
        /// <summary>The raw facility code.</summary>
        public int iFacilityCode;
        /// <summary>ID of access group associated with this format</summary>
        public int iFacilityAccessGroupID;
        /// <summary>Start of start of token number in input data, or 0 if not set</summary>
        public int iTokenStart;
        /// <summary>Length of start of token number in input data, or 0 if not set</summary>
        public int iTokenLength;
        /// <summary>Start of facility code in input data, or 0 if not set</summary>
        public int iFacilityStart;
        /// <summary>Length of facility code, or 0 if not set</summary>
        public int iFacilityLength;
        /// <summary>Start of issue number in input data, or 0 if not set</summary>
        public int iIssueStart;
        /// <summary>Length of issue number, or 0 if not set</summary>
        public int iIssueLength;
        /// <summary>Look ahead offset for issue number, not used.</summary>
        public int iIssueLookAheadOffset;
        /// <summary>Look ahead range for issue number, not used.</summary>
        public int iIssueLookAheadRange;
    }

    /// <summary>
    /// List of token formats.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class TokenFormatList
    {
        /// <summary>The participating access formats.</summary>
        public TokenFormat[] arrTokenFormats;
    }

    /// <summary>
    /// What type of access events we're interested in for a particular keyholder / area / door / organisational unit etc.
    /// To register interest in all keyholders, set the array of keyholders to null.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AccessEventSubscriptionRequest
    {
        /// <summary>
        /// Organisational Unit to subscribe to events from.
        /// </summary>
        public int iOrgUnitID;
        /// <summary>If any of these keyholders access, that's an event.</summary>
        public int[] aiKeyholderIDs;
        /// <summary>If a keyholder who's a member of any of these categories accesses, that's an event.</summary>
        public int[] aiKeyholderCategoryIDs;
        /// <summary>If any keyholder uses one of these areas, that's an event.</summary>
        public int[] aiAreaIDs;
        /// <summary>If any keyholder uses any access point through one of these readers, that's an event.</summary>
        public int[] aiTAReaderIDs;
        /// <summary>What types of events are we interested in?</summary>
        public int iEventTypes;

        /// <summary>
        /// Set the keyholders.
        /// </summary>
        /// <param name="aiKeyIDs">A list of Keyholder IDs</param>
        public void SetKeyholderIDs(ref int[] aiKeyIDs)
        {
            // A null array here is the documented way to subscribe to all keyholders, so storing
            // the caller's reference as it is, including null, matters; an empty array is not said
            // to mean the same thing.
            aiKeyholderIDs = aiKeyIDs;
        }

        /// <summary>
        /// Set the keyholder categories.
        /// </summary>
        /// <param name="aiCatIDs">A list of Keyholder category IDs</param>
        public void SetKeyholderCategoryIDs(ref int[] aiCatIDs)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this request.
            aiKeyholderCategoryIDs = aiCatIDs;
        }

        /// <summary>
        /// Set the areas.
        /// </summary>
        /// <param name="aAreaIDs">Set the list of area IDs</param>
        public void SetAreaIDs(ref int[] aAreaIDs)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this request.
            aiAreaIDs = aAreaIDs;
        }

        /// <summary>
        /// Set the access point readers.
        /// </summary>
        /// <param name="aiReaderIDs">Set the list of reader IDs</param>
        public void SetTAReaderIDs(ref int[] aiReaderIDs)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this request.
            aiTAReaderIDs = aiReaderIDs;
        }
    }

    /// <summary>
    /// What changes to Keyholders we're interested in for a particular keyholder / organisational unit etc.
    /// To register interest in all keyholders, set the array of keyholders to null.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderChangeSubscriptionRequest
    {
        /// <summary>
        /// Organisational Unit to subscribe to changes from.
        /// </summary>
        public int iOrgUnitID;
        /// <summary>Keyholders that have changed</summary>
        public int[] aiKeyholderIDs;
        /// <summary>If a keyholder who's a member of any of these categories has changed it's a relevant event</summary>
        public int[] aiKeyholderCategoryIDs;

        /// <summary>
        /// Set the keyholders.
        /// </summary>
        /// <param name="aikeyIDs">A list of Keyholder IDs</param>
        public void SetKeyholderIDs(ref int[] aikeyIDs)
        {
            // Per the class summary, a null array subscribes to changes for all keyholders; the
            // reference is stored as it is so that null reaches the serializer.
            aiKeyholderIDs = aikeyIDs;
        }

        /// <summary>
        /// Set the keyholder categories.
        /// </summary>
        /// <param name="aiCategoryIDs">A list of Keyholder category IDs</param>
        public void SetKeyholderCategoryIDs(ref int[] aiCategoryIDs)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this request.
            aiKeyholderCategoryIDs = aiCategoryIDs;
        }
    }

    /// <summary>
    /// Parameters for getting part of the access event log.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AccessEventsRequest
    {
        /// <summary>
        /// Organisational Unit to retrieve access events from.
        /// </summary>
        public int iOrgUnitID;
        /// <summary>If any of these keyholders access, that's an event.</summary>
        public int[] aiKeyholderIDs;
        /// <summary>If a keyholder who's a member of any of these categories accesses, that's an event.</summary>
        public int[] aiKeyholderCategoryIDs;
        /// <summary>If any keyholder uses one of these areas, that's an event.</summary>
        public int[] aiAreaIDs;
        /// <summary>If any keyholder uses any access point through one of these readers, that's an event.</summary>
        public int[] aiTAReaderIDs;
        /// <summary>What types of events are we interested in?</summary>
        public int iEventTypes;
        /// <summary>Time to look for events from.</summary>
        public DateTime dtStartTimeUTC;
        /// <summary>Time to look for events to.</summary>
        public DateTime dtEndTimeUTC;

        /// <summary>
        /// Set the keyholders.
        /// </summary>
        /// <param name="aiKeyIDs">A list of Keyholder IDs</param>
        public void SetKeyholderIDs(ref int[] aiKeyIDs)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this request.
            aiKeyholderIDs = aiKeyIDs;
        }

        /// <summary>
        /// Set the keyholder categories.
        /// </summary>
        /// <param name="aiCategoryIDs">A list of Keyholder category IDs</param>
        public void SetKeyholderCategoryIDs(ref int[] aiCategoryIDs)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this request.
            aiKeyholderCategoryIDs = aiCategoryIDs;
        }

        /// <summary>
        /// Set the areas.
        /// </summary>
        /// <param name="aiareaIDs">Set the list of area IDs</param>
        public void SetAreaIDs(ref int[] aiareaIDs)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this request.
            aiAreaIDs = aiareaIDs;
        }

        /// <summary>
        /// Set the readers.
        /// </summary>
        /// <param name="aiReaderIDs">Set the list of reader IDs</param>
        public void SetTAReaderIDs(ref int[] aiReaderIDs)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this request.
            aiTAReaderIDs = aiReaderIDs;
        }
    };

    /// <summary>
    /// An access event.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderAccess
    {
        /// <summary>ID of the subscription that this event is relevant to.</summary>
        public int iSubscriptionID;

        /// <summary>The event identifier. Unique strictly within an Organisational Unit.</summary>
        public int iEventID;

        /// <summary>The time of the event (in the server's local time).</summary>
        public DateTime dtEventTime;

        /// <summary>The offset in minutes between UTC time and Server local time when the event occurred. 
        ///  Server local time = UTC time + offset.</summary>
        public int iUTCOffsetMins;

        /// <summary>ID of the keyholder that was involved.</summary>
        public int iKeyholderID;

        /// <summary>ID of the Organisational Unit that included the keyholder.</summary>
        public int iOrgUnitID;

        /// <summary>The type of access event.</summary>
        public EventTypes eEventType;

        /// <summary>The type of the item the event relates to. A reference to one of the item types.</summary>
        public int iEventSource;

        /// <summary>In all cases this is a reference to the door object associated with the access event.</summary>
        public int iDoorID;
    }

    /// <summary>
    /// A list of access events, depending on the message sent (And whether it's the last block, a clean-up),
    /// this list of events may be blank.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AccessEventList
    {
        /// <summary><para>Normally both the keyholder names are included in the access event data.</para>
        /// <para>Normally the last block of the list also contains access events, and this flag is set to false.</para>
        /// <para>However if there are no access events in the event log then only a last-block message is sent, with no events, 
        /// and this flag is set to true.</para>
        /// <para>Special note: if this flag is set the events list is always blank.</para></summary>
        public bool bLastBlock;

        /// <summary>The keyholder access events.</summary>
        public KeyholderAccess[] aKeyholderAccesses;	//	List of keyholder accesses
    }

    /// <summary>
    /// An change to a keyholder.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderChange
    {
        /// <summary>
        /// This ties the change to the subscription that reported it, so one client can tell apart
        /// changes that arrive under different subscriptions.
        /// </summary>
        public int iSubscriptionID;			//	ID of the subscription that is communicating this message
        public int iKeyholderID;			//	ID of the keyholder who changed
        public int iOrgUnitID;              //  Organisational Unit keyholder belongs to
        /// <summary>
        /// When this is true the keyholder no longer exists, so fetching its details by
        /// iKeyholderID should not be expected to succeed.
        /// </summary>
        public bool bDeleted;				//	Whether the keyholder was deleted
    }

    /// <summary>
    /// Parameters for actioning a door.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class DoorActionRequest
    {
        /// <summary>
        /// ID of door.
        /// </summary>
        public int iDoorID;
        /// <summary>Action to perform.</summary>
        public DoorAction eDoorAction;
        /// <summary>Number of minutes for this state, leave 0 for indefinite</summary>
        public int iUnlockTimeMins;
    }

    /// <summary>
    /// Parameters for actioning an area.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AreaActionRequest
    {
        /// <summary>
        /// ID of area.
        /// </summary>
        public int iAreaID;
        /// <summary>Action to perform.</summary>
        public AreaAction eAreaAction;
        /// <summary>Number of minutes for a timed unlock.</summary>
        public int iUnlockTimeMins;
    }

    /// <summary>
    /// GenX server's message interface version. It is of the form
    /// Major.Minor.Build.Revision, and matches the ordinary GenX server
    /// version number. The application is recommended to check the server's version
    /// is at least as high as its own interface version number.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ServerMessageVersion
    {
        public int iMajor;
        public int iMinor;
        public int iBuild;
        public int iRevision;
    }


    /// <summary>
    /// GenX server's EKA version. May be evaluated by the application to determine whether a required feature
    /// is available in the server or not.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ServerEKAVersion
    {
        /// <summary>
        /// This version has no revision part and carries a product name, so it cannot be compared
        /// field for field with ServerMessageVersion.
        /// </summary>
        public int iMajor;
        public int iMinor;
        public int iBuild;
        public string strProductName;
    }

    /// <summary>
    /// A keyholder extra info definition.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderExtraInfoDefinition
    {
        /// <summary>The extra info item number for this keyholder e.g. 1 for Extra 1. Normally in the range 0-19.</summary>
        public int iItemNumber;
        /// <summary>Up to 15 characters.</summary>
        public string strFieldName;
        /// <summary>Maximum length of the data for this item.</summary>
        public int iMaxLength;
    }

    /// <summary>
    /// Extra info definitions for an Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderExtraInfoDefinitions
    {
        /// <summary>ID of Organisational Unit containing the keyholders</summary>
        public int iOrgUnitID;
        /// <summary>The participating extra info definitions, there may be 0 to 20 of these.</summary>
        public KeyholderExtraInfoDefinition[] aDefinitions;
    }

    /// <summary>
    /// A single extra info item of a keyholder.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderExtraInfoItem
    {
        /// <summary>The extra info item number for this keyholder e.g. 1 for Extra 1. Normally in the range 0-19.</summary>
        public int iItemNumber;
        /// <summary>Up to 80 characters.</summary>
        public string strData;
    }

    /// <summary>
    /// The extra info for a keyholder.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class KeyholderExtraInfo
    {
        /// <summary>The ID of the Organisational Unit the keyholder belongs to.</summary>
        public int iOrgUnitID;
        /// <summary>The ID of the keyholder to get this information for.</summary>
        public int iKeyholderID;
        /// <summary>Extra information items.</summary>
        public KeyholderExtraInfoItem[] aItems;

        /// <summary>
        /// Sets items array
        /// </summary>
        /// <param name="aNewItems">New items array, may be empty</param>
        public void SetItems(ref KeyholderExtraInfoItem[] aNewItems)
        {
            // The summary says an empty array is allowed; it is stored as it is, and it serializes
            // differently from null, which omits the element altogether.
            aItems = aNewItems;
        }
    }

    /// <summary>
    /// An access group time profile ID.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class TimeProfileID
    {
        /// <summary>ID of this time profile.</summary>
        public int iTimeProfileID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;
        /// <summary>Whether it's a standard weekly time profile or a daily one</summary>
        public bool  bSWBType;
    }

    /// <summary>
    /// A list of time profiles of an Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class TimeProfileIDList
    {
        /// <summary>ID of Organisational Unit containing the time profiles.</summary>
        public int iOrgUnitID;
        /// <summary>The participating time profiles.</summary>
        public TimeProfileID[] aTimeProfileIDs;
    }

    /// <summary>
    /// A holiday profile ID.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class HolidayProfileID
    {
        /// <summary>ID of this holiday profile.</summary>
        public int iHolidayProfileID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;
        /// <summary>Whether Software Box defines it or System 9 handles it.</summary>
        public bool bSWBSystemHoliday;
    }

    /// <summary>
    /// A list of holiday profiles of an Organisational Unit.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class HolidayProfileIDList
    {
        /// <summary>ID of Organisational Unit containing the holiday profiles.</summary>
        public int iOrgUnitID;
        /// <summary>The participating holiday profiles.</summary>
        public HolidayProfileID[] aHolidayProfileIDs;
    }

    /// <summary>
    /// A request to get the details of an access group.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class GetAccessGroupDetailsRequest
    {
        /// <summary>ID of Organisational Unit containing the access group.</summary>
        public int iOrgUnitID;
        /// <summary>ID of access group.</summary>
        public int iAccessGroupID;
        /// <summary>Whether to lock the access group.</summary>
        public bool bLock;

        /// <summary>
        /// Parameterised constructor for this message.
        /// </summary>
        /// <param name="iOrgUnit">Organisational Unit ID</param>
        /// <param name="ID">Access Group ID</param>
        public GetAccessGroupDetailsRequest(int iOrgUnit, int ID)
        {
            iOrgUnitID = iOrgUnit;
            iAccessGroupID = ID;
            // Setting bLock explicitly makes a plain lookup non-locking regardless of which
            // constructor is used.
            bLock = false;
        }

        /// <summary>
        /// Parameterised constructor for this message.
        /// </summary>
        /// <param name="iOrgUnit">Organisational Unit ID</param>
        /// <param name="ID">Access Group ID</param>
        /// <param name="b">Lock the Access Group?</param>
        public GetAccessGroupDetailsRequest(int iOrgUnit, int ID, bool b)
        {
            iOrgUnitID = iOrgUnit;
            iAccessGroupID = ID;
            // Passing true asks the server to lock the access group as well as return its details.
            bLock = b;
        }

        /// <summary>
        /// Default constructor for this message
        /// </summary>
        public GetAccessGroupDetailsRequest()
        {
            // The parameterless constructor, which XmlSerializer needs in order to deserialize,
            // also defaults to not locking.
            bLock = false;
        }
    }

    /// <summary>
    /// Access group areas data for a single time profile
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AccessGroupAreaRecord
    {
        /// <summary>ID of timeprofile this access is available.</summary>            
        public int iTimeProfileID;
        /// <summary>IDs of areas accesses to/from are allowed on within this timeprofile.</summary>
        public int[] aiAreas;
    }

    /// <summary>
    /// An access group.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AccessGroupDetails
    {
        /// <summary>Access group ID</summary>
        public int iAccessGroupID;             
        /// <summary>Organisational Unit ID</summary>
        public int iOrgUnitID;
        /// <summary>Name - Must not be empty.</summary>
        public string strName;
        /// <summary>Description.</summary>
        public string strDescription;

        /// <summary>
        /// These values are single bits meant to be combined with bitwise OR into
        /// bitmaskAttributes, for example AllowPassageMode | DisarmPrivilege = 0x02 | 0x04 = 0x06.
        /// The enum has no Flags attribute, so ToString on a combined value prints a number rather
        /// than names.
        /// </summary>
        public enum AttributeBitmasks
        {
            AllowFirstTokenUnlock   = 0x01,		//	'first token' mode is allowed in this access level
            AllowPassageMode        = 0x02,		//	passage mode available in this access group
            DisarmPrivilege         = 0x04,		//	can perform a disarm action on alarm areas
            IgnoreAccessRoute       = 0x08,		//	allowed through doors marked as m_bAccessRouteExit
            IgnoreAreaLimits        = 0x10,		//	ignore configured area limits on this route
            IgnoreAirlocks          = 0x20,		//	allowed to ignore lockdown status of airlocked locks
            IgnoreAlarmLocks        = 0x40,		//	allowed to ignore lockdown status of alarm active locks
            IgnoreBuddyAccess       = 0x80,		//  ignore the Buddy (or twin) mode of the lock
            IgnoreDeadBoltedDoors   = 0x100,    //  ignore the Dead-bolted state of the lock
            /// <summary>
            /// The highest bit is 0x200, so every meaningful bitmaskAttributes value fits within
            /// 0x3FF; any bit above that has no meaning in this enum.
            /// </summary>
            IgnorePassback          = 0x200		//  ignore passback and travel restrictions
        };

        /// <summary>Bitmask of options.</summary>
        public int bitmaskAttributes;

        /// <summary>The list of areas of usage of this access group</summary>
        public AccessGroupAreaRecord[] aAreaRecords;

        /// <summary>
        /// Set the area usage records for this access group.
        /// </summary>
        /// <param name="aRecords">A list of records</param>
        public void SetAreaRecords(ref AccessGroupAreaRecord[] aRecords)
        {
            aAreaRecords = aRecords;
        }
    }



    /// <summary>
    /// A request to get the details of a time profile.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class GetTimeProfileDetailsRequest
    {
        /// <summary>ID of Organisational Unit containing the time profile.</summary>
        public int iOrgUnitID;
        /// <summary>ID of time profile.</summary>
        public int iTimeProfileID;
        /// <summary>Whether to lock the time profile.</summary>
        public bool bLock;

        /// <summary>
        /// Parameterised constructor for this message.
        /// </summary>
        /// <param name="iOrgUnit">Organisational Unit ID</param>
        /// <param name="ID">Time Profile ID</param>
        public GetTimeProfileDetailsRequest(int iOrgUnit, int ID)
        {
            iOrgUnitID = iOrgUnit;
            iTimeProfileID = ID;
            // Setting bLock explicitly makes a plain lookup non-locking regardless of which
            // constructor is used.
            bLock = false;
        }

        /// <summary>
        /// Parameterised constructor for this message.
        /// </summary>
        /// <param name="iOrgUnit">Organisational Unit ID</param>
        /// <param name="ID">Time Profile ID</param>
        /// <param name="b">Lock the Time Profile?</param>
        public GetTimeProfileDetailsRequest(int iOrgUnit, int ID, bool b)
        {
            iOrgUnitID = iOrgUnit;
            iTimeProfileID = ID;
            // Passing true asks the server to lock the time profile as well as return its details.
            bLock = b;
        }

        /// <summary>
        /// Default constructor for this message
        /// </summary>
        public GetTimeProfileDetailsRequest()
        {
            // The parameterless constructor, which XmlSerializer needs in order to deserialize,
            // also defaults to not locking.
            bLock = false;
        }
    }

    /// <summary>
    /// A single time period in a weekly time profile
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class WeeklyTimePeriod
    {
        /// <summary>Start day</summary>
        public DayOfWeek StartDay;

        /// <summary>Start Time</summary>
        public System.DateTime StartTime;

        /// <summary>
        /// End day
        /// </summary>
        public DayOfWeek EndDay;

        /// <summary>End Time</summary>
        public System.DateTime EndTime;
    }

    /// <summary>
    /// A single holiday period in a holiday time profile
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class HolidayPeriod
    {
        /// <summary>Holiday Profile ID.</summary>
        public int iHolidayProfileID;
        /// <summary>Start at.</summary>
        public DateTime StartTime;
        /// <summary>End at.</summary>
        public DateTime EndTime;
    }

    /// <summary>
    /// A standard weekly time profile.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class WeeklyTimeProfileDetails
    {
        /// <summary>ID of this time profile.</summary>
        public int iTimeProfileID;             
        /// <summary>ID of Organisational Unit containing the time profile.</summary>
        public int iOrgUnitID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;

        /// <summary>All the time periods.</summary>
        public WeeklyTimePeriod[] aTimePeriods;

        /// <summary>All the individual holiday periods.</summary>
        public HolidayPeriod[] aHolidayPeriods;

        /// <summary>
        /// Set the time periods.
        /// </summary>
        /// <param name="aNewTimes">The time periods.</param>
        public void SetTimePeriods(ref WeeklyTimePeriod[] aNewTimes)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this profile.
            aTimePeriods = aNewTimes;
        }

        /// <summary>
        /// Set the holiday periods.
        /// </summary>
        /// <param name="aNewHolidays">The holiday periods.</param>
        public void SetHolidayPeriods(ref HolidayPeriod[] aNewHolidays)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this profile.
            aHolidayPeriods = aNewHolidays;
        }
    }

    /// <summary>
    /// A single time period in a daily time profile
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class DailyTimePeriod
    {
        /// <summary>
        /// Time bitmasks
        /// </summary>
        public enum DaysBitmasks
        {
            /// <summary>Sunday</summary>
            Sunday		= 0x01,
            /// <summary>Monday</summary>
            Monday      = 0x02,
            /// <summary>Tuesday</summary>
            Tuesday     = 0x04,
            /// <summary>Wednesday</summary>
            Wednesday   = 0x08,
            /// <summary>Thursday</summary>
            Thursday    = 0x10,
            /// <summary>Friday</summary>
            Friday      = 0x20,
            /// <summary>Saturday</summary>
            Saturday    = 0x40
        };

        /// <summary>Start time each day.</summary>
        public DateTime StartTime;
        /// <summary>End time each day. StartTime can be greater than end time if range covers midnight</summary>
        public DateTime EndTime;
        /// <summary>Days bitmask</summary>
        public int bitmaskDays;
    }

    /// <summary>
    /// A daily time profile.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class DailyTimeProfileDetails
    {
        /// <summary>ID of this time profile.</summary>
        public int iTimeProfileID;          
        /// <summary>ID of Organisational Unit containing the time profile.</summary>
        public int iOrgUnitID;
        /// <summary>Up to 30 characters.</summary>
        public string strName;
        /// <summary>Up to 100 characters.</summary>
        public string strDescription;

        /// <summary>All the time periods.</summary>
        public DailyTimePeriod[] aTimePeriods;
        /// <summary>Which holiday profile to use (if any)</summary>
        public int iHolidayProfileID;

        /// <summary>
        /// Set the time periods.
        /// </summary>
        /// <param name="aPeriods">The time periods.</param>
        public void SetTimePeriods(ref DailyTimePeriod[] aPeriods)
        {
            // The caller's array is stored as it is, not copied, so later changes the caller makes
            // to its elements show up in this profile.
            aTimePeriods = aPeriods;
        }
    }

    /// <summary>
    /// An alarm point.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.vendor.example/GenX/ApplicationInterface/2012/03")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class AlarmPointListItem 
    {
        /// <summary>
        /// Values are plain sequential numbers from 0 to 3, not bits, so exactly one type applies
        /// to each alarm point and values must not be OR-ed together.
        /// </summary>
        public enum AlarmPointType
        {
            /// <summary>A channel on a concentrator</summary>
            Channel = 0,
            /// <summary>A controller (probably an I/O zone controller)</summary>
            Controller = 1,
            /// <summary>A door on a TimeAndAccess controller. Multiple alarm points may refer to the same door, as there may be 
            /// three points associated with each door (A, B and Door itself)</summary>
            Door = 2,
            /// <summary>An alarm point on a controller, which may be an I/O Zone</summary>
            Input = 3,
        };

        /// <summary>
        /// Several alarm points can refer to the same door, so this ID, not iDatabaseID, is what
        /// tells the points apart.
        /// </summary>
        public int iAlarmPointID;       // The ID of this alarm point, there may be 0 to many of these, and may be only of those
                                        // of type Input.
        public int iAreaID;             // The area id that this alarm point is contained in.

        /// <summary>
        /// The value is read together with iDatabaseID: the type says which kind of object that
        /// database reference points to.
        /// </summary>
        public AlarmPointType eAlarmPointType;	//	The type of the item the alarm point relates to.

        /// <summary>
        /// For the Door type several points can share this database reference, one for each of A, B
        /// and the door itself.
        /// </summary>
        public int iDatabaseID;			            //	A reference to the database object which is an alarm point
        public string strAlarmPointName;            // Short name of alarm point.
    }
}
