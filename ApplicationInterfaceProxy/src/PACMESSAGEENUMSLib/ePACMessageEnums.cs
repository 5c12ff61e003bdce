/*
 * Gives names to the integer message numbers used across the access control system, so callers can
 * compare, switch on and print members instead of bare numbers. The type is an ordinary int-backed
 * enum, and every value is written out as a literal rather than derived from another member.
 * Members are grouped in loose numeric blocks whose declaration order does not follow numeric
 * order: the first member declared is 16401, the smallest value is 1 and the largest is 31308.
 * Several blocks are split, with their missing values declared far away. No member has the value
 * 0.
 */
namespace PACMESSAGEENUMSLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The message numbers of the access control server, as the proxy library's own type; the
    /// server sends them as PACFaultData.ErrorNumber.
    /// </summary>
    public enum ePACMessageEnums {
        
        /// <summary>
        /// Starts a block of 43 consecutive values, from 16401 here through 16443 at
        /// evErrNoCardsToEncode, all declared in order. The value just below it, 16400, is
        /// evErrImgCapFatalError, declared much later. Enum.GetValues and Enum.GetNames return
        /// members sorted by value, not in declaration order, so the first entry they yield is
        /// evCategoryEngine (1), not this member. Never assume that neighbouring declarations are
        /// numeric neighbours, or the reverse.
        /// </summary>
        evInfDialupIdleExpiredUpdatesPending = 16401,
        
        evInfDialupIdleExpired = 16402,
        
        evErrMaxConnectTime = 16403,
        
        /// <summary>
        /// Three other members also end in PercentComplete: evCtlDatabaseDLPercentComplete (3068),
        /// evPAC500DatabaseDLPercentComplete (20642) and evPAC500FirmwareDLPercentComplete (21000).
        /// They are four unrelated numbers, so a comparison written against this member matches
        /// none of the others. Code that should treat them alike has to list every value it means.
        /// </summary>
        evInfFirmwarePercentComplete = 16404,
        
        /// <summary>
        /// Differs in name from evErrEK1000NoSuchRecord only by the infix, but that member's value
        /// is 2821 and this one's is 16405. A switch that must react to both needs two separate
        /// cases.
        /// </summary>
        evErrNoSuchRecord = 16405,
        
        evErrTargetIPAddressAndPort = 16406,
        
        /// <summary>
        /// Compare evErrChannelNotUnique (3212) and evErrChannelNotUniqueURL (1570). The three
        /// names share a stem but have unrelated numbers, so matching on one never covers the
        /// others.
        /// </summary>
        evErrChannelIPNotUnique = 16407,
        
        evErrCallbackPort = 16408,
        
        evErrOverAirIPNotLicensed = 16409,
        
        evErrFetchNetworkAdapters = 16410,
        
        evErrFetchIPAddressFormats = 16411,
        
        /// <summary>
        /// The four network members from 16412 to 16415 are consecutive. A range test of 16412 to
        /// 16415 covers exactly these four, and any member later given a number inside that range
        /// would fall into such a test as well.
        /// </summary>
        evInfNetworkAdded = 16412,
        
        evInfNetworkRemoved = 16413,
        
        evInfNetworkAvailable = 16414,
        
        evInfNetworkUnavailable = 16415,
        
        evErrAutoConnectRetrying = 16416,
        
        evErrAutoConnectFailed = 16417,
        
        /// <summary>
        /// The four Filter...DateOrder members run from 16418 to 16421. evErrKeyHolderDateOrder
        /// (9612) and evErrAuditDateOrder (11805) have similar names but sit in other blocks, so a
        /// range test over 16418 to 16421 does not include them.
        /// </summary>
        evErrFilterStartDateOrder = 16418,
        
        evErrFilterEndDateOrder = 16419,
        
        evErrFilterStartEndDateOrder = 16420,
        
        evErrFilterEventDateOrder = 16421,
        
        /// <summary>
        /// Other Web members are spread across the enum, for example evSecVioWebReports at 16434,
        /// evSecVioWebAreaList at 4913 and evSecVioWebKeyholderList at 16108. The prefix says
        /// nothing about the numeric range.
        /// </summary>
        evSecVioWebEventViewer = 16422,
        
        evErrWebEventLogListError = 16423,
        
        evInfStatisticToAppLog = 16424,
        
        evErrConnectRemoteController = 16425,
        
        evErrFailedConnectControllerIP = 16426,
        
        evInfAutoConnect = 16427,
        
        evInfCommencingConnectVPN = 16428,
        
        /// <summary>
        /// The five PAC212 members from 16429 to 16433 are consecutive, but evErrPAC212NotAlone is
        /// 16436. It comes after evSecVioWebReports (16434) and evErrWebReportListError (16435), so
        /// a range test of 16429 to 16433 misses it.
        /// </summary>
        evErrPAC212NoLockSharing = 16429,
        
        evErrPAC212No4StateOverride = 16430,
        
        evErrPAC212No4StateInputMonitoring = 16431,
        
        evErrPAC212NoMonitoredMagLocks = 16432,
        
        evErrPAC212NoDoorContactMode = 16433,
        
        evSecVioWebReports = 16434,
        
        evErrWebReportListError = 16435,
        
        evErrPAC212NotAlone = 16436,
        
        /// <summary>
        /// evErrClientManagerServiceNotReachable (5050) and evInfClientManagerPort (20006) share
        /// the ClientManager stem but are separate values, far from 16437.
        /// </summary>
        evErrClientManagerNotRunning = 16437,
        
        evErrDeleteShippedReport = 16438,
        
        evErrEventListTimeout = 16439,
        
        /// <summary>
        /// evErrEventListTimeout (16439) and evErrEventFilterCausedTimeout (3350) have similar
        /// names but are independent numbers in different blocks.
        /// </summary>
        evInfEventDisplayLag = 16440,
        
        evErrRestoreFileInaccessible = 16441,
        
        evErrNetworkAdapterNotFound = 16442,
        
        evErrNoCardsToEncode = 16443,
        
        /// <summary>
        /// Starts the 4912 to 4938 block, which has one hole: 4916 is not declared anywhere in the
        /// enum. So evErrNoSuchDepartment is 4915 and the next member jumps to 4917, and casting
        /// 4916 to this type gives an unnamed value whose ToString() is "4916". The values just
        /// below, 4900 to 4911 (evInfHHSuccessfulCall through evErrHHDuplicateController), are
        /// declared near the end of the enum.
        /// </summary>
        evErrWebBlockListError = 4912,
        
        evSecVioWebAreaList = 4913,
        
        evErrWebFlatUpdate = 4914,
        
        evErrNoSuchDepartment = 4915,
        
        evInfPACELSmartTokenFailedAuthentication = 4917,
        
        evInfPACELSmartTokenCRCReadError = 4918,
        
        /// <summary>
        /// The ELLock members are scattered across the enum. Besides this one (4919) there are
        /// evErrELLockFirmwareIncompatibility (4930), evErrELLockAssignedToDifferentGateway
        /// (16139), evErrELLockInternalErrorDetected (16162), evInfELLockChangedGateways (16163)
        /// and the two ...MessagesFrom... members at 16166 and 16167. No single range covers them
        /// all.
        /// </summary>
        evErrELLockNewFirmwareDetected = 4919,
        
        /// <summary>
        /// GED members appear in three places: this one at 4920, evInfGEDChannelInitialized to
        /// evErrGEDInternalException at 4450 to 4457, and a run between 16142 and 16165 in the
        /// 16101 block. Code that groups them must list each value it means.
        /// </summary>
        evErrGEDUnappliedUpdatesDetected = 4920,
        
        /// <summary>
        /// The HH_Hint members are 4921 here and 16105, 16106, 16152, 16153 and 16154 in the 16101
        /// block. The shared name prefix gives no numeric pattern to rely on.
        /// </summary>
        evInfHH_HintControllerLoaded = 4921,
        
        evErrUDPPortError = 4922,
        
        evErrWebChangeTokenFormat = 4923,
        
        evErrWebUnknownTenant = 4924,
        
        evErrWebTenantMissingKey = 4925,
        
        evErrWebCannotChangeCategoryWithAreaUsage = 4926,
        
        /// <summary>
        /// Keycode errors exist under several names with unrelated values: evErrInvalidKeycode
        /// (1022), evErrKeycodeInvalid (1038), evErrOEMInvalidKeycode (17321) and this member
        /// (4927). The first two differ only in word order but are distinct members.
        /// </summary>
        evErrKeycodeNotValidForBinaryForm = 4927,
        
        /// <summary>
        /// evInfDialRequest (4928) and evInfHangupRequest (4929) are adjacent. The similarly named
        /// evErrUIDialUp (20428) and evErrUIHangUp (20429) are a separate pair, also adjacent, in
        /// the 20400 block.
        /// </summary>
        evInfDialRequest = 4928,
        
        evInfHangupRequest = 4929,
        
        evErrELLockFirmwareIncompatibility = 4930,
        
        evErrWebFetchChannelSummary = 4931,
        
        evErrEngineUpdate = 4932,
        
        /// <summary>
        /// Three password-history members carry different numbers: this one at 4933,
        /// evErrOldPassword at 16003 and evErrPasswordOldIsNew at 2428.
        /// </summary>
        evErrOldPasswordIncorrect = 4933,
        
        evErrUpdateChannelIsOffline = 4934,
        
        evErrChannelUpdateFailed = 4935,
        
        evErrDeleteOutsideArea = 4936,
        
        /// <summary>
        /// evErrOEMInvalidPIN (4937) and evErrOEMInvalidPINLength (4938) are distinct from
        /// evErrInvalidPIN (1023) and from evErrKeyholderPinLengthWrong (16616), even though the
        /// names overlap.
        /// </summary>
        evErrOEMInvalidPIN = 4937,
        
        evErrOEMInvalidPINLength = 4938,
        
        /// <summary>
        /// These are the smallest values in the enum: 1 to 4 here, then 10, then 100 to 104.
        /// Nothing is declared at 0, so default(ePACMessageEnums), an unassigned field of this type
        /// or a cast of 0 gives a value that Enum.IsDefined reports as undefined and that
        /// ToString() prints as "0".
        /// </summary>
        evCategoryEngine = 1,
        
        evCategoryFallback = 2,
        
        /// <summary>
        /// The enum has no [Flags] attribute and its values are not powers of two, so combining
        /// members with | gives another member or an unnamed number. For example, evCategoryEngine
        /// (1) | evCategoryFallback (2) is 3, which is evCategoryScheduler, not "both categories".
        /// </summary>
        evCategoryScheduler = 3,
        
        evCategoryAutoEventArchive = 4,
        
        /// <summary>
        /// A single member at 10 with nothing declared from 5 to 9 or from 11 to 99. Casting any of
        /// those numbers gives an unnamed value.
        /// </summary>
        evAppLogDisplayName = 10,
        
        /// <summary>
        /// Starts the 100 to 104 run, five consecutive members. The next declared value above it is
        /// 500 at evErrNoAssociatedAdminReader.
        /// </summary>
        evErrVB = 100,
        
        evErrADO = 101,
        
        evInfDebug = 102,
        
        evErrContextInfo = 103,
        
        evErrADOErrors = 104,
        
        /// <summary>
        /// Starts the 500 to 516 block, 17 consecutive members declared in order. Related
        /// admin-reader members, such as evErrAdminReaderNotifyAlreadyRegistered (1104) and
        /// evErrNoAdminReaderConfigured (1072), sit in the 1000 block instead.
        /// </summary>
        evErrNoAssociatedAdminReader = 500,
        
        evErrMultipleAssociatedAdminReaders = 501,
        
        evErrRequestAdminReaderNotification = 502,
        
        /// <summary>
        /// Other controller-connection members use unrelated numbers: evErrConnectControllerPersona
        /// (22811), evErrBus2ConnectToController (22627) and evErrOfflineConnectController (31033).
        /// Only 503 is this member.
        /// </summary>
        evErrConnectController = 503,
        
        evErrControllerOnlineStatus = 504,
        
        evErrDisconnectController = 505,
        
        evErrLoadController = 506,
        
        evErrInitializeController = 507,
        
        evErrSyncControllerTime = 508,
        
        evErrGetComPorts = 509,
        
        evErrProbeForNewControllers = 510,
        
        /// <summary>
        /// The door-command members are spread out: evErrUnlockDoor 511, evErrUnlockDoorCancel 512,
        /// evErrSetDoorToNormal 11601, evErrLockDoor 11602 and evErrBoltDoor 22821. No numeric
        /// range groups them.
        /// </summary>
        evErrUnlockDoor = 511,
        
        evErrUnlockDoorCancel = 512,
        
        /// <summary>
        /// Many members describe firmware download, including evErrWrongStateFirmwareDownload
        /// (1110), evFirmwareDownloadFailed (1115), evErrFirmwareDownloadInProgress (22602),
        /// evErrPAC500FirmwareDownload (22809) and evErrControllerFirmwareDownload (8054). Each is
        /// its own number, so treating them alike requires listing them.
        /// </summary>
        evErrFirmwareDownload = 513,
        
        evErrLoadChannel = 514,
        
        evErrEngineAlive = 515,
        
        /// <summary>
        /// evErrEngineModifyOnline (12100) is a separate member with a similar name. A comparison
        /// against 516 does not match it.
        /// </summary>
        evErrModifyOnline = 516,
        
        /// <summary>
        /// Starts the 1500 to 1506 run of evLog members. The 1550 to 1599 block that continues this
        /// range is declared much later, starting at evErrFetchOperatorLists, and 1600 to 1602 is
        /// also declared separately.
        /// </summary>
        evLogInfServiceStarted = 1500,
        
        evLogErrDBAccessFailed = 1501,
        
        evLogErrServiceHandler = 1502,
        
        evLogInfServiceStopped = 1503,
        
        evLogErrBadServiceRequest = 1504,
        
        evLogErrBadServiceStart = 1505,
        
        evLogServiceDebug = 1506,
        
        /// <summary>
        /// Starts the 3000 to 3014 block, 15 consecutive members declared in order. The 3100 area
        /// block follows with nothing declared from 3015 to 3099.
        /// </summary>
        evErrListAccessGroup = 3000,
        
        evErrNoSuchAccessGroup = 3001,
        
        evErrGetAccessGroup = 3002,
        
        evErrBlankAccessGroup = 3003,
        
        evErrUpdateAccessGroup = 3004,
        
        /// <summary>
        /// evErrDeleteAccGroup (3005) and evErrDeleteAccessGroup (4008) are different members. So
        /// are evErrAddAccGroup (3007) and evErrAddAccessGroup (4007). Choosing the wrong one of
        /// each pair compares against the wrong number.
        /// </summary>
        evErrDeleteAccGroup = 3005,
        
        evErrAccessGroupUpdateClash = 3006,
        
        evErrAddAccGroup = 3007,
        
        evErrAccessGroupAddAccessGroupDetail = 3008,
        
        evErrAccessGroupUpdateAccessGroupDetail = 3009,
        
        evErrAccessGroupDeleteAccessGroupDetail = 3010,
        
        evErrAccessGroupNameNotUnique = 3011,
        
        evErrAccessGroupAddAreaToDetail = 3012,
        
        evErrAccessGroupDeleteAreaFromDetail = 3013,
        
        evErrAccessGroupGetLimits = 3014,
        
        /// <summary>
        /// Starts the 3100 to 3110 block. The 3150 to 3168 range is declared much later, as the
        /// Muster members.
        /// </summary>
        evErrAreaUpdateClash = 3100,
        
        evErrAddArea = 3101,
        
        evErrDeleteArea = 3102,
        
        evErrBlankArea = 3103,
        
        evErrUpdateArea = 3104,
        
        evErrListArea = 3105,
        
        evErrNoSuchArea = 3106,
        
        evErrGetArea = 3107,
        
        evErrReaderAssignArea = 3108,
        
        evErrReaderRemoveArea = 3109,
        
        /// <summary>
        /// The NameNotUnique members share no numeric pattern: 3011 (access group), 3110 (area),
        /// 3911 (holiday profile), 4611 (time profile), 26616 (video source), 1556 (multi reader),
        /// 9813 (fingerprint reader) and 20306 (event to action).
        /// </summary>
        evErrAreaNameNotUnique = 3110,
        
        /// <summary>
        /// Starts the 3200 to 3223 block, 24 consecutive members. The 3250 to 3253 values are
        /// declared much later, at evSecVioEIOutputControl, and nothing is declared from 3224 to
        /// 3249.
        /// </summary>
        evErrGetChannelInfo = 3200,
        
        evErrChangeChannelInfo = 3201,
        
        evErrModifyCommsOK = 3202,
        
        evErrGetControllerHierarchy = 3203,
        
        evErrNoSuchChannel = 3204,
        
        evErrGetChannel = 3205,
        
        evErrGetPCID = 3206,
        
        evErrGetChannelList = 3207,
        
        evErrGetEventTypes = 3208,
        
        evErrListChannel = 3209,
        
        evErrChannelQGetNextUpdate = 3210,
        
        evErrChannelQRemoveItem = 3211,
        
        evErrChannelNotUnique = 3212,
        
        evErrModHolidayProfile = 3213,
        
        /// <summary>
        /// The evSecVio members at 3214 to 3216 sit inside this block among evErr members. A
        /// member's name prefix therefore cannot be worked out from its number range; code that
        /// needs the prefix has to use the name or an explicit list of values.
        /// </summary>
        evSecVioDeleteChannel = 3214,
        
        evSecVioCreateChannel = 3215,
        
        evSecVioWriteChannel = 3216,
        
        evErrUpdateChannel = 3217,
        
        evErrDeleteChannel = 3218,
        
        evErrAddChannel = 3219,
        
        evErrBlankChannel = 3220,
        
        evErrChannelUpdateClash = 3221,
        
        evErrDeleteChannelControllersAttached = 3222,
        
        evErrGetPC = 3223,
        
        /// <summary>
        /// Starts the 3300 to 3338 block, 39 consecutive members declared in order and ending at
        /// evErrFirmwareNoCompatibleFirmware.
        /// </summary>
        evErrControllerList = 3300,
        
        evErrGetControllerInfo = 3301,
        
        evErrChangeController = 3302,
        
        evErrGetControllerAccessGroups = 3303,
        
        evErrGetControllerAreas = 3304,
        
        evErrGetControllerHolProfiles = 3305,
        
        evErrGetControllerTimePeriods = 3306,
        
        evErrGetControllerTimeProfs = 3307,
        
        evErrUpdateControllerAreas = 3308,
        
        evErrUpdateControllerAccGroups = 3309,
        
        evErrUpdControllerHolProfiles = 3310,
        
        evErrUpdControllerTimeProfs = 3311,
        
        evErrControllerExecSP = 3312,
        
        evErrGetAccessGroupHier = 3313,
        
        evErrControllerModLoaded = 3314,
        
        evErrControllerModCommsOK = 3315,
        
        evErrControllerSetSerialNo = 3316,
        
        evErrGetControllerKeys = 3317,
        
        evErrUpdateControllerKeys = 3318,
        
        evErrListController = 3319,
        
        evErrNoSuchController = 3320,
        
        evErrGetController = 3321,
        
        evSecVioDeleteController = 3322,
        
        evSecVioCreateController = 3323,
        
        evSecVioWriteController = 3324,
        
        evErrUpdateController = 3325,
        
        evErrDeleteController = 3326,
        
        evErrAddController = 3327,
        
        evErrBlankController = 3328,
        
        evErrControllerUpdateClash = 3329,
        
        evErrControllerNotUnique = 3330,
        
        /// <summary>
        /// The controller-firmware members from 3331 to 3338 are consecutive.
        /// evErrFirmwareVersionIncompatible (2434) and evErrFirmwareBoardRevision (20459) look
        /// related by name but live elsewhere.
        /// </summary>
        evErrListControllerFirmware = 3331,
        
        evSecVioDeleteControllerFirmware = 3332,
        
        evErrDeleteControllerFirmware = 3333,
        
        evSecVioCreateControllerFirmware = 3334,
        
        evErrAddControllerFirmware = 3335,
        
        evErrFirmwareXMLBadlyFormed = 3336,
        
        evErrFirmwareVersionDuplication = 3337,
        
        evErrFirmwareNoCompatibleFirmware = 3338,
        
        /// <summary>
        /// Starts the 3600 to 3606 run. 3700 follows alone, and 3701 to 3707 are declared near the
        /// end of the enum, starting at evWrnPAC500FirmwareNeedsUpgrade.
        /// </summary>
        evErrListDoor = 3600,
        
        evErrNoSuchDoor = 3601,
        
        evErrGetDoor = 3602,
        
        evErrDoorUpdateClash = 3603,
        
        evErrUpdateDoor = 3604,
        
        evSecVioWriteDoor = 3605,
        
        evErrDoorNotUnique = 3606,
        
        evErrDALEngineInterface = 3700,
        
        /// <summary>
        /// The 3800 to 3803 run has four members, and nothing else is declared in the 3800s.
        /// </summary>
        evErrBottomEvents = 3800,
        
        evErrRecentEvents = 3801,
        
        evErrInsertEvent = 3802,
        
        evErrInsertTextEvent = 3803,
        
        /// <summary>
        /// Starts the 3900 to 3912 holiday block, 13 consecutive members.
        /// </summary>
        evErrListHoliday = 3900,
        
        evErrNoSuchHoliday = 3901,
        
        evErrGetHoliday = 3902,
        
        evErrBlankHolidayProfile = 3903,
        
        evErrUpdateHolidayProfile = 3904,
        
        evErrDeleteHolidayProfile = 3905,
        
        evErrHolidayProfileUpdateClash = 3906,
        
        evErrAddHolidayProfile = 3907,
        
        evErrHolidayProfileAddHoliday = 3908,
        
        evErrHolidayProfileUpdateHoliday = 3909,
        
        evErrHolidayProfileDeleteHoliday = 3910,
        
        evErrHolidayProfileNameNotUnique = 3911,
        
        evErrHolProfInTimProf = 3912,
        
        /// <summary>
        /// Starts the 4000 to 4022 block, 23 consecutive members. The 4050 to 4146 block that
        /// follows numerically is declared much later, starting at evErrWiQShowingAssignedChannels.
        /// </summary>
        evErrListKeyholders = 4000,
        
        evErrAccessDenied = 4001,
        
        evErrGetKeyholders = 4002,
        
        evErrGetKeyholderPicture = 4003,
        
        evErrUpdateKeyholder = 4004,
        
        evErrAddKeyholder = 4005,
        
        evErrBlankKeyholder = 4006,
        
        evErrAddAccessGroup = 4007,
        
        evErrDeleteAccessGroup = 4008,
        
        evErrDeleteKeyholder = 4009,
        
        evErrNoSuchKeyholder = 4010,
        
        evErrKeyholderUpdateClash = 4011,
        
        evErrKeyholderAddKey = 4012,
        
        evErrKeyholderDeleteKey = 4013,
        
        evErrKeyholderFetchForKey = 4014,
        
        /// <summary>
        /// evErrKeyAlreadyAssignedTo (2481) is a separate member with a longer name. The two are
        /// not interchangeable in comparisons.
        /// </summary>
        evErrKeyAlreadyAssigned = 4015,
        
        evErrKeyholderListExtraInfo = 4016,
        
        evErrKeyholderAddExtraInfo = 4017,
        
        evErrKeyholderUpdateExtraInfo = 4018,
        
        evErrKeyholderDeleteExtraInfo = 4019,
        
        evErrFetchKeyholderLists = 4020,
        
        evErrKeyholderUpdateKey = 4021,
        
        evErrDeleteKeyholderOperatorAttached = 4022,
        
        /// <summary>
        /// Starts the 4200 to 4226 block, 27 consecutive members.
        /// </summary>
        evErrFetchOperators = 4200,
        
        evErrGetOperatorFunctionPrivs = 4201,
        
        evErrGetAllOrgUnits = 4202,
        
        evErrGetFunctionsByOrgUnit = 4203,
        
        evErrCheckFunctionPrivs = 4204,
        
        evErrGetOperatorFromSession = 4205,
        
        evErrTouchSession = 4206,
        
        evErrGetAccountDetails = 4207,
        
        evErrNoSuchOperator = 4208,
        
        evErrGetOperator = 4209,
        
        evErrListOperator = 4210,
        
        evErrGetGlobalFunctions = 4211,
        
        evSecVioDeleteOperator = 4212,
        
        evSecVioCreateOperator = 4213,
        
        evSecVioWriteOperator = 4214,
        
        evErrUpdateOperator = 4215,
        
        evErrDeleteOperator = 4216,
        
        evErrAddOperator = 4217,
        
        evErrBlankOperator = 4218,
        
        evErrOperatorUpdateClash = 4219,
        
        evErrAddOperatorPrivs = 4220,
        
        evErrDeleteOperatorLoggedIn = 4221,
        
        evErrDeleteInstallerAccount = 4222,
        
        evErrOperatorNotUnique = 4223,
        
        evErrOperatorKeyholderAssigned = 4224,
        
        evErrFetchTemplatePrivileges = 4225,
        
        evErrFetchOperatorKeyholderList = 4226,
        
        /// <summary>
        /// Starts the 4400 to 4405 reader run. The 4450 to 4457 GED members are declared much
        /// later, and nothing is declared from 4406 to 4449.
        /// </summary>
        evErrListReader = 4400,
        
        evErrNoSuchReader = 4401,
        
        evErrGetReader = 4402,
        
        evErrReaderUpdateClash = 4403,
        
        evErrUpdateReader = 4404,
        
        evSecVioWriteReader = 4405,
        
        /// <summary>
        /// The 4500 to 4508 session members are consecutive. 4550 and 4551 follow after a gap.
        /// </summary>
        evErrAddOpSession = 4500,
        
        evSecVioSessionExpired = 4501,
        
        evErrDALGetSession = 4502,
        
        evErrDALTouchSession = 4503,
        
        evInfLoggedIn = 4504,
        
        evInfLoggedOut = 4505,
        
        evErrRemoveOpSession = 4506,
        
        evErrDALSQLServerNotRunning = 4507,
        
        evErrDALOperatorFromLogin = 4508,
        
        evErrDALGetSysInfo = 4550,
        
        evErrDALUpdateSysInfo = 4551,
        
        /// <summary>
        /// Starts the 4600 to 4611 block. The 4650 to 4669 members are declared much later,
        /// starting at evInfIpacLogin.
        /// </summary>
        evErrListTimeProfile = 4600,
        
        evErrNoSuchTimeProfile = 4601,
        
        evErrGetTimeProfile = 4602,
        
        evErrBlankTimeProfile = 4603,
        
        evErrUpdateTimeProfile = 4604,
        
        evErrDeleteTimeProfile = 4605,
        
        evErrTimeProfileUpdateClash = 4606,
        
        evErrAddTimeProfile = 4607,
        
        evErrTimeProfileAddTimePeriod = 4608,
        
        evErrTimeProfileUpdateTimePeriod = 4609,
        
        evErrTimeProfileDeleteTimePeriod = 4610,
        
        evErrTimeProfileNameNotUnique = 4611,
        
        /// <summary>
        /// The 47xx values are spread over five places: 4700 to 4706 here, 4707 to 4716 from
        /// evErrHardwareLimitAGDetails onward, 4720 to 4723 from evErrPriorityKeyLimit onward, then
        /// evErrSWBAccessLevelsLimitReached (4724) and evErrLimitEK1000Keys (4728) as single
        /// members. Nothing is declared at 4717 to 4719 or 4725 to 4727.
        /// </summary>
        evErrHardwareLimitBase = 4700,
        
        evErrLimTooManyAreasOnController = 4701,
        
        evErrLimTooManyHolidayProfiles = 4702,
        
        evErrLimTooManyTimeProfiles = 4703,
        
        evErrLimTooManyAccessGroups = 4704,
        
        evErrLimTooManyKeys = 4705,
        
        evErrInvSPParams = 4706,
        
        /// <summary>
        /// Starts the 4750 to 4763 block, 14 consecutive members.
        /// </summary>
        evErrNoSuchOrgUnit = 4750,
        
        evErrGetOrgUnit = 4751,
        
        evErrBlankOrgUnit = 4752,
        
        evErrUpdateOrgUnit = 4753,
        
        evErrOrgUnitUpdateClash = 4754,
        
        evErrAddOrgUnit = 4755,
        
        evErrDeleteOrgUnit = 4756,
        
        evErrOrgUnitAddExtraInfo = 4757,
        
        evErrOrgUnitUpdateExtraInfo = 4758,
        
        evErrOrgUnitDeleteExtraInfo = 4759,
        
        evErrOrgUnitUpdateCustomLabel = 4760,
        
        evErrOrgUnitAddKeyholderCategory = 4761,
        
        evErrOrgUnitUpdateKeyholderCategory = 4762,
        
        evErrOrgUnitDeleteKeyholderCategory = 4763,
        
        /// <summary>
        /// The 4800 to 4804 run of evErrTools members. evErrToolsDatabaseExists (6504) and
        /// evErrToolsSelectFailed (20442) share the prefix but are in other blocks.
        /// </summary>
        evErrToolsBackupError = 4800,
        
        evErrToolsNoBackupSetInFile = 4801,
        
        evErrToolsInvalidSchema = 4802,
        
        evErrToolsOldSchema = 4803,
        
        evErrToolsNewSchema = 4804,
        
        /// <summary>
        /// Starts the 5000 to 5005 run. 5050 is declared later as
        /// evErrClientManagerServiceNotReachable.
        /// </summary>
        evErrLoadTree = 5000,
        
        evErrLoadShortcuts = 5001,
        
        evErrGetSnapInData = 5002,
        
        evErrListviewSecVio = 5003,
        
        evErrGetAuthorizedFunctions = 5004,
        
        evErrGetSysInfo = 5005,
        
        /// <summary>
        /// Starts the 5100 to 5105 run. 5150 to 5194 is declared much later, and nothing is
        /// declared from 5106 to 5149.
        /// </summary>
        evSecVioListAccessGroup = 5100,
        
        evSecVioViewAccessGroup = 5101,
        
        evSecVioWriteAccessGroup = 5102,
        
        evSecVioCreateAccessGroup = 5103,
        
        evSecVioDeleteAccessGroup = 5104,
        
        evErrAccessGroupInUse = 5105,
        
        /// <summary>
        /// The 5200 to 5209 run mixes evErr and evSecVio members: 5200 and 5206 are evErr, 5201 to
        /// 5205 are evSecVio, 5207 to 5209 are evErr again.
        /// </summary>
        evErrDoAssignArea = 5200,
        
        evSecVioListArea = 5201,
        
        evSecVioViewArea = 5202,
        
        evSecVioWriteArea = 5203,
        
        evSecVioCreateArea = 5204,
        
        evSecVioDeleteArea = 5205,
        
        evErrDoRemoveArea = 5206,
        
        evErrAreaInAG = 5207,
        
        evErrAreaInPersonalAG = 5208,
        
        evErrAreaInDoor = 5209,
        
        evSecVioListChannel = 5300,
        
        evSecVioViewChannel = 5301,
        
        evErrChannelCOMPortExists = 5302,
        
        evErrChannelAdminReaderUsed = 5303,
        
        /// <summary>
        /// The 5400 to 5402 run. 5500 to 5503 are declared near the end, starting at
        /// evInfDebugPAC500.
        /// </summary>
        evSecVioListController = 5400,
        
        evSecVioViewController = 5401,
        
        evSecVioListControllerFirmware = 5402,
        
        evSecVioListDoor = 5600,
        
        evSecVioViewDoor = 5601,
        
        evSecVioListHoliday = 5700,
        
        evSecVioViewHoliday = 5701,
        
        evSecVioWriteHolidayProfile = 5702,
        
        evSecVioCreateHolidayProfile = 5703,
        
        evSecVioDeleteHolidayProfile = 5704,
        
        /// <summary>
        /// Starts the 5800 to 5811 block, 12 consecutive members.
        /// </summary>
        evErrCopyKeyholder = 5800,
        
        evErrKeyholderLicenseExceeded = 5801,
        
        evErrKeyholderHardwareExceeded = 5802,
        
        evSecVioListKeyholder = 5803,
        
        evSecVioViewKeyholder = 5804,
        
        evSecVioDeleteKeyholder = 5805,
        
        evSecVioCreateKeyholder = 5806,
        
        evSecVioWriteKeyholder = 5807,
        
        evSecVioGetExtraInfoDefs = 5808,
        
        evErrFetchingExtraInfoDefs = 5809,
        
        evErrKeyholderDeleteMe = 5810,
        
        evErrFindKeyholders = 5811,
        
        evSecVioListOperator = 5900,
        
        evSecVioViewOperator = 5901,
        
        evErrEncryptFormat = 5902,
        
        evSecVioListReader = 6000,
        
        evSecVioViewReader = 6001,
        
        /// <summary>
        /// Starts the 6100 to 6124 block, 25 consecutive members declared in order.
        /// </summary>
        evErrAddOperatorSession = 6100,
        
        evUserErrAddOperatorSession = 6101,
        
        evSecVioLoginInvalid = 6102,
        
        evSecVioLoginExpired = 6103,
        
        evSecVioWriteSysGlobals = 6104,
        
        evErrBRLUpdateSysInfo = 6105,
        
        evSecVioAccountDisabled = 6106,
        
        evErrSetPassword = 6107,
        
        evErrCheckPassword = 6108,
        
        evErrTestLicensedLimits = 6109,
        
        evErrLimitsExceeded = 6110,
        
        /// <summary>
        /// The BRLLimit members are far apart: 6111 to 6118 here, 20289 to 20291, 20316, 30024,
        /// 30025, 30047 to 30049, 1551, 16501, 16506, 16507, 16520 to 16522 and 9809. A range test
        /// over 6111 to 6118 catches only the first eight.
        /// </summary>
        evErrBRLLimitDoors = 6111,
        
        evErrBRLLimitChannels = 6112,
        
        evErrBRLLimitKeys = 6113,
        
        evErrBRLLimitOperators = 6114,
        
        evErrBRLLimitAccessGroups = 6115,
        
        evErrBRLLimitHolidayProfiles = 6116,
        
        evErrBRLLimitTimeProfiles = 6117,
        
        evErrBRLLimitTimePeriods = 6118,
        
        evSecVioLoginRequiresKeyCode = 6119,
        
        evSecVioLoginKeyCodeInvalid = 6120,
        
        evSecVioSetLicenseKey = 6121,
        
        evErrSetLicenseKey = 6122,
        
        evErrLicenseKeyDecrypt = 6123,
        
        evErrFingerprintMismatch = 6124,
        
        /// <summary>
        /// Starts the 6200 to 6207 run. Its last three members, 6205 to 6207, parallel
        /// evErrAreaInAG to evErrAreaInDoor (5207 to 5209), but the values are independent.
        /// </summary>
        evSecVioListTimeProfile = 6200,
        
        evSecVioViewTimeProfile = 6201,
        
        evSecVioWriteTimeProfile = 6202,
        
        evSecVioCreateTimeProfile = 6203,
        
        evSecVioDeleteTimeProfile = 6204,
        
        evErrTimeProfileInAG = 6205,
        
        evErrTimeProfileInPersonalAG = 6206,
        
        evErrTimeProfileInDoor = 6207,
        
        evSecVioViewOrgUnit = 6250,
        
        evSecVioWriteOrgUnit = 6251,
        
        evSecVioCreateOrgUnit = 6252,
        
        evSecVioDeleteOrgUnit = 6253,
        
        /// <summary>
        /// The 6300 to 6305 run has six members. evErrAutoConfigureBase is 6301 and the four
        /// members after it are 6302 to 6305.
        /// </summary>
        evErrAutoConfigureSomeErrors = 6300,
        
        evErrAutoConfigureBase = 6301,
        
        evErrAutoConfigUnknownHardwareType = 6302,
        
        evErrAutoConfigMultipleHWTypes = 6303,
        
        evErrAutoConfigProtMismatch = 6304,
        
        evErrAutoConfigAlreadyConfigured = 6305,
        
        /// <summary>
        /// The 6500 to 6504 run. 6600 and 6601 follow after a gap, then 6700 to 6704.
        /// </summary>
        evSecVioBackup = 6500,
        
        evErrBackupFailure = 6501,
        
        evSecVioRestore = 6502,
        
        evErrRestoreFailure = 6503,
        
        evErrToolsDatabaseExists = 6504,
        
        evSecVioReport = 6600,
        
        evErrGetSQLRecordset = 6601,
        
        evErrEnumAvailableImports = 6700,
        
        evErrExecutingImport = 6701,
        
        evErrExecutingStepOfPackage = 6702,
        
        evErrImportCancelled = 6703,
        
        evSecVioImport = 6704,
        
        /// <summary>
        /// Starts the 8000 to 8056 block, 57 consecutive members declared in order. Nothing is
        /// declared from 8057 to 8599.
        /// </summary>
        evErrLoadTreeView = 8000,
        
        evErrAppInitialize = 8001,
        
        evErrLoadShortcutView = 8002,
        
        evErrSelectTreeNode = 8003,
        
        evErrPropertyPage = 8004,
        
        evErrListView = 8005,
        
        evErrNoListviewPrivs = 8006,
        
        evErrShowListView = 8007,
        
        evErrPopulatePropPage = 8008,
        
        evErrListViewSelected = 8009,
        
        evErrPropPageUpdate = 8010,
        
        evErrPropPageAddNew = 8011,
        
        evErrPropPageDelete = 8012,
        
        evErrPropPageMakeCopy = 8013,
        
        evErrSelectNew = 8014,
        
        evErrShowDetails = 8015,
        
        evErrTransDisplay = 8016,
        
        evErrTransUpdate = 8017,
        
        evErrListViewRefresh = 8018,
        
        evErrGetPicture = 8019,
        
        evErrLoginLoad = 8020,
        
        evErrSwitchListViewMode = 8021,
        
        /// <summary>
        /// Other login-failure members are separate numbers: evErrRemoteLoginFailure (20461),
        /// evErrOEMLoginFail (17300) and evErrOEMUILoginFail (17328).
        /// </summary>
        evErrLoginFailure = 8022,
        
        evErrLightweightObjViolation = 8023,
        
        evErrOrgUnitApplyChanges = 8024,
        
        evErrOrgUnitPopulate = 8025,
        
        evErrOrgUnitDuplicateCat = 8026,
        
        evErrOrgUnitDuplicateExtra = 8027,
        
        evErrOrgUnitBlankCat = 8028,
        
        evErrOrgUnitBlankExtra = 8029,
        
        evErrShowEventLog = 8030,
        
        evErrOrgUnitBlankCustom = 8031,
        
        evErrChangePassword = 8032,
        
        evErrNoPasswordSetup = 8033,
        
        evErrDiscardFailed = 8034,
        
        evErrSelectionFailed = 8035,
        
        evErrEntitySelectionFailed = 8036,
        
        /// <summary>
        /// Compare evInfOperatorPasswordExpired (9844) and evSecVioLoginExpired (6103). Each is its
        /// own number, so none of the three matches the others.
        /// </summary>
        evErrPasswordExpired = 8037,
        
        evErrNoSearchCriteria = 8038,
        
        evErrEngineState = 8039,
        
        evErrPropPageDiscard = 8040,
        
        evErrKeyLoginRequest = 8041,
        
        evErrWebUpdateNoPrivs = 8042,
        
        evErrFirmwareEKIFileInvalid = 8043,
        
        evErrControllerUIAddFirmware = 8044,
        
        evErrControllerUIDeleteFirmware = 8045,
        
        evErrNoEntityPriv = 8046,
        
        evErrRestoreRemoteFile = 8047,
        
        evErrBackupRemoteFile = 8048,
        
        evErrRestoreNoSuchFile = 8049,
        
        evErrBackupFileCreation = 8050,
        
        evErrAlreadyRunning = 8051,
        
        evErrOrgUnitRefreshControllers = 8052,
        
        evErrControllerFirmwareMinPC = 8053,
        
        evErrControllerFirmwareDownload = 8054,
        
        evErrControllerFirmwareTypeSel = 8055,
        
        evErrControllerFirmwarePopulate = 8056,
        
        /// <summary>
        /// The 8600 to 8603 run. After it, 9000 and 9001, then 9050 to 9058 follow with nothing in
        /// between.
        /// </summary>
        evErrTranslationError = 8600,
        
        evErrNoTextTranslation = 8601,
        
        evErrNoAccelerator = 8602,
        
        evErrWrongFont = 8603,
        
        evErrAreaPopulate = 9000,
        
        evErrAreaDoors = 9001,
        
        evErrDuplicateTimeProfile = 9050,
        
        evUserErrAddAreaToSelection = 9051,
        
        evUserErrRemoveAreaFromSelection = 9052,
        
        evUserErrPopulateAGDetail = 9053,
        
        evUserErrPopulateAccessGroup = 9054,
        
        evUserErrInitializeAGPropPage = 9055,
        
        evUserErrShowPopupForm = 9056,
        
        evUserErrMaxAreasPerDetail = 9057,
        
        evUserErrAccessGroupNameBlank = 9058,
        
        evErrChannelPopulate = 9200,
        
        evErrChannelControllers = 9201,
        
        evErrControllerPopulate = 9300,
        
        evErrControllerDoors = 9301,
        
        evErrControllerNameBlank = 9302,
        
        evErrFailedClockSync = 9303,
        
        evErrDoorPopulate = 9400,
        
        evErrDoorReaders = 9401,
        
        evErrHolidayProfilePopulate = 9500,
        
        evErrHolidayInvalid = 9501,
        
        evErrHolidayProfileBlank = 9502,
        
        evErrHolidayDateTooLarge = 9503,
        
        /// <summary>
        /// Starts the 9600 to 9613 block, 14 consecutive members.
        /// </summary>
        evErrKeyHolderAccGroups = 9600,
        
        evErrKeyHolderSelAccGroup = 9601,
        
        evErrKeyHolderDeselAccGroup = 9602,
        
        evErrKeyHolderPopulate = 9603,
        
        evErrKeyHolderSetForeign = 9604,
        
        evErrKeyHolderLoadImage = 9605,
        
        evErrKeyHolderSetRSPhoto = 9606,
        
        evErrKeyHolderInitialize = 9607,
        
        evErrKeyHolderDuplicateKeycode = 9608,
        
        evErrKeyHolderBlankKeycode = 9609,
        
        /// <summary>
        /// Spelled Weigand here, while evErrWiegandNotSupported (12031) and
        /// evErrSettingWiegandUniversal (16605) use the other spelling. A text search for one
        /// spelling misses the others.
        /// </summary>
        evErrKeyHolderWeigand = 9610,
        
        evErrKeyHolderNoLastName = 9611,
        
        evErrKeyHolderDateOrder = 9612,
        
        evErrKeyHolderDateTooLarge = 9613,
        
        evErrOperatorPopulate = 9700,
        
        evErrOperatorBlankName = 9701,
        
        /// <summary>
        /// A single member at 9800. The run 9801 to 9848 continues it but is declared near the end,
        /// starting at evErrDatabaseIncompatible.
        /// </summary>
        evErrReaderPopulate = 9800,
        
        evErrTimeProfileInitialize = 9900,
        
        evErrTimeProfilePopulate = 9901,
        
        evErrTimeProfileBlankName = 9902,
        
        /// <summary>
        /// Clock-sync members are scattered: 10000 and 10001 here, evErrFailedClockSync 9303,
        /// EV_CLOCK_SYNC 2283, eviPACClockSynch 4658 and evErrPAC500ClockSync 21016.
        /// </summary>
        evLogErrClockSync = 10000,
        
        evLogOKClockSync = 10001,
        
        /// <summary>
        /// The 11000 to 11007 run has eight consecutive members.
        /// </summary>
        evErrEventLogUpdate = 11000,
        
        evErrEventLogFilter = 11001,
        
        evSecVioViewEventlog = 11002,
        
        evErrGetAppLogEntries = 11003,
        
        evErrGetLastnLoggedEvents = 11004,
        
        evErrGetLoggedEventsFromID = 11005,
        
        evErrTranslateAppLogEntries = 11006,
        
        evErrEventLogTranslateEvents = 11007,
        
        /// <summary>
        /// Starts the 11500 to 11516 block, 17 consecutive members. The 11600 to 11605 members are
        /// declared much later.
        /// </summary>
        evErrUpgradeNoCurrentSchema = 11500,
        
        evInfUpgradeNoUpgradeReq = 11501,
        
        evErrUpgradeLaterVersion = 11502,
        
        evErrUpgradeNoPath = 11503,
        
        evInfUpgradeOKBackup = 11504,
        
        evInfUpgradeOK = 11505,
        
        evErrUpgradeNoSuchFile = 11506,
        
        evErrUpgradeRemoteFile = 11507,
        
        evErrUpgradeInvalidFileFormat = 11508,
        
        evErrUpgradeInvalidSchema = 11509,
        
        evErrRestoreAccessError = 11510,
        
        evErrRestoreFailed = 11511,
        
        evErrUpgradeAccessError = 11512,
        
        evErrUpgradeRestoreFailed = 11513,
        
        evErrUpgradeFailed = 11514,
        
        evErrUpgradeAddDBLoginFail = 11515,
        
        evErrUpgradeSaving = 11516,
        
        /// <summary>
        /// Continues the 4700 range: evErrInvSPParams is 4706, and these ten members take 4707 to
        /// 4716. The next 47xx member, evErrPriorityKeyLimit, is 4720.
        /// </summary>
        evErrHardwareLimitAGDetails = 4707,
        
        evErrHardwareLimitAGAreas = 4708,
        
        evErrHardwareLimitPerDayPeriods = 4709,
        
        evErrHardwareLimitWeeklyPeriods = 4710,
        
        evErrHardwareLimitPerWeekPeriods = 4711,
        
        evErrHardwareLimitKeyAGPairs = 4712,
        
        evErrHardwareLimitAGPerKey = 4713,
        
        evErrHardwareLimitKeysPerKH = 4714,
        
        evErrHardwareLimitHolPeriods = 4715,
        
        evErrHardwareLimitSecurityLevels = 4716,
        
        /// <summary>
        /// Starts the 11700 to 11721 block, 22 consecutive members declared in order.
        /// </summary>
        evErrInvalidChecksum = 11700,
        
        evErrInvalidHex = 11701,
        
        evErrUpdateCacheFull = 11702,
        
        evErrDateTimeConversion = 11703,
        
        evErrInvalidSWBEventType = 11704,
        
        evErrEventTableError = 11705,
        
        evErrSWBEventAddressDecodeFail = 11706,
        
        evErrEventUnconfiguredDoor = 11707,
        
        evErrEventUnconfiguredReader = 11708,
        
        evErrEventNoPrefix = 11709,
        
        evErrNoBroadcastController = 11710,
        
        evErrInvalidSWBEventKeyholder = 11711,
        
        evErrInvalidSWBEventKeyholderCtl = 11712,
        
        evErrSlaveSWBDownloadInProgress = 11713,
        
        evErrSWBEmptySlaveList = 11714,
        
        /// <summary>
        /// Written evSWBErr rather than evErrSWB like its neighbours. Searching by one prefix
        /// misses 11715 to 11717, 11719, 11720 and 11721.
        /// </summary>
        evSWBErrNoSlavesOnline = 11715,
        
        evSWBErrDownloadAlreadyActive = 11716,
        
        evSWBErrBroadcastLoadAlreadyActive = 11717,
        
        evErrInitializeChannel = 11718,
        
        evSWBErrNoMasterConfigured = 11719,
        
        evSWBErrEventReceiveButControllerOffline = 11720,
        
        evSWBErrLoadRequestFailedNoComms = 11721,
        
        /// <summary>
        /// 11800 is declared alone here. 11801 to 11808 are declared near the end, starting at
        /// evErrUnhandledExceptionWithMessage.
        /// </summary>
        evSecVioCreateControllerConnection = 11800,
        
        evErrAlreadyChanged = 11900,
        
        evErrProductKeyInvalid = 11901,
        
        /// <summary>
        /// From 11900 to 12102 the values come in small separate runs (11900 to 11901, 11925 to
        /// 11929, 11950, 11960 to 11961, 11970, 12000, 12010 to 12011, 12020 to 12021, 12030 to
        /// 12031, 12100 to 12102). Values in between are undefined.
        /// </summary>
        evErrFetchChannelLists = 11925,
        
        evErrFetchControllerLists = 11926,
        
        evErrControllerDuplicateMaster = 11927,
        
        evErrControllerDuplicateSlave = 11928,
        
        evErrControllerProtocolInvalid = 11929,
        
        evErrTemplatePrivNames = 11950,
        
        evErrTestActiveOperators = 11960,
        
        evErrNoActiveOperators = 11961,
        
        evErrMaxHolidayProfiles = 11970,
        
        evErrChannelNameBlank = 12000,
        
        evErrNoCompatibleChannel = 12010,
        
        evErrPPNoEngine = 12011,
        
        evErrHolidayTooLong = 12020,
        
        evErrDailyPeriodDates = 12021,
        
        evErrTooManyAreasForDoor = 12030,
        
        evErrWiegandNotSupported = 12031,
        
        evErrEngineModifyOnline = 12100,
        
        evErrClockSyncAllControllers = 12101,
        
        evErrInChannelChanged = 12102,
        
        /// <summary>
        /// Starts the 12500 to 12618 block, 119 consecutive members declared in order. Similar
        /// names recur elsewhere with other values: evSWB_ManualUnlock is 12540, evManualUnlock is
        /// 12706 and EV_MANUAL_UNLOCK is 2022.
        /// </summary>
        evSWB_ExitAuthorised = 12500,
        
        evSWB_EntryAuthorised = 12501,
        
        evSWB_AccessAuthorised = 12502,
        
        evSWB_NoAccessLevel = 12503,
        
        evSWB_NoAccessLockedOut = 12504,
        
        evSWB_NoAccessTime = 12505,
        
        evSWB_NoEntryPassBack = 12506,
        
        evSWB_NoAccessHoliday = 12507,
        
        evSWB_NoAccessVisitTime = 12508,
        
        evSWB_NoAccessRepeatedUse = 12509,
        
        /// <summary>
        /// evPinReaderDuress (12711) and evInfHHPINReaderDuress (4860) are different members with
        /// similar names. Comparing against 12510 does not catch them.
        /// </summary>
        evSWB_PINReaderDuress = 12510,
        
        evSWB_NoExitPassback = 12511,
        
        evSWB_ExitOutofHours = 12512,
        
        evSWB_IncorrectPINEntry = 12513,
        
        evSWB_NoAccessAlarmArmed = 12514,
        
        evSWB_FreeExit = 12515,
        
        evSWB_EmergencyOverrideOn = 12516,
        
        evSWB_EmergencyOverrideOff = 12517,
        
        evSWB_RequesttoExit = 12518,
        
        evSWB_RequestforEntry = 12519,
        
        evSWB_UnauthorisedAccess = 12520,
        
        evSWB_DoorLeftOpen = 12521,
        
        evSWB_DoorClosed = 12522,
        
        evSWB_NoAccessUnknownID = 12523,
        
        evSWB_RTEButtonHeldDown = 12524,
        
        /// <summary>
        /// The three tamper members 12525 to 12527 differ only by a trailing D or R. The same
        /// pattern appears for the AlarmCleared members at 12528 to 12530.
        /// </summary>
        evSWB_AntiTamperAlarm = 12525,
        
        evSWB_AntiTamperAlarmD = 12526,
        
        evSWB_AntiTamperAlarmR = 12527,
        
        evSWB_AlarmCleared = 12528,
        
        evSWB_AlarmClearedD = 12529,
        
        evSWB_AlarmClearedR = 12530,
        
        evSWB_OverrideAlarm = 12531,
        
        evSWB_OverrideAlarmReset = 12532,
        
        evSWB_PowerOff = 12533,
        
        evSWB_PowerOn = 12534,
        
        evSWB_SystemReset = 12535,
        
        evSWB_SystemRecovery = 12536,
        
        evSWB_DialBackFailure = 12537,
        
        evSWB_LocalFileAlarmAck = 12538,
        
        evSWB_ManualLock = 12539,
        
        evSWB_ManualUnlock = 12540,
        
        evSWB_AutomaticLock = 12541,
        
        evSWB_AutomaticUnlock = 12542,
        
        evSWB_DoorBolted = 12543,
        
        evSWB_RemoteRTE = 12544,
        
        evSWB_AlarmZoneActive = 12545,
        
        evSWB_ZoneRestoredRearmed = 12546,
        
        evSWB_AutoZoneDisable = 12547,
        
        evSWB_AutoZoneEnable = 12548,
        
        evSWB_ManualZoneDisable = 12549,
        
        evSWB_ManualZoneEnable = 12550,
        
        evSWB_ZoneTamperAlarm = 12551,
        
        evSWB_ZoneTroubleAlarm = 12552,
        
        evSWB_ZoneRestoredDisarmed = 12553,
        
        evSWB_ZoneTamperCleared = 12554,
        
        evSWB_ZoneTroubleCleared = 12555,
        
        evSWB_LocalAlarmAccepted = 12556,
        
        evSWB_LocalDuressAlarmAccepted = 12557,
        
        evSWB_ZoneTamperAccepted = 12558,
        
        evSWB_ZoneTroubleAccepted = 12559,
        
        evSWB_AlarmAcknowledged = 12560,
        
        evSWB_DuressAlarmAccepted = 12561,
        
        evSWB_OverrideAlarmAccepted = 12562,
        
        evSWB_EditorOffPanel = 12563,
        
        evSWB_EditorOnPanel = 12564,
        
        evSWB_ManualRelayReset = 12565,
        
        evSWB_ManualRelaySet = 12566,
        
        evSWB_AutoRelayReset = 12567,
        
        evSWB_AutoRelaySet = 12568,
        
        evSWB_ManualRelayMomentary = 12569,
        
        evSWB_AlarmPerimeterArmed = 12570,
        
        evSWB_AlarmFullArmed = 12571,
        
        evSWB_AlarmDisarmed = 12572,
        
        evSWB_ControllerNotResponding = 12573,
        
        evSWB_CommsErrorType1 = 12574,
        
        evSWB_CommsErrorType2 = 12575,
        
        evSWB_CommsErrorType3 = 12576,
        
        evSWB_CommsRestored = 12577,
        
        evSWB_CommsViolation = 12578,
        
        evSWB_CommsSessionStart = 12579,
        
        evSWB_CommsSessionEnd = 12580,
        
        evSWB_Redialling = 12581,
        
        evSWB_LineUnobtainable = 12582,
        
        evSWB_CommsSessionTimeout = 12583,
        
        evSWB_CommsSessionAborted = 12584,
        
        evSWB_ModemNotConnected = 12585,
        
        evSWB_DialbackFailedatCNC = 12586,
        
        evSWB_LockPowerOverload = 12587,
        
        evSWB_LockPowerNormal = 12588,
        
        evSWB_UserProgrammedIntoArea = 12589,
        
        evSWB_UserProgrammedOutOfArea = 12590,
        
        evSWB_PassbackProtectOff = 12591,
        
        evSWB_PassbackProtectOn = 12592,
        
        evSWB_PassbackAmnesty = 12593,
        
        evSWB_LocalArmingRequest = 12594,
        
        evSWB_LocalDisarmingRequest = 12595,
        
        evSWB_ExternalInhibitOn = 12596,
        
        evSWB_ExternalInhibitOff = 12597,
        
        evSWB_ExternalAlarm = 12598,
        
        evSWB_ExternalAlarmClear = 12599,
        
        evSWB_AutomaticInhibitOn = 12600,
        
        evSWB_AutomaticInhibitOff = 12601,
        
        evSWB_AlarmPanelCommsLost = 12602,
        
        evSWB_AlarmPanelCommsRestored = 12603,
        
        evSWB_SomeAreasArmed = 12604,
        
        evSWB_AllAreasArmed = 12605,
        
        evSWB_AllAreasDisarmed = 12606,
        
        evSWB_PanelManualArm = 12607,
        
        evSWB_PanelManualDisarm = 12608,
        
        evSWB_AreaArmed = 12609,
        
        evSWB_AreaForceArmed = 12610,
        
        evSWB_AreaBypassArmed = 12611,
        
        evSWB_AreaArmingFailed = 12612,
        
        evSWB_AreaDisarmed = 12613,
        
        evSWB_AreaDisarmingFailed = 12614,
        
        evSWB_RemoteArmingRequest = 12615,
        
        evSWB_RemoteDisarmingRequest = 12616,
        
        evSWB_AlarmfromPanel = 12617,
        
        evSWB_AlarmClearfromPanel = 12618,
        
        /// <summary>
        /// The 16000 to 16006 run. 16100 follows alone, then 16101 to 16168 is declared near the
        /// end.
        /// </summary>
        evErrRegKeyOpen = 16000,
        
        evErrPasswordTooShort = 16001,
        
        evErrPasswordNotConfirmed = 16002,
        
        evErrOldPassword = 16003,
        
        evInfPasswordChanged = 16004,
        
        evInfNewPassword = 16005,
        
        evErrPasswordChange = 16006,
        
        evErrUserLogin = 16100,
        
        /// <summary>
        /// Starts the 16200 to 16219 block, 20 consecutive members.
        /// </summary>
        evErrIdCardNoDatabase = 16200,
        
        evErrIdCardLoadFailed = 16201,
        
        evErrIdCardLoadFileNotFound = 16202,
        
        evErrIdCardBatchNeedsDesign = 16203,
        
        evErrIdCardBatchNeedsDatabase = 16204,
        
        evErrIdCardFatalError = 16205,
        
        evErrIdCardBatchMissDataNums = 16206,
        
        evErrIdCardBatchMissDataIds = 16207,
        
        evErrIdCardBatchBadId = 16208,
        
        evErrIdCardBatchMissPhotoNums = 16209,
        
        evErrIdCardBatchMissPhotoIds = 16210,
        
        evErrIdCardBatchWarnContinue = 16211,
        
        evErrIdCardBatchPrintAbortedInScan = 16212,
        
        evErrIdCardBatchPrintAbortedOnWarn = 16213,
        
        evErrIdCardBatchPrintAbortedInPrint = 16214,
        
        evWarnIdCardBatchErrorNoDesign = 16215,
        
        evWarnIdCardBatchErrorNoImage = 16216,
        
        evWarnIdCardBatchErrorNoKeyholderData = 16217,
        
        evErrIdCardNoneToPrint = 16218,
        
        evWarnHelpFileNotFound = 16219,
        
        /// <summary>
        /// The 16300 to 16309 block pairs by an offset of five: each evSecBrl member at 16300 to
        /// 16304 has an evErrBrl member with the same suffix five higher. For example,
        /// evSecBrlIdCardList 16304 + 5 = 16309 is evErrBrlIdCardList.
        /// </summary>
        evSecBrlIdCardAdd = 16300,
        
        evSecBrlIdCardDelete = 16301,
        
        evSecBrlIdCardGetFullDetails = 16302,
        
        evSecBrlIdCardChange = 16303,
        
        evSecBrlIdCardList = 16304,
        
        evErrBrlIdCardAdd = 16305,
        
        evErrBrlIdCardDelete = 16306,
        
        evErrBrlIdCardGetFullDetails = 16307,
        
        evErrBrlIdCardChange = 16308,
        
        evErrBrlIdCardList = 16309,
        
        /// <summary>
        /// This is 16400, one below the first member declared in the enum (16401).
        /// </summary>
        evErrImgCapFatalError = 16400,
        
        /// <summary>
        /// Continues the 47xx range at 4720 to 4723, after the gap of undefined values 4717 to
        /// 4719.
        /// </summary>
        evErrPriorityKeyLimit = 4720,
        
        evErrTooManyTimedAreaAccess = 4721,
        
        evErrAddressNotCompatible = 4722,
        
        evErrTypeNotCompatible = 4723,
        
        /// <summary>
        /// The 20000 to 20007 run. evErrEManActionFailed (20020) is declared much later, and 20200
        /// begins the next block.
        /// </summary>
        evErrCManNoServer = 20000,
        
        evInfQConsumerRestart = 20001,
        
        evErrUnidentifiedAlarmPoint = 20002,
        
        evAlarmPointBypassSingle = 20003,
        
        evAlarmPointBypassPermanent = 20004,
        
        evAlarmPointReinstate = 20005,
        
        evInfClientManagerPort = 20006,
        
        evInfEventManagerPort = 20007,
        
        /// <summary>
        /// Starts the 20200 block, consecutive through 20292 (93 members). Past that point the
        /// declared values skip 20294 and 20298, which are declared near the end as
        /// evErrPAC500_DoorOnWrong500 and evErrPAC500_ChildAreaOnWrong500.
        /// </summary>
        evErrDelAreasSubAreas = 20200,
        
        evErrDelAreasAlarmPts = 20201,
        
        evErrAreasCyclicRef = 20202,
        
        evSecVioViewAlarms = 20203,
        
        evErrGetAlarmPoints = 20204,
        
        evErrGetAlarms = 20205,
        
        evSecVioActionAlarms = 20206,
        
        evErrAcknowledgeAlarm = 20207,
        
        evErrBypassAlarmPoint = 20208,
        
        evErrArmArea = 20209,
        
        evErrArmAreaStay = 20210,
        
        evErrSilenceAlarm = 20211,
        
        evErrGetArmedAreas = 20212,
        
        evErrGetDisarmAreas = 20213,
        
        evErrDisarmArea = 20214,
        
        evErrGetAllAreas = 20215,
        
        evErrResetArea = 20216,
        
        evErrGetAlarmsHistory = 20217,
        
        evErrIdentifyAlarmPoint = 20218,
        
        evErrIdentifyEventSource = 20219,
        
        evErrBypassArea = 20220,
        
        evErrBypassNotAllowed = 20221,
        
        evErrAreaBypassNotAllowed = 20222,
        
        evErrReinstateArea = 20223,
        
        evErrReinstateAlarmPoint = 20224,
        
        evErrGetKeyholderAccessGroups = 20225,
        
        evErrGetKeyholderAreaUsage = 20226,
        
        evErrGetKeyholderExtraInfo = 20227,
        
        evErrGetKeyholderKeys = 20228,
        
        evErrGetKeyholderPersonalAccess = 20229,
        
        evErrTimeProfileInArea = 20230,
        
        evErrAreaTimeProfileDuplicate = 20231,
        
        evErrAreaUpperLowerLimit = 20232,
        
        evErrAreaAirlockDoorCount = 20233,
        
        evErrGetControllerAlarmPoint = 20234,
        
        evErrGetControllerBus2 = 20235,
        
        evErrGetControllerDetails = 20236,
        
        evErrGetControllerDoorsAndReaders = 20237,
        
        evErrGetControllerInputs = 20238,
        
        evErrGetControllerOutputs = 20239,
        
        evErrGetControllerSWB = 20240,
        
        evErrListsForArea = 20241,
        
        evErrControllerOutputInArea = 20242,
        
        evErrAreaInControllerInput = 20243,
        
        evErrInputLimits = 20244,
        
        evErrOutputLimits = 20245,
        
        evErrCannotDisableControllerInput = 20246,
        
        evErrKeyholderBatchUpdate = 20247,
        
        evErrNotSameOrgUnit = 20248,
        
        evErrListAreaVisuals = 20249,
        
        evErrOutputReuse = 20250,
        
        evErrOutputInAirlock = 20251,
        
        evErrGetAreaAlarmDefs = 20252,
        
        evErrGetAreaDetails = 20253,
        
        evErrGetAreaAlarmPoints = 20254,
        
        evErrGetAreaManagement = 20255,
        
        evErrGetAreaOutputs = 20256,
        
        evErrDoorInAirlockWithTP = 20257,
        
        evErrDoorWithTPInAirlock = 20258,
        
        evErrGetControllerInput = 20259,
        
        evErrGetControllerOutput = 20260,
        
        evSecVioViewModem = 20261,
        
        evSecVioWriteModem = 20262,
        
        evErrFetchModems = 20263,
        
        evErrUpdateModems = 20264,
        
        evErrNotA500Channel = 20265,
        
        evErrGetAlarmSounds = 20266,
        
        evErrPassbackForgive = 20267,
        
        evSecVioListChannelFirmware = 20268,
        
        evErrListChannelFirmware = 20269,
        
        evSecVioDeleteChannelFirmware = 20270,
        
        evErrDeleteChannelFirmware = 20271,
        
        evSecVioAddChannelFirmware = 20272,
        
        evErrAddChannelFirmware = 20273,
        
        evErrAirlockWithRTE = 20274,
        
        evErrPassbackWithRTE = 20275,
        
        evErrSimpleAreaInAlarmPoint = 20276,
        
        evErrGetAdminReaderPort = 20277,
        
        evErrAreaSplitAcross500s = 20278,
        
        evErrStandalone202NoAlarmMan = 20279,
        
        evErrConnection202NoAlarmMan = 20280,
        
        evSecVioListEventToActions = 20281,
        
        evErrListEventToActions = 20282,
        
        evSecVioDeleteEventToActions = 20283,
        
        evErrDeleteEventToActions = 20284,
        
        evSecVioAddEventToActions = 20285,
        
        evErrAddEventToActions = 20286,
        
        evSecVioWriteEventToActions = 20287,
        
        evErrUpdateEventToActions = 20288,
        
        evErrBRLLimitDirectChannels = 20289,
        
        evErrBRLLimitDialupChannels = 20290,
        
        evErrBRLLimitIPChannels = 20291,
        
        evErrMultiple500sForArea = 20292,
        
        /// <summary>
        /// Here 20293, 20295, 20296 and 20297 are declared next to each other, so a reader scanning
        /// these lines sees no member for 20294. That value exists as evErrPAC500_DoorOnWrong500,
        /// declared far below.
        /// </summary>
        evErrDoor_AreaOnWrong500 = 20293,
        
        evErrPersona_DoorOnWrong500 = 20295,
        
        evErrAlarmPoint_AreaNot500 = 20296,
        
        evErrAreaOutput_Wrong500 = 20297,
        
        evErrArea_ChildAreaOnWrong500 = 20299,
        
        evErrChannel_AlarmPointAreaNotOn500 = 20300,
        
        evErrChannel_OutputAreaNotOn500 = 20301,
        
        evInfBRLLoggedIn = 20302,
        
        evInfBRLLoggedOut = 20303,
        
        evSecVioTestEventToActionsAction = 20304,
        
        evErrTestEventToActionsAction = 20305,
        
        evErrEventToActionNameNotUnique = 20306,
        
        evErrCannotDisableControllerOutput = 20307,
        
        evErrE2ACannotDisableControllerOutput = 20308,
        
        evErrDeleteControllerInAlarm = 20309,
        
        evErrDeleteDoorInAlarm = 20310,
        
        evErrDeleteInputInAlarm = 20311,
        
        evErrDeletePAC500InAlarm = 20312,
        
        evSecVioInUseCheckEventToActions = 20313,
        
        evErrInUseCheckEventToActions = 20314,
        
        evErrE2ACannotDisableControllerInput = 20315,
        
        /// <summary>
        /// Has the _None suffix, unlike evErrBRLLimitDialupChannels (20290). The two are distinct
        /// values and are not interchangeable.
        /// </summary>
        evErrBRLLimitDialupChannels_None = 20316,
        
        evErrBRLUnlicensedEntity = 20317,
        
        evErrBRLKeyLoginRequired = 20318,
        
        evErrBRLDoorMonitoringRequired = 20319,
        
        evErrControllerIncompatibleWithChannel = 20320,
        
        evErrBRLLicenseKeyWrongProduct = 20321,
        
        evErrBRLChangeNominatedWithAlarmPoints = 20322,
        
        evErrBRLDeletePAC500WithAlarmPoints = 20323,
        
        evErrBRLChangeNominatedWithOutputs = 20324,
        
        evErrBRLDeletePAC500WithOutputs = 20325,
        
        evErrSilenceArea = 20326,
        
        evErrDoorInAirlockMonitoring = 20327,
        
        evSecVioResetReaderArea = 20328,
        
        evSecVioResetAlarmPointArea = 20329,
        
        evSecVioResetOutputArea = 20330,
        
        evErrBRLResetReaderArea = 20331,
        
        evErrBRLResetAlarmPointArea = 20332,
        
        evErrBRLResetOutputArea = 20333,
        
        evErrBRLListOrgUnits = 20334,
        
        evErrBRLChannelUsageResetAlarmPoint = 20335,
        
        evErrBRLChannelUsageResetControllerOutput = 20336,
        
        evErrBRLChannelUsageResetReader = 20337,
        
        evErrDoorInTwoAirlocks = 20338,
        
        evSecVioInvalidFingerprint = 20339,
        
        evSecVioInvalidLicenseKey = 20340,
        
        evSecVioInvalidProductLevel = 20341,
        
        evSecVioInvalidFeaturePack = 20342,
        
        evInfLicenseKeyNotValidated = 20343,
        
        evSecVioNumberOfPCsExceeded = 20344,
        
        evErrBRLRegAlarmViewer = 20345,
        
        evSecVioAlarmWorkstationsExceeded = 20346,
        
        evSecVioAlarmManNotLicensed = 20347,
        
        evSecVioAreaManNotLicensed = 20348,
        
        evSecVioEvent2ActionNotLicensed = 20349,
        
        evErrOutputUsedInAirlock = 20350,
        
        evErrNoHardwareForFirmware = 20351,
        
        evErrUnableToProbeChannel = 20352,
        
        evErrE2AMixedPAC500s = 20353,
        
        evErrBRLChangeNominatedE2ABroken = 20354,
        
        evErrChannelE2ASplitAcross500 = 20355,
        
        evErrDuplicateOutputName = 20356,
        
        evErrDuplicateInputName = 20357,
        
        /// <summary>
        /// Starts 20400 to 20431. The 20432 to 20438 members (evErr500FW...) are declared much
        /// later, so this block resumes at 20439 with evErrAddFirmwareFailed and runs to 20463.
        /// </summary>
        evErrAppStart = 20400,
        
        evErrAppRestart = 20401,
        
        evErrStartAlarmViewer = 20402,
        
        evErrStartArmDisarmDialog = 20403,
        
        evErrArmFailed = 20404,
        
        evErrDisarmFailed = 20405,
        
        evErrResetFailed = 20406,
        
        evErrAcknowledgeFailed = 20407,
        
        evErrAreaBypassFailed = 20408,
        
        evErrAlarmPointBypassFailed = 20409,
        
        evErrAreaReinstateFailed = 20410,
        
        evErrAlarmPointReinstateFailed = 20411,
        
        evErrOnPACMessage = 20412,
        
        evErrAlarmViewerShowDetails = 20413,
        
        evErrOrgUnitBlankAlarmResponse = 20414,
        
        evErrLoggingIn = 20415,
        
        evErrSwitchingUser = 20416,
        
        evErrLoggingOut = 20417,
        
        evErrNewUserNoPriv = 20418,
        
        evErrOrgUnitBlankCategory = 20419,
        
        evErrOrgUnitBlankCategoryForIDCard = 20420,
        
        evWarnIdCardBatchErrorNoCategory = 20421,
        
        evErrInvalidProduct = 20422,
        
        evErrSilenceFailed = 20423,
        
        evErrRefreshFailed = 20424,
        
        evErrModems = 20425,
        
        evErrModalList = 20426,
        
        evErrModalListSelect = 20427,
        
        evErrUIDialUp = 20428,
        
        evErrUIHangUp = 20429,
        
        evErrChangeSound = 20430,
        
        evErrPlaySound = 20431,
        
        evErrAddFirmwareFailed = 20439,
        
        evErrDeleteFirmwareFailed = 20440,
        
        evErrKeyholderForgive = 20441,
        
        evErrToolsSelectFailed = 20442,
        
        evErrAdminReaderDetailFetch = 20443,
        
        evErrAdminReaderSet = 20444,
        
        evErrAdminReaderTest = 20445,
        
        evInfUserLoggedIn = 20446,
        
        evInfUserLoggedOut = 20447,
        
        evErrEasiNetOnlyOptions = 20448,
        
        evErrAlarmViewerExit = 20449,
        
        evErrSelectableControlNotRegistered = 20450,
        
        evErrAreaSilenceFailed = 20451,
        
        evErrControllerTypeNotSupported = 20452,
        
        evErrMultiSelectOverflow = 20453,
        
        evErrMultiSelectFailed = 20454,
        
        evErrDeleteLicenseKey = 20455,
        
        evErrCannotConnectInDemoMode = 20456,
        
        evErrImportSetACL = 20457,
        
        evErrProductAlreadyRunning = 20458,
        
        evErrFirmwareBoardRevision = 20459,
        
        evErrRemoteServerUnknown = 20460,
        
        evErrRemoteLoginFailure = 20461,
        
        evErrRemoteServerNotInstalled = 20462,
        
        evErrOnlineInDemoMode = 20463,
        
        /// <summary>
        /// evInfDBUpgraded is 20499, just below the 20500 to 20511 run. Nothing is declared from
        /// 20464 to 20498.
        /// </summary>
        evInfDBUpgraded = 20499,
        
        evErrKHTooManyAGs = 20500,
        
        evErrGettingCOMPorts = 20501,
        
        evErrAirlockDisabled = 20502,
        
        evErrTimeProfileHolProfileCount = 20503,
        
        evErrPrimaryNumberBlank = 20504,
        
        evErrDialbackModemsUnique = 20505,
        
        evErrModemInUse = 20506,
        
        evErrModemDialbackInUse = 20507,
        
        evErrPPChannelProbe = 20508,
        
        evErrPulseAboveMomentary = 20509,
        
        evErrDialupChannelNoModem = 20510,
        
        evErrManagedDoorMoved = 20511,
        
        evSecVioLogAlarms = 20550,
        
        evErrEventXMLTagMissing = 20551,
        
        evErrEventXMLTagExists = 20552,
        
        evDiagEventPing = 20553,
        
        evDiagEventTraceOn = 20554,
        
        evDiagEventTraceOff = 20555,
        
        /// <summary>
        /// Starts the 22500 to 22565 block, 66 consecutive members declared in order.
        /// </summary>
        evErrDialupChannelsMissing = 22500,
        
        evErrModemManagerInitialization = 22501,
        
        evErrModemUnavailable = 22502,
        
        evErrModemInitFail = 22503,
        
        evErrModemAlreadyAllocated = 22504,
        
        evErrNoModemsFree = 22505,
        
        evInfDiallingPrimary = 22506,
        
        evInfDialling = 22507,
        
        evErrRedialling = 22508,
        
        evErrRediallingPrimary = 22509,
        
        evErrDiallingSecondary = 22510,
        
        evInfDialupSuccessful = 22511,
        
        evInfDialupSuccessfulSecondary = 22512,
        
        evErrDialupUnsuccessful = 22513,
        
        evErrPrimaryDialupUnsuccessful = 22514,
        
        evErrLocateGatewayFail = 22515,
        
        evErrDialupAuthenticateFail = 22516,
        
        evErrUseEngineManager = 22517,
        
        evInfDialupConnectionEnded = 22518,
        
        evErrConnectionTerminated = 22519,
        
        evErrNoValidModemsDefined = 22520,
        
        evInfChannelAwaitingModem = 22521,
        
        evInfCallReceived = 22522,
        
        evInfIncomingCallEstablished = 22523,
        
        evInfIncomingCallIdentified = 22524,
        
        evErrMakeCallFailed = 22525,
        
        evErrDropFailed = 22526,
        
        evErrAnswerFailed = 22527,
        
        evErrAnswerTimeout = 22528,
        
        evErrModemRequestAlreadyQueued = 22529,
        
        evErrNoModemsInitialized = 22530,
        
        evErrLineClosed = 22531,
        
        evInfStartedModem = 22532,
        
        evInfReinitModems = 22533,
        
        evErrNotDialup = 22534,
        
        evErrChannelConnected = 22535,
        
        evErrChannelConnecting = 22536,
        
        evErrChannelDisconnecting = 22537,
        
        evInfModemWait = 22538,
        
        evInfConnectionComplete = 22539,
        
        evInfCallProceeding = 22540,
        
        evErrPhonebookFile = 22541,
        
        evErrRASStatus = 22542,
        
        evErrRASDial = 22543,
        
        evErrRASDialConnect = 22544,
        
        /// <summary>
        /// Several RAS members mirror plain ones with other numbers: evErrRASLineBusy 22561 and
        /// evErrLineBusy 22550, evErrRASNoDialTone 22563 and evErrNoDialTone 22549.
        /// </summary>
        evErrRASNoAnswer = 22545,
        
        evErrRASAccessDenied = 22546,
        
        evErrRASSessionTerminated = 22547,
        
        evInfAuthenticating = 22548,
        
        evErrNoDialTone = 22549,
        
        evErrLineBusy = 22550,
        
        evErrDeviceOutOfOrder = 22551,
        
        evErrCallErrorState = 22552,
        
        evErrPortOrModemUnavailable = 22553,
        
        evErrInvalidDialCharacters = 22554,
        
        evErrCallTimeout = 22555,
        
        evErrCallFailedCheckLog = 22556,
        
        evErrLineImmediateClose = 22557,
        
        evErrRASDisconnection = 22558,
        
        evErrRASPortNotAvailable = 22559,
        
        evErrRASRequestTimeout = 22560,
        
        evErrRASLineBusy = 22561,
        
        evErrRASNoCarrier = 22562,
        
        evErrRASNoDialTone = 22563,
        
        evInfDialupFailover = 22564,
        
        evErrDialupFailoverFail = 22565,
        
        /// <summary>
        /// Starts 22800 to 22808. 22809 (evErrPAC500FirmwareDownload) and 22831 to 22835
        /// (evSecVioEISetDoorMode onward) are declared elsewhere, so this area of values is split
        /// across three places.
        /// </summary>
        evSecVioEIDialNow = 22800,
        
        evSecVioEIHangUp = 22801,
        
        evSecVioEIResetChannelPassword = 22802,
        
        evErrEIDialNow = 22803,
        
        evErrEIHangUp = 22804,
        
        evErrEIResetChannelPassword = 22805,
        
        evSecVioChannelProbe = 22806,
        
        evErrEIChannelProbe = 22807,
        
        evErrFirmwareDownloadToAddress = 22808,
        
        evSecVioFirmwareDownload = 22810,
        
        evErrConnectControllerPersona = 22811,
        
        evSecVioEILoadChannel = 22812,
        
        evSecVioEISyncAllControllerTimes = 22813,
        
        evSecVioEIBoltDoor = 22814,
        
        evSecVioEIInitializeController = 22815,
        
        evSecVioEILoadController = 22816,
        
        evSecVioEILockDoor = 22817,
        
        evSecVioEISetDoorToNormal = 22818,
        
        evSecVioEISyncControllerTime = 22819,
        
        evSecVioEIUnlockDoor = 22820,
        
        evErrBoltDoor = 22821,
        
        evSecVioEIConnectController = 22822,
        
        evSecVioEIDisconnectController = 22823,
        
        evSecVioEIInitializeSWBChannel = 22824,
        
        evSecVioEIForgive = 22825,
        
        evSecVioEITestEventAction500Channel = 22826,
        
        evErrTestEventAction = 22827,
        
        evSecVioModemInitString = 22828,
        
        evErrModemInitString = 22829,
        
        evErrUnknownEventNumber = 22830,
        
        /// <summary>
        /// The 22850 and 22851 pair, with nothing declared from 22836 to 22849.
        /// </summary>
        evErrIPConfigInitFailed = 22850,
        
        evErrIPConfigProbeFailed = 22851,
        
        /// <summary>
        /// Starts the 25000 to 25062 block, 63 consecutive members.
        /// </summary>
        evSecVioListEntity = 25000,
        
        evErrListEntity = 25001,
        
        evErrGetSimpleAlarms = 25002,
        
        evErrEventLogTranslateSimpleAlarms = 25003,
        
        evErrAckSimpleAlarms = 25004,
        
        evInfSimpleAlarmAcknowledged = 25005,
        
        evErrClearAllAlarms = 25006,
        
        evSecVioClearAllAlarms = 25007,
        
        evErrLoadEventGenerator = 25008,
        
        evSecVioEventGenerator = 25009,
        
        evErrTimeProfileInE2A = 25010,
        
        evErrGetAreaDepartments = 25011,
        
        evErrGetDepartmentDetails = 25012,
        
        evErrNewDepartment = 25013,
        
        evSecVioListDepartment = 25014,
        
        evErrListDepartment = 25015,
        
        evSecVioViewDepartment = 25016,
        
        evErrGetProductInfo = 25017,
        
        evErrGetAlarmConfig = 25018,
        
        evSecVioChangeDepartment = 25019,
        
        evSecVioCreateDepartment = 25020,
        
        evErrUpdateDepartment = 25021,
        
        evSecVioDeleteDepartment = 25022,
        
        evErrDeleteDepartment = 25023,
        
        evErrGetCustomLabels = 25024,
        
        evErrUniqueFlatName = 25025,
        
        evSecVioCreateArchives = 25026,
        
        evSecVioRestoreArchives = 25027,
        
        evErrArchivingEvents = 25028,
        
        evErrRestoringArchivedEvents = 25029,
        
        evErrIsEventLimitNear = 25030,
        
        evSecVioViewArchives = 25031,
        
        evErrGetArchiveStats = 25032,
        
        evErrGetEventArchiveHistory = 25033,
        
        evErrEventArchiveSelection = 25034,
        
        evErrEventArchivePerformedToday = 25035,
        
        evInfAutoEventArchiveWithDiscardComplete = 25036,
        
        evInfAutoEventArchiveComplete = 25037,
        
        evInfManualEventArchiveComplete = 25038,
        
        evInfManualEventArchiveWithDiscardComplete = 25039,
        
        evErrUpdateEventArchiveHistory = 25040,
        
        evSecVioWriteArchiveLog = 25041,
        
        evErrGetAvailableArchives = 25042,
        
        evInfEventArchiveRestored = 25043,
        
        evErrEventArchiveNotExists = 25044,
        
        evSecVioResetAreaUsage = 25045,
        
        evErrResetAreaUsage = 25046,
        
        evErrChannelCantLoadBSP = 25047,
        
        evErrDialupChannelCantLoadBSP = 25048,
        
        evErrNoBSPFound = 25049,
        
        evChannelBSPWaitMode = 25050,
        
        evChannelBSPWaitModeEnded = 25051,
        
        evErrChannelNotInBSPWait = 25052,
        
        evChannelFlashBSPTimeout = 25053,
        
        evSecVioEIBSPLoad = 25054,
        
        evErrBSPLoad = 25055,
        
        evErrChannelBSPNotRunning = 25056,
        
        evErrChannelBSPNotLoading = 25057,
        
        evErrCardDesignerNotLicensed = 25058,
        
        evErrGetMSR206Settings = 25059,
        
        evErrSetMSR206Settings = 25060,
        
        evErrEventToActionNoSourceSelected = 25061,
        
        evErrGetNumEventsFromSpec = 25062,
        
        evErrOperatorKH = 25500,
        
        evErrAdvancedSearch = 25501,
        
        evErrHeavyweightDisallowed = 25502,
        
        evErrResidentAGCorrupt = 25503,
        
        evErrDuplicatePegs = 25504,
        
        evInfKeycodeNotFound = 25505,
        
        evErrPrintLicenses = 25506,
        
        evErrMagStripeWriterDetailFetch = 25507,
        
        evErrEncodeKeycode = 25508,
        
        evErrValidatingAction = 26000,
        
        evErrEventToActionSaving = 26001,
        
        /// <summary>
        /// evErrStartEventGenerator (26500) and evErrLoadEventGenerator (25008) are separate
        /// members despite the similar names.
        /// </summary>
        evErrStartEventGenerator = 26500,
        
        /// <summary>
        /// Starts the 26600 to 26616 video-source block, 17 consecutive members.
        /// </summary>
        evSecVioListVideoSource = 26600,
        
        evSecVioViewVideoSource = 26601,
        
        evSecVioWriteVideoSource = 26602,
        
        evSecVioCreateVideoSource = 26603,
        
        evSecVioDeleteVideoSource = 26604,
        
        evErrListVideoSources = 26605,
        
        evErrNoSuchVideoSource = 26606,
        
        evErrGetVideoPreset = 26607,
        
        evErrBlankVideoSource = 26608,
        
        evErrUpdateVideoSource = 26609,
        
        evErrDeleteVideoSource = 26610,
        
        evErrVideoSourceUpdateClash = 26611,
        
        evErrAddVideoSource = 26612,
        
        evErrVideoSourceAddVideoPreset = 26613,
        
        evErrVideoSourceUpdateVideoPreset = 26614,
        
        evErrVideoSourceDeleteVideoPreset = 26615,
        
        evErrVideoSourceNameNotUnique = 26616,
        
        /// <summary>
        /// Starts the 30000 to 30051 block, 52 consecutive members.
        /// </summary>
        evSecVioViewMultiDestinationReader = 30000,
        
        evErrNoSuchMultiReader = 30001,
        
        evErrGetMultiReader = 30002,
        
        evSecVioCreateMultiDestinationReader = 30003,
        
        evErrCreateMultiReader = 30004,
        
        evSecVioMultiDestinationReaderFetchLists = 30005,
        
        evErrMultiReaderFetchLists = 30006,
        
        evSecVioMultiUpdateDestinationReader = 30007,
        
        evErrUpdateMultiReader = 30008,
        
        evErrRecordsetInvalid = 30009,
        
        evSecVioDeleteMultiDestinationReader = 30010,
        
        evErrDeleteMultiDestinationReader = 30011,
        
        evErrMDRCheckReaders = 30012,
        
        /// <summary>
        /// 30013 and evErrMDRCheck500Areas (30044) share a stem but are different numbers. A
        /// comparison must name the member that matches the value in question.
        /// </summary>
        evErrMDRCheck500Areas_UNUSED = 30013,
        
        evErrMDRCheck500Inputs = 30014,
        
        evErrMDRCheck500Outputs = 30015,
        
        evErrMDRNoReader = 30016,
        
        evErrMDRNoOutputForDestination = 30017,
        
        evErrDeleteAreaInMDR = 30018,
        
        evErrDeleteReaderInMDR = 30019,
        
        evErrDeleteInputInMDR = 30020,
        
        evErrDeleteOutputInMDR = 30021,
        
        evErrMDRAreaManDisallowed = 30022,
        
        evErrMDRAreaUsageDisallowed = 30023,
        
        evErrBRLLimitMDR_None = 30024,
        
        evErrBRLLimitMDR = 30025,
        
        evErrMDRDuplicateReaderID = 30026,
        
        evErrMDRDuplicateOutput = 30027,
        
        evErrMDRDuplicateInput = 30028,
        
        evErrInputInUseByMDR = 30029,
        
        evErrOutputInUseByMDR = 30030,
        
        evErrInputModeMDRRequired = 30031,
        
        evErrMDRInputOnMultipleMDRs = 30032,
        
        evErrMDRInputModeInvalid = 30033,
        
        evErrMDRNoName = 30034,
        
        evErrMDRNoAreaForDestination = 30035,
        
        evErrBRLChannelUsageResetMDR = 30036,
        
        evErrBRLResetMDR = 30037,
        
        evErrOutputSettingsNotMDR = 30038,
        
        evErrReaderInUseByDoor = 30039,
        
        evErrReaderInUseByMDR = 30040,
        
        evErrGetEventsFromId = 30041,
        
        evErrAPBypassed = 30042,
        
        evErrGetControllerEK1000 = 30043,
        
        evErrMDRCheck500Areas = 30044,
        
        evErrAutoArchInsufficientDays = 30045,
        
        evErrAutoArchInsufficientEvents = 30046,
        
        evErrBRLLimitCCTV_None = 30047,
        
        evErrBRLLimit202s = 30048,
        
        evErrBRLLimit202s_None = 30049,
        
        evSecVioPAC500Diagnostics = 30050,
        
        evErrEIPAC500Diagnostics = 30051,
        
        /// <summary>
        /// Starts 30300 to 30314. 30315 (evInfRuntimeErrorFromController) and 30320
        /// (evErrNSP500ParseError) are declared near the end, so values from 30316 upward are
        /// interleaved with those two declared elsewhere.
        /// </summary>
        evErrDialupInvalid = 30300,
        
        evErrAlreadyDisconnected = 30301,
        
        evErrNotDisconnected = 30302,
        
        evErrOperatorDisconnected = 30303,
        
        evErrOperatorReconnected = 30304,
        
        evWarnChannelDisconnected = 30305,
        
        evSecVioEIDisconnectChannel = 30306,
        
        evErrChangingConnectState = 30307,
        
        evErrTCPChannelsMissing = 30308,
        
        evErrIPConnectTimeout = 30309,
        
        evErrIPConnectFail = 30310,
        
        evErrIPRemoteClosedSocket = 30311,
        
        evSecVioEIAreaLockMode = 30312,
        
        evErrSetAreaLockMode = 30313,
        
        evInfKeyholderForgiven = 30314,
        
        evErrInvalidDateFromController = 30316,
        
        evErrNSP500VersionMismatch = 30317,
        
        evErrGetTZRegistry = 30318,
        
        evErrInvalidURL = 30319,
        
        evErrNSP500UnrecognisedMessage = 30321,
        
        evErrNSP500UnexpectedReply = 30322,
        
        evErrCreateMDRNo500s = 30800,
        
        evErrCreateMDRNoReaders = 30801,
        
        evErrEventLogBadEvent = 30802,
        
        evErrEventLogTranslationWarning = 30803,
        
        evErrEventLogBadXML = 30804,
        
        evErrVideoSourceNameBlank = 30900,
        
        evErrVideoSourceNotConfigured = 30901,
        
        evWarnVideoError = 30902,
        
        /// <summary>
        /// Starts the 31250 to 31295 block, 46 consecutive members.
        /// </summary>
        evErrRemCfgInvalidXML = 31250,
        
        evErrRemCfgUnknownRequest = 31251,
        
        evErrRemCfgNoInstallerDetail = 31252,
        
        evErrRemCfgInvalidPassword = 31253,
        
        evErrRemCfgInstallerPasswordNotSet = 31254,
        
        evErrRemCfgClientAlreadyInstalled = 31255,
        
        evErrRemCfgServerClosedChannel = 31256,
        
        evErrRemCfgServerTimeout = 31257,
        
        evErrRemCfgClientNotInDomain = 31258,
        
        evErrRemCfgClientNotInWorkgroup = 31259,
        
        evErrRemCfgCantConnectToSelf = 31260,
        
        evErrRemCfgServerError = 31261,
        
        evErrRemCfgAddProxyAccount = 31262,
        
        evErrRemCfgProxyDomainAccountNotFound = 31263,
        
        evErrRemCfgPCInfo = 31264,
        
        evErrRemCfgConnFail = 31265,
        
        evErrRemCfgCommsFail = 31266,
        
        evErrRemCfgInvalidReplyXML = 31267,
        
        evErrRemCfgDisableFileSharing = 31268,
        
        evErrRemCfgSetInfoFail = 31269,
        
        evErrRemCfgSetACL = 31270,
        
        evErrRemCfgClientNotInstalled = 31271,
        
        evErrRemCfgClientHasChannels = 31272,
        
        evErrRemCfgClientEngineNotConfigured = 31273,
        
        evErrRemCfgCantGetServerName = 31274,
        
        evErrRemCfgServerProdDetailFail = 31275,
        
        evErrRemCfgClientProdDetailFail = 31276,
        
        evErrRemCfgVersionMismatch = 31277,
        
        evErrRemCfgKeyRead = 31278,
        
        evErrRemCfgServerAccessNotConfigured = 31279,
        
        evErrRemCfgServerClientConfigured = 31280,
        
        evErrRemCfgServerClientUnconfigured = 31281,
        
        evErrRemCfgServerNotListening = 31282,
        
        evErrEngineStarting = 31283,
        
        evErrEngineWaitingForServer = 31284,
        
        evErrEnginePaused = 31285,
        
        evErrEnginePausing = 31286,
        
        evErrEngineStopping = 31287,
        
        evErrRemoteEngineNotConfigured = 31288,
        
        evErrRemoteEngineNotRunning = 31289,
        
        evErrRemoteEngineRecovered = 31290,
        
        evErrUnexpectedControllerReply = 31291,
        
        evErrUnexpectedAddressReply = 31292,
        
        evErrCheckCable = 31293,
        
        evErrDisconnectNotSupported = 31294,
        
        evErrReconnectPortInUse = 31295,
        
        /// <summary>
        /// The 31300 to 31308 run. 31308 (evErrFWRebootFailed) is the largest value in the enum.
        /// </summary>
        evErrFWNoOleRegPriv = 31300,
        
        evErrFWOleRegRead = 31301,
        
        evErrFWOleInvalidDescriptor = 31302,
        
        evErrFWOleDaclFailed = 31303,
        
        evErrFWOleRegWrite = 31304,
        
        evErrFWNoRPCRegPriv = 31305,
        
        evErrFWRPCRegPorts = 31306,
        
        evErrFWRPCRegPortsWrite = 31307,
        
        evErrFWRebootFailed = 31308,
        
        /// <summary>
        /// 1600 to 1602 fills in just above the 1550 to 1599 block declared later.
        /// </summary>
        evLogInfEngineWaiting = 1600,
        
        evLogInfEngineWaitComplete = 1601,
        
        evLogInfEngineConnecting = 1602,
        
        evErrEManActionFailed = 20020,
        
        /// <summary>
        /// Two single members, 4724 and 4728, finish the 47xx range. 4725 to 4727 are not declared.
        /// </summary>
        evErrSWBAccessLevelsLimitReached = 4724,
        
        evErrLimitEK1000Keys = 4728,
        
        /// <summary>
        /// The 12700 to 12713 run. The names here have no evSWB_ prefix even where the suffix
        /// matches an evSWB_ member, as with evManualUnlock (12706) and evSWB_ManualUnlock (12540).
        /// </summary>
        evErrUnrecognisedEK1000Event = 12700,
        
        evEditorOn = 12701,
        
        evEditorOff = 12702,
        
        evErrMaxControllersForChannel = 12703,
        
        evErrEK1000Driver = 12704,
        
        evLocalAlarmAccepted = 12705,
        
        evManualUnlock = 12706,
        
        evDoorAntiTamperAlarm = 12707,
        
        evDoorAlarmCleared = 12708,
        
        evDoorLockedByKey = 12709,
        
        evDoorUnlockedByKey = 12710,
        
        evPinReaderDuress = 12711,
        
        evDuressAlarmAccepted = 12712,
        
        evLocalDuressAlarmAccepted = 12713,
        
        evErrOPCServerLicenseRequiredEvent = 12750,
        
        evErrOPCServer = 12751,
        
        /// <summary>
        /// evErrGetBlockChannels is 27000, and the next member is 27005. Nothing is declared at
        /// 27001 to 27004.
        /// </summary>
        evErrGetBlockChannels = 27000,
        
        evSecVioMoveTenants = 27005,
        
        evErrMoveTenants = 27006,
        
        evErrMoveTenantsNoSuchTarget = 27007,
        
        evErrMoveTenantsNoSuchSource = 27008,
        
        evErrMoveTenantsNoSuchTenant = 27009,
        
        evErrChannelNotConnected = 27010,
        
        evErrImportFilePermissions = 27011,
        
        evErrDeleteBlockWithFlats = 27012,
        
        evErrDelAreaTenantsAccess = 27013,
        
        evErrGetMultiplePersonalAccess = 27014,
        
        evErrDuplicatePhoneNumber = 27015,
        
        evErrStaffUsingBlockAccess = 27016,
        
        evErrResiHardwareLimitAGPerKey = 27017,
        
        /// <summary>
        /// Starts the 27050 to 27070 block, 21 consecutive members.
        /// </summary>
        evErrRunningWizard = 27050,
        
        evErrNoWizards = 27051,
        
        evInfDialupChannelUptodate = 27052,
        
        evInfDialupChannelUpdateStarted = 27053,
        
        evInfDialupChannelUpdateComplete = 27054,
        
        evErrDuplicateTenantPegs = 27055,
        
        evErrDialbackNeedsModem = 27056,
        
        evErrComPlusAccountInvalid = 27057,
        
        evErrSavingReportParam = 27058,
        
        evInfCmdBackupSuccess = 27059,
        
        evErrCmdBackupFailure = 27060,
        
        evErrCmdClientBackupFailure = 27061,
        
        evErrResidentialInvalidOptions = 27062,
        
        evErrDragDrop = 27063,
        
        evErrBlockAccessExceedsLimits = 27064,
        
        evErrAggregateStaffHasPersonalAccess = 27065,
        
        evErrAggregateStaffHasAccessGroups = 27066,
        
        evWarnMoveFlatAccessNotChanged = 27067,
        
        evWarnMoveBlockAccessNotChanged = 27068,
        
        evErrSwitchAccess = 27069,
        
        evInfReversingSwitchAccess = 27070,
        
        /// <summary>
        /// The 14000 to 14016 run, 17 consecutive XPort members. No other member is in the 14000s.
        /// </summary>
        evErrXPortInvalidIFSRPacket = 14000,
        
        evErrXPortInvalidIFSPacket = 14001,
        
        evErrXPortInvalidIFCReachable = 14002,
        
        evErrXPortSubnetMaskWrong = 14003,
        
        evErrXPortDifferentSubnet = 14004,
        
        evErrXPortNoSetupRecord = 14005,
        
        evErrXPortMACAddressInvalid = 14006,
        
        evErrXPortNewAddressFailed = 14007,
        
        evErrXPortNoAcknowledge = 14008,
        
        evErrXPortInvalidAcknowledge = 14009,
        
        evErrXPortWinsockVersion = 14010,
        
        evErrXPortInvalidIPSRPacket = 14011,
        
        evErrXPortInvalidIPSPacket = 14012,
        
        evErrXPortAddressExists = 14013,
        
        evErrXPortNoResponse = 14014,
        
        evErrXPortNotReachable = 14015,
        
        evErrXPortErrResetTimeout = 14016,
        
        evErrLoadingWizard = 27100,
        
        evErrLoadingTenants = 27101,
        
        evErrAddingTenants = 27102,
        
        evErrSelectingBlock = 27103,
        
        evErrSelectingFlat = 27104,
        
        evErrDeletingTenant = 27105,
        
        evErrIncomingCallUnidentified = 27106,
        
        /// <summary>
        /// The 17000 to 17017 run, then 17100 to 17108, then 17300 to 17365 later.
        /// </summary>
        evErrEngineAppServerState = 17000,
        
        evErrEngineAppServerStateEvlog = 17001,
        
        evErrEngineNoAppServerState = 17002,
        
        evErrEngineNoAppServerStateEvlog = 17003,
        
        evErrDualInvalidCommand = 17004,
        
        evInfDualMainMode = 17005,
        
        evInfDualMainModeEvlog = 17006,
        
        evInfDualStandbyModeEvlog = 17007,
        
        evErrNoEnginesDefined = 17008,
        
        evErrServerDirectory = 17009,
        
        evWarnRawIPAddressMode = 17010,
        
        evErrLoginPermissionDenied = 17011,
        
        evErrKeyHolderDotLastName = 17012,
        
        evErrOperatorDotLoginName = 17013,
        
        evInfEventManMainMode = 17014,
        
        evInfEventManStandbyMode = 17015,
        
        evErrDatabaseUninitialized = 17016,
        
        evInfRemoteEngineFailover = 17017,
        
        evErrEventGenLockout = 17100,
        
        evInfDebugToAppLog = 17101,
        
        evErrEventLogGeneral = 17102,
        
        evErrControllerAddressInUse = 17103,
        
        evInfInitializeSuccess = 17104,
        
        evSecVioEISetControllerUnloaded = 17105,
        
        evErrEISetControllerUnloaded = 17106,
        
        evErrOperationFailed = 17107,
        
        evErrEventArchivePurge = 17108,
        
        /// <summary>
        /// Starts the 31000 to 31041 block, 42 consecutive members.
        /// </summary>
        evErrOfflineBus2NoSuchControllerPersona = 31000,
        
        evErrOfflineBus2NoSuchControllerConnection = 31001,
        
        evErrOfflineBus2IncompatibleHardwareTypes = 31002,
        
        evErrOfflineBus2ControllerAlreadyConfigured = 31003,
        
        evErrOfflineBus2NoSuchChannel = 31004,
        
        evErrOfflineBus2NoCommsInit = 31005,
        
        evErrOfflineBus2GeneralSystemError = 31006,
        
        evErrOfflineBus2AuthenticateFail = 31007,
        
        evErrPACSTLDBMissingEntity = 31008,
        
        evErrPACSTLDBFailedToSaveDB = 31009,
        
        evErrPACSTLDBFailedToLoadDB = 31010,
        
        evErrInternalCOMErr = 31011,
        
        evErrPACSTLDBFailedToLockCollection = 31012,
        
        evErrPACSTLDBRecordDeleteWhilstIterating = 31013,
        
        evWarnPACSTLDBEventBufferOverrun = 31014,
        
        evErrOfflinePreparingXMLData = 31015,
        
        evErrOfflineReadingXMLData = 31016,
        
        evErrOfflineBus2ControllerNotConfigured = 31017,
        
        evErrOfflineBus2XMLEquivalentFirmwareFileNotFound = 31018,
        
        evErrOfflineBus2FirmwareIncompatible = 31019,
        
        evErrOfflineBus2InvProp = 31020,
        
        evErrOfflineBus2PropNotConfigurable = 31021,
        
        evErrOfflineBus2ControllerLoadFailed = 31022,
        
        evErrOfflineBus2ChannelTraceActive = 31023,
        
        evErrOfflineCheckForNewFiles = 31024,
        
        evErrOfflineIdentityMismatch = 31025,
        
        evErrOfflineCollect = 31026,
        
        evErrOfflineDownloadDatabase = 31027,
        
        evErrOfflineResetEncryptionKey = 31028,
        
        evErrOfflineInitialise = 31029,
        
        evErrActiveSyncConnectionFailed = 31030,
        
        evErrOfflineNoControllersFound = 31031,
        
        evErrOfflineCommandNotPermittedDiag = 31032,
        
        evErrOfflineConnectController = 31033,
        
        evErrOfflineDisconnectController = 31034,
        
        evErrOfflineBaseDoorReaderMismatch = 31035,
        
        evErrOfflineLocateGatewayFail = 31036,
        
        evErrOfflineEventCollectStart = 31037,
        
        evErrOfflineEventCollectComplete = 31038,
        
        evErrOfflineControllerDisconnect = 31039,
        
        evErrOfflinePINCollectStart = 31040,
        
        evErrOfflinePINCollectComplete = 31041,
        
        /// <summary>
        /// Fills 22831 to 22835, directly after evErrUnknownEventNumber (22830), which is declared
        /// far above.
        /// </summary>
        evSecVioEISetDoorMode = 22831,
        
        evSecVioEIReadDoorMode = 22832,
        
        evSecVioEIRemoteOpen = 22833,
        
        evSecVioEIResetCycleCount = 22834,
        
        evSecVioEIResetDiagnosticCode = 22835,
        
        /// <summary>
        /// Starts the 16500 to 16531 block, 32 consecutive members.
        /// </summary>
        evErrFetchModeProfileLists = 16500,
        
        evErrBRLLimitModeProfiles = 16501,
        
        evErrAreaTooFewAirlockDoors = 16502,
        
        evErrTimeProfileAntipassback = 16503,
        
        evWarnTooManyUniquePins = 16504,
        
        /// <summary>
        /// Uses the prefix evError, not evErr, and sits one above evWarnTooManyUniquePins (16504).
        /// A search for the evErr prefix does not find it.
        /// </summary>
        evErrorTooManyUniquePins = 16505,
        
        evErrBRLLimitEK1000s = 16506,
        
        evErrBRLLimitEK1000s_None = 16507,
        
        evSecVioCreateOrgUnits = 16508,
        
        evErrAddOrgUnits = 16509,
        
        evSecVioGetSystemSettings = 16510,
        
        evErrGetSystemSettings = 16511,
        
        evSecVioUpdateSystemSettings = 16512,
        
        evErrUpdateSystemSettings = 16513,
        
        evErrLookupTokenFormatUse = 16514,
        
        evErrTokenFormatInUse = 16515,
        
        evErrOrgUnitDuplicateCategoryName = 16516,
        
        evErrOrgUnitDuplicateExtraInfoName = 16517,
        
        evErrOrgUnitBlankCategoryName = 16518,
        
        evErrOrgUnitBlankExtraInfoName = 16519,
        
        evErrBRLLimitAreaModeProfiles = 16520,
        
        evErrBRLLimitReaderModeProfiles = 16521,
        
        evErrBRLLimitDoorModeProfiles = 16522,
        
        evSecVioDeleteOrgUnits = 16523,
        
        evSecVioUpdateOrgUnits = 16524,
        
        evErrBRLUpdateOrgUnitsFailed = 16525,
        
        evErrBRLDeleteOrgUnitNonEmpty = 16526,
        
        evErrBRLOrgUnitBlankName = 16527,
        
        evErrBRLOrgUnitDuplicateName = 16528,
        
        evErrCannotPerformActionInDemoMode = 16529,
        
        evErrUnableToLocateHexKeycode = 16530,
        
        evErrUpdatePINByHexkeycode = 16531,
        
        /// <summary>
        /// Starts the 16600 to 16621 block, 22 consecutive members.
        /// </summary>
        evErrLoadingTokenFormat = 16600,
        
        evErrSettingFacilityCode = 16601,
        
        evErrSettingIssueCode = 16602,
        
        evErrSettingTokenType = 16603,
        
        evErrSettingDecimal = 16604,
        
        evErrSettingWiegandUniversal = 16605,
        
        evErrSettingParity = 16606,
        
        evErrLoadingCardFormats = 16607,
        
        evErrAddingTokenFormat = 16608,
        
        evErrMovingTokenFormat = 16609,
        
        evErrDeletingTokenFormat = 16610,
        
        evErrSelectOption = 16611,
        
        evErrSettingsUpdate = 16612,
        
        evErrSettingsChange = 16613,
        
        evErrOrgUnitGeneralError = 16614,
        
        evErrOrgUnitDeleteDefaultCardFormat = 16615,
        
        evErrKeyholderPinLengthWrong = 16616,
        
        evErrKeyholderDuplicatePIN = 16617,
        
        evErrOrgUnitAddNew = 16618,
        
        evErrOrgUnitDelete = 16619,
        
        evErrOrgUnitDeleteCurrent = 16620,
        
        evErrLoginLoadOrgUnits = 16621,
        
        /// <summary>
        /// Starts the 1550 to 1599 block, 50 consecutive members. It sits between the 1500 to 1506
        /// run and the 1600 to 1602 run, both declared elsewhere.
        /// </summary>
        evErrFetchOperatorLists = 1550,
        
        evErrBRLLimitOrgUnits = 1551,
        
        evErrBRLNoSuchEventToAction = 1552,
        
        evErrBRLEntityUnlicensed = 1553,
        
        evErrBRLEntityLicenseExceeded = 1554,
        
        evErrChannelCOMPortInUse = 1555,
        
        evErrMultiReaderNameNotUnique = 1556,
        
        evErrBRLSetPassword = 1557,
        
        evSecVioDeleteVideoSources = 1558,
        
        evErrEventToActionsGetMusterAreas = 1559,
        
        evErrEventToActionsGetMusterReaders = 1560,
        
        evErrBRLChangeNominatedMusterBroken = 1561,
        
        evErrBRLKeySeek = 1562,
        
        evErrBRLSWBAntiPassbackAndLockSharingEnabled = 1563,
        
        evErrBRLSWBLockSharedForAntiPassback = 1564,
        
        evErrSWBRemoteRTE = 1565,
        
        evErrGetReportInformation = 1566,
        
        evErrGetMusterStatus = 1567,
        
        evErrGetNumberInBuilding = 1568,
        
        evErrSWBOutputSourceLimitExceeded = 1569,
        
        evErrChannelNotUniqueURL = 1570,
        
        evErrSWBAreaManagedByPAC500 = 1571,
        
        evErrSWBAreaRemoteManaged = 1572,
        
        evErrSWBAPControlledNotAllowed = 1573,
        
        evErrSWBAreaManagedMixedWithDialup = 1574,
        
        evErrSWBAreaIsAssignedToNonSWBController = 1575,
        
        evErrSWBChannelManaged = 1576,
        
        evSecVioUpdateOperatorTemplate = 1577,
        
        evErrReaderAlreadyInUse = 1578,
        
        evInfSystemAlarmAcknowledged = 1579,
        
        evErrDuplicateSiteNumber = 1580,
        
        evErrSiteNumberMaxControllers = 1581,
        
        evErrDialbackCanNotChangeMaster = 1582,
        
        evErrDialbackCanNotDeleteMaster = 1583,
        
        evErrChannelAreaUsageUnmanaged = 1584,
        
        evErrChannelKHAreaUsageUnmanaged = 1585,
        
        evErrDeleteReaderInMuster = 1586,
        
        evErrLicenseIgnored = 1587,
        
        evErrGetNumberOfMusteredPeople = 1588,
        
        evErrSecurityLevelsAnd500 = 1589,
        
        evErrSecurityLevelsAndMultipleOrgs = 1590,
        
        evErrDoorHasLocalAntiPassback = 1591,
        
        evErrIsMusterActive = 1592,
        
        evErrMusterActive = 1593,
        
        evErrMusterLicensingError = 1594,
        
        evErrDoorInAirlockMonitoringWrong = 1595,
        
        evErrTimeProfileOnOutput = 1596,
        
        evErrGetUnlicensedLimits = 1597,
        
        evErrEventArchiveFolderInvalid = 1598,
        
        evErrTimeProfileOnInput = 1599,
        
        /// <summary>
        /// 1650 is even, but the evErrCtl limits that follow take only odd values, 1651, 1653 and
        /// so on up to 1691. Casting an even number such as 1652 gives an unnamed value.
        /// </summary>
        evErrMapLimitExceeded = 1650,
        
        evErrCtlAreaLimit = 1651,
        
        evErrCtlHPLimit = 1653,
        
        evErrCtlTPLimit = 1655,
        
        evErrCtlAGLimit = 1657,
        
        evErrCtlKeyLimit = 1659,
        
        evErrCtlAddAreaLimit = 1661,
        
        evErrCtlAddHPLimit = 1663,
        
        evErrCtlAddTPLimit = 1665,
        
        evErrCtlAddAGLimit = 1667,
        
        evErrCtlAddKeyLimit = 1669,
        
        evErrCtlAddAreasPerDetailLimit = 1671,
        
        evErrCtlAreasPerDetailLimit = 1673,
        
        evErrCtlPriorityKeyLimit = 1675,
        
        evErrCtlAddPriorityKeyLimit = 1677,
        
        evErrCtlAccessGroupDetailsLimit = 1679,
        
        evErrCtlAddAccessGroupDetailsLimit = 1681,
        
        evErrCtlPerWeekPeriodsLimit = 1683,
        
        evErrCtlAddPerWeekPeriodsLimit = 1685,
        
        evErrCtlAGsPerKeyLimit = 1687,
        
        evErrCtlAddAGsPerKeyLimit = 1689,
        
        evErrCtlTPeriodsLimit = 1691,
        
        /// <summary>
        /// 1693 to 1696 are consecutive. 1697 is declared later (evInfPAC500PartialLoadStarted),
        /// and 1698 is not declared.
        /// </summary>
        evASMStatusUnavailableTryLater = 1693,
        
        evASMJustArmedInputs = 1694,
        
        evErrNotSWBChannel = 1695,
        
        evErrEngineCtlLevelsReadFail = 1696,
        
        /// <summary>
        /// The Warning variants again take odd values only, 1699 to 1711. 1713
        /// (evFirmwareDownloadVersionComplete) is declared later, and 1712 is not declared.
        /// </summary>
        evErrCtlAddAGLimitWarning = 1699,
        
        evErrCtlAddTPLimitWarning = 1701,
        
        evErrCtlAddHPLimitWarning = 1703,
        
        evErrCtlAddKeyLimitWarning = 1705,
        
        evErrCtlAddPriorityKeyLimitWarning = 1707,
        
        evErrCtlAddAreaLimitWarning = 1709,
        
        evErrCtlAddAccessGroupDetailsLimitWarning = 1711,
        
        evChannelFirmwareDownloadVersionComplete = 1714,
        
        evChannelIsRestarting = 1715,
        
        evErrCtlBus2IncompatibleFirmware = 1716,
        
        evErrCtlChannelManagerException = 1717,
        
        evErrSWBOutputLimits = 1750,
        
        evErrSWBAreaIsSWBManaged = 1751,
        
        evInfNewSession = 1752,
        
        evInfSessionTimedOut = 1753,
        
        evErrUpdateV2ControllerFirmware = 1754,
        
        evErrUpdateV2PAC500Firmware = 1755,
        
        /// <summary>
        /// Starts the 2400 to 2434 block, 35 consecutive members.
        /// </summary>
        evErrOpPrivChangeOrgUnit = 2400,
        
        evErrOpPrivChangeTemplate = 2401,
        
        evErrNoPrivForOrgUnit = 2402,
        
        evInfOperatorPrivsChanged = 2403,
        
        evInfUserLoggedInMultiOrg = 2404,
        
        evInfUserLoggedOutMultiOrg = 2405,
        
        evErrNavToInForeignOrgUnit = 2406,
        
        evErrVisitorPPSelAllAGs = 2407,
        
        evErrVisitorPPRemAllAGs = 2408,
        
        evErrVisitorPPChangeAGs = 2409,
        
        evErrVisitorSearch = 2410,
        
        evErrVisitorSearchReset = 2411,
        
        evErrVisitorSearchToggle = 2412,
        
        evErrMusterGeneralError = 2413,
        
        evErrProductVersionMismatch = 2414,
        
        evErrRunningMapDesigner = 2415,
        
        evErrRunningEventToAction = 2416,
        
        evErrNavigateTo = 2417,
        
        evErrRunningCardDesigner = 2418,
        
        evErrPrintingCardDesign = 2419,
        
        evErrShowingAuditDetails = 2420,
        
        evErrShowingAuditReport = 2421,
        
        evErrRestoringArchivedAuditDetails = 2422,
        
        evErrArchiveRestoreMissingEvents = 2423,
        
        evErrArchiveRestoreMissingAuditDetails = 2424,
        
        evErrAccessOptionsUnsupported = 2425,
        
        evErrRequiresChannelLoad = 2426,
        
        evErrAppUnhandledError = 2427,
        
        evErrPasswordOldIsNew = 2428,
        
        evErrShowLicenses = 2429,
        
        evErrShowBrokenLimits = 2430,
        
        evErrAlarmAlertsOption = 2431,
        
        evErrStartOEMInterface = 2432,
        
        evErrInstantiateCOMObject = 2433,
        
        evErrFirmwareVersionIncompatible = 2434,
        
        /// <summary>
        /// The 2650 to 2674 evAudit run. Other evAudit members are elsewhere (2494 to 2502, 2752 to
        /// 2753, 3706, 4091 to 4093, 5164 to 5165, 5189, 5285, 9814 to 9816, 9845, 11802).
        /// </summary>
        evAuditTrailEntityAdded = 2650,
        
        evAuditTrailEntityChanged = 2651,
        
        evAuditTrailEntityDeleted = 2652,
        
        evAuditResetAreaUsage = 2653,
        
        evAuditPasswordChange = 2654,
        
        evAuditTrailVisitorChanged = 2655,
        
        evAuditDeleteChannelFirmware = 2656,
        
        evAuditAddChannelFirmware = 2657,
        
        evAuditDeleteControllerConnection = 2658,
        
        evAuditDeleteControllerFirmware = 2659,
        
        evAuditAddControllerFirmware = 2660,
        
        evAuditOrgOptions = 2661,
        
        evAuditConfigureController = 2662,
        
        evAuditUnconfigureConnection = 2663,
        
        evAuditUnconfigurePersona = 2664,
        
        evAuditMapDesignAdded = 2665,
        
        evAuditMapDesignChange = 2666,
        
        evAuditCardDesignAdded = 2667,
        
        evAuditCardDesignChange = 2668,
        
        evAuditBackup = 2669,
        
        evAuditAddLicenseKey = 2670,
        
        evAuditDeleteLicenseKey = 2671,
        
        evAuditModemInUse = 2672,
        
        evAuditModemNotInUse = 2673,
        
        evAuditImportStarted = 2674,
        
        evErrAuditFormFailure = 2750,
        
        evErrGetAuditInformation = 2751,
        
        evAuditSystemInfoChange = 2752,
        
        evAuditBackupNoSession = 2753,
        
        evSecVioEIOutputControl = 3250,
        
        evErrSetOutputState = 3251,
        
        /// <summary>
        /// These two names carry only their own numbers, 3252 and 3253.
        /// </summary>
        evErr3252 = 3252,
        
        evErr3253 = 3253,
        
        /// <summary>
        /// Starts 17300 to 17365, 66 consecutive members. The Rev members have no single offset
        /// from their bases: BoltDoor 17341 to BoltDoorRev 17353 is +12 (through RestoreAreaDoors),
        /// KeyholderModify 17338 to 17361 is +23, and ArmArea 17351 to 17364 is +13.
        /// </summary>
        evErrOEMLoginFail = 17300,
        
        evErrOEMInvRequest = 17301,
        
        evErrOEMRequestNotSigned = 17302,
        
        evErrOEMRequestNotEncrypted = 17303,
        
        evErrOEMNoOUReadPriv = 17304,
        
        evErrOEMNoOUWritePriv = 17305,
        
        evErrOEMKeyholderNotLocked = 17306,
        
        evErrOEMNoPrivKeyholder = 17307,
        
        evErrOEMNoPrivKeyholderCategory = 17308,
        
        evErrOEMNoPrivKeyholderArea = 17309,
        
        evErrOEMNoPrivReaders = 17310,
        
        evErrOEMInvRequestAreaClock = 17311,
        
        evErrOEMInvRequestAccessEvents = 17312,
        
        evErrOEMInvRequestClockEvents = 17313,
        
        evErrOEMInvalidMatchPattern = 17314,
        
        evErrOEMUnknownReaderType = 17315,
        
        evErrOEMInvalidTimeSequence = 17316,
        
        evErrOEMNextWithoutFirst = 17317,
        
        evErrOEMInvalidDoorID = 17318,
        
        evErrOEMInvalidAreaID = 17319,
        
        evErrOEMInvalidUnlockTime = 17320,
        
        evErrOEMInvalidKeycode = 17321,
        
        evErrOEMInvalidKeycodeType = 17322,
        
        evErrOEMInvalidAccessGroups = 17323,
        
        evErrOEMInvalidCategoryID = 17324,
        
        evErrOEMInvalidKeyholderID = 17325,
        
        evErrOEMBoltNon500Door = 17326,
        
        evErrOEMNot500Area = 17327,
        
        evErrOEMUILoginFail = 17328,
        
        evErrOEMUILVPopulate = 17329,
        
        evErrOEMUIAddItem = 17330,
        
        evErrOEMUIModifyItem = 17331,
        
        evErrOEMUIDeleteItem = 17332,
        
        evErrOEMUIReaderExists = 17333,
        
        evErrOEMUIReaderDeleted = 17334,
        
        evErrOEMUISystemDeleted = 17335,
        
        evErrOEMUIInstantiateFail = 17336,
        
        evErrOEMUIServiceControlStartFail = 17337,
        
        evInfOEMKeyholderModify = 17338,
        
        evInfOEMKeyholderAdd = 17339,
        
        evInfOEMKeyholderDelete = 17340,
        
        evInfOEMBoltDoor = 17341,
        
        evInfOEMLockDoor = 17342,
        
        evInfOEMUnlockDoor = 17343,
        
        evInfOEMRestoreDoor = 17344,
        
        evInfOEMBoltAreaDoors = 17345,
        
        evInfOEMLockAreaDoors = 17346,
        
        evInfOEMUnlockAreaDoors = 17347,
        
        evInfOEMRestoreAreaDoors = 17348,
        
        evErrOEMNotLicensed = 17349,
        
        evErrOEMLicenceError = 17350,
        
        evInfOEMArmArea = 17351,
        
        evInfOEMDisarmArea = 17352,
        
        evInfOEMBoltDoorRev = 17353,
        
        evInfOEMLockDoorRev = 17354,
        
        evInfOEMUnlockDoorRev = 17355,
        
        evInfOEMRestoreDoorRev = 17356,
        
        evInfOEMBoltAreaDoorsRev = 17357,
        
        evInfOEMLockAreaDoorsRev = 17358,
        
        evInfOEMUnlockAreaDoorsRev = 17359,
        
        evInfOEMRestoreAreaDoorsRev = 17360,
        
        evInfOEMKeyholderModifyRev = 17361,
        
        evInfOEMKeyholderAddRev = 17362,
        
        evInfOEMKeyholderDeleteRev = 17363,
        
        evInfOEMArmAreaRev = 17364,
        
        evInfOEMDisarmAreaRev = 17365,
        
        /// <summary>
        /// The Muster run covers 3150 to 3168 except 3154 (evMusterKeyPresented) and 3160
        /// (evMusterUnknownKeyPresented), which are declared near the end. The run therefore reads
        /// as if it had holes.
        /// </summary>
        evMusterStart = 3150,
        
        evMusterStop = 3151,
        
        evMusterReStarted = 3152,
        
        evMusterReportPrinted = 3153,
        
        evMusterKeyHolderMustered = 3155,
        
        evMusterKeyHolderNotMustered = 3156,
        
        evErrMusterGetConfigFailed = 3157,
        
        evErrMusterFailedToStart = 3158,
        
        evErrMusterFailedToStop = 3159,
        
        evMusterReportFailedToPrint = 3161,
        
        evMusterAllClear = 3162,
        
        evErrMusterNotControllerInput = 3163,
        
        evErrMusterNotAlarmPoint = 3164,
        
        evErrMusterNot24HourAlarm = 3165,
        
        evErrMusterNeedsToBeAnAlarmPoint = 3166,
        
        evErrMusterNeedsToBeA24HourAlarm = 3167,
        
        evMusterOmitted = 3168,
        
        /// <summary>
        /// Starts the 1775 to 1814 block, 40 consecutive members.
        /// </summary>
        evErrOEMInvAGAttributes = 1775,
        
        evErrOEMAGAreaLength = 1776,
        
        evErrOEMAGTPsNotDifferent = 1777,
        
        evErrOEMAGTPsInvalid = 1778,
        
        evErrOEMAGAreasInvalid = 1779,
        
        evErrOEMInvalidAccessGroupID = 1780,
        
        evErrOEMDailyTimeProfileSpecified = 1781,
        
        evErrOEMWeeklyTimeProfileSpecified = 1782,
        
        evErrOEMWeeklyTimeProfileNotAllowed = 1783,
        
        evErrOEMNullName = 1784,
        
        evErrOEMNoTimePeriods = 1785,
        
        evErrOEMTimePeriodsOverlap = 1786,
        
        evErrOEMInvalidHPID = 1787,
        
        evErrOEMInvalidHPTimes = 1788,
        
        evErrOEMHolidayPeriodsOverlap = 1789,
        
        evErrOEMTooManyDailyPeriods = 1790,
        
        evErrOEMInvalidDPTimes = 1791,
        
        evErrOEMNoDayBitsSet = 1792,
        
        evErrOEMDailyInvalidHPID = 1793,
        
        evErrOEMDailyDaysInvalid = 1794,
        
        evErrOEMInvalidTimeProfileID = 1795,
        
        evErrOEMExtraInfoNoItems = 1796,
        
        evErrOEMUnexpectedNull = 1797,
        
        evErrOEMExtraInfoDuplicateItem = 1798,
        
        evErrOEMNoExtraInfoOnOrgUnit = 1799,
        
        evErrOEMUndefinedItemNumber = 1800,
        
        evErrOEMAccessGroupNotLocked = 1801,
        
        evErrOEMTimeProfileNotLocked = 1802,
        
        evErrOEMInvalidProtocolLevel = 1803,
        
        evErrOEMInvalidAlarmPointID = 1804,
        
        evErrOEMInvalidAlarmID = 1805,
        
        evErrOEMNoPrivAlarmID = 1806,
        
        evErrOEMInvReqAlarmArea = 1807,
        
        evErrOEMNoPrivAckAlarmID = 1808,
        
        evErrOEMNoPrivOutput = 1809,
        
        evInfUserEvent = 1810,
        
        evErrOEMNoEventText = 1811,
        
        evErrOEMAllAlarmsNotSameOU = 1812,
        
        evErrOEMOUChangedAfterLock = 1813,
        
        evErrOEMStartDateAfterEndDate = 1814,
        
        evErrClientLicenseExceeded = 1830,
        
        evErrShowSessionCleanup = 1831,
        
        evErrFetchingSessions = 1832,
        
        evErrDeletingSessions = 1833,
        
        /// <summary>
        /// Shares the EV_ prefix with the 2000 to 2361 members, but its value 3069 lies outside
        /// that run and above PACMessageEnums_Terminator (2362). Numerically it follows
        /// evCtlDatabaseDLPercentComplete (3068).
        /// </summary>
        EV_DISABLED_KEY_PRESENTED = 3069,
        
        /// <summary>
        /// Starts the 2450 to 2505 block, 56 consecutive members declared in order.
        /// </summary>
        evErrReportSelection = 2450,
        
        evErrTabSelection = 2451,
        
        evErrListViewSelection = 2452,
        
        evErrUnattendedBackupDenied = 2453,
        
        evErrTabClose = 2454,
        
        evErrGeneralSelection = 2455,
        
        evErrNavigationSelection = 2456,
        
        evErrRemoteActionLate = 2457,
        
        evErrRemoteActionEngineComms = 2458,
        
        evErrRemoteActionEngineCommandFailed = 2459,
        
        evErrOrgUnitSelection = 2460,
        
        evErrOpUpdateNotSysAdmin = 2461,
        
        evErrEventFilterCausedError = 2462,
        
        evErrLoadKeySeek = 2463,
        
        evErrLoadGuestAccess = 2464,
        
        evErrGuestAccessSelOrg = 2465,
        
        evErrCheckPublicAG = 2466,
        
        evErrLoadAGDetailOrgAreas = 2467,
        
        evErrSelectAGDetailOrgAreas = 2468,
        
        evErrCheckPublicAreas = 2469,
        
        evErrVisitorAddAllAreas = 2470,
        
        evErrVisitorRemoveAllAreas = 2471,
        
        evErrVisitorChangeAccessGroup = 2472,
        
        evSecVioSearchKeyholders = 2473,
        
        evErrKeyholderSearch = 2474,
        
        evErrKeyholderSearchOrgSwitch = 2475,
        
        evErrAdminReaderNotSupported = 2476,
        
        evErrAdminReaderError = 2477,
        
        evErrSimpleAlarmsDialog = 2478,
        
        evErrE2ASwitchOrgs = 2479,
        
        evErrReportRun = 2480,
        
        evErrKeyAlreadyAssignedTo = 2481,
        
        evErrRestoreSQLServerAccess = 2482,
        
        evErrMusterMultiOrgs = 2483,
        
        evErrAcknowledgeFailedNoAlarm = 2484,
        
        evSecVioSwitchOrgs = 2485,
        
        evErrSwitchOrgs = 2486,
        
        evErrBackupInvalidFolder = 2487,
        
        evErrBackupNoFileSpecified = 2488,
        
        evErrAlarmViewerNoOrgs = 2489,
        
        evErrAlarmAlertStartupFailed = 2490,
        
        evWarnMapDesignBlankReadOnly = 2491,
        
        evErrBadReportParameter = 2492,
        
        evErrTooManyKeyholdersForUpdate = 2493,
        
        evAuditDoorUnlocked = 2494,
        
        evAuditLocked = 2495,
        
        evAuditDoorBolted = 2496,
        
        evAuditRemoteOpen = 2497,
        
        evAuditRemoteRTESWB = 2498,
        
        evAuditDoorBoltedSWB = 2499,
        
        evAuditNormalDoorOperation = 2500,
        
        evAuditResetDoorUseCount = 2501,
        
        evAuditSetDoorMode = 2502,
        
        evErrForcedLogoutError = 2503,
        
        evErrReEnterPasswordError = 2504,
        
        evErrReEnteredPasswordWrong = 2505,
        
        /// <summary>
        /// The 2800 to 2802 run, then 2810 to 2823. 2803 to 2809 are not declared.
        /// </summary>
        evCategoryForTransfertoMessagesmc = 2800,
        
        evLogArchivingComplete = 2801,
        
        evLogArchivingFailed = 2802,
        
        evErrEK1000EOTExpected = 2810,
        
        evErrEK1000NULExpected = 2811,
        
        evErrEK1000InvalidChecksum = 2812,
        
        evErrEK1000InvalidTransaction = 2813,
        
        evErrEK1000DriverFailure = 2814,
        
        evErrEK1000NoAck = 2815,
        
        evErrEK1000InvalidDoor = 2816,
        
        evErrCtlTPUnsupported = 2817,
        
        evErrEK1000LoadValidityUnsupported = 2818,
        
        evErrEK1000KeyValidityUnsupported = 2819,
        
        evErrEK1000DBFull = 2820,
        
        evErrEK1000NoSuchRecord = 2821,
        
        evErrEK1000EOF = 2822,
        
        evErrEK1000InvalidLength = 2823,
        
        /// <summary>
        /// In the 4650 to 4669 run, each member's value is 4649 plus its position in the run. The
        /// eviPAC names with a number keep that pattern: eviPAC015 is 4649 + 15 = 4664, and
        /// eviPACClockSynch is 4658.
        /// </summary>
        evInfIpacLogin = 4650,
        
        evInfIpacLogout = 4651,
        
        evInfIpacUserChangedTime = 4652,
        
        eviPACInvalidUserPasswordLogin = 4653,
        
        eviPACUserAlreadyLoggedIn = 4654,
        
        eviPACKeycodeNotAssignedToOperator = 4655,
        
        eviPACDatabaseBackupSucceeded = 4656,
        
        eviPACDatabaseBackupFailed = 4657,
        
        eviPACClockSynch = 4658,
        
        eviPAC010 = 4659,
        
        eviPAC011 = 4660,
        
        eviPAC012 = 4661,
        
        eviPAC013 = 4662,
        
        eviPAC014 = 4663,
        
        eviPAC015 = 4664,
        
        eviPAC016 = 4665,
        
        eviPAC017 = 4666,
        
        eviPAC018 = 4667,
        
        eviPAC019 = 4668,
        
        eviPAC020 = 4669,
        
        /// <summary>
        /// Starts the 3350 to 3367 block, 18 consecutive members.
        /// </summary>
        evErrEventFilterCausedTimeout = 3350,
        
        evErrReEnteredKeycodeWrong = 3351,
        
        evInfDialupConnectionEstablished = 3352,
        
        evInfDialupConnectionEstablishedSecondary = 3353,
        
        evInfDialupCommsStarting = 3354,
        
        evInfDialupDatabaseUpdateStarted = 3355,
        
        evErrReaderTamperFirmwareUpdate = 3356,
        
        evInfDialupChannelUpdatesInProgress = 3357,
        
        evInfDialupNoLoadedControllers = 3358,
        
        evInfDialupPeriodExpired = 3359,
        
        evInfDialupPeriodExpiredUpdatesPending = 3360,
        
        evErrEventRelayInvalidAddress = 3361,
        
        evErrEventRelayInvalidPort = 3362,
        
        evErrEventRelayInvalidTerminator = 3363,
        
        evErrEventRelaySetDefaults = 3364,
        
        evErrEventRelayActionLate = 3365,
        
        evErrEventActionNotLicensed = 3366,
        
        evErrEventActionDemoMode = 3367,
        
        /// <summary>
        /// Starts 4050 and runs consecutively to 4143. 4144 is declared later as
        /// evErrFirmwareUpdateFailed, and 4145 and 4146 follow here.
        /// </summary>
        evErrWiQShowingAssignedChannels = 4050,
        
        evErrWiQShowingAllowedSubnets = 4051,
        
        evErrWiQAddingSubnet = 4052,
        
        evErrWiQRemovingSubnet = 4053,
        
        evErrWiQInvalidSubnet = 4054,
        
        evErrWiQInvalidPortNumber = 4055,
        
        evErrWiQMissingCommsChannel = 4056,
        
        evErrGetLicenseKeys = 4057,
        
        evErrSaveLicenseKeys = 4058,
        
        evErrShowingArchiveEditor = 4059,
        
        evErrArchiveBrowse = 4060,
        
        evErrApplyArchiveLogEdit = 4061,
        
        evErrArchiveShowOptions = 4062,
        
        evErrStartEventArchive = 4063,
        
        evErrShowingManualArchive = 4064,
        
        evInfNoEventsPurgedForArchiving = 4065,
        
        evInfEventsPurgedForArchiving = 4066,
        
        evErrPreviewingArchive = 4067,
        
        evErrInvalidArchiveFolder = 4068,
        
        evErrArchiveFileMissing = 4069,
        
        evErrEventPurgeFailed = 4070,
        
        evSecVioCreateNewEntity = 4071,
        
        evSecVioViewEntity = 4072,
        
        evSecVioModifyEntity = 4073,
        
        evSecVioDeleteEntity = 4074,
        
        evSecVioBrowseEntity = 4075,
        
        evSecVioAccessFunction = 4076,
        
        evSecVioRemoteAccess = 4077,
        
        evErrFetchPrivilegeTemplates = 4078,
        
        evErrUpdatePrivilegeTemplates = 4079,
        
        evErrModifySystemPrivilegeTemplate = 4080,
        
        evErrDuplicateTemplateName = 4081,
        
        evErrBlankTemplateName = 4082,
        
        evErrInvalidTemplateFunctionModifiers = 4083,
        
        evErrDeletedTemplateInUse = 4084,
        
        evErrAssignTemplateToOperator = 4085,
        
        evErrInitializeLicensing = 4086,
        
        evErrInitializeProductLicensing = 4087,
        
        evSecVioViewEntityWithName = 4088,
        
        evSecVioModifyEntityWithName = 4089,
        
        evSecVioDeleteEntityWithName = 4090,
        
        evAuditPrivilegeTemplateChange = 4091,
        
        evAuditPrivilegeTemplateAdd = 4092,
        
        evAuditPrivilegeTemplateDelete = 4093,
        
        evSecVioOperatorPrivilegeLevel = 4094,
        
        evSecVioAssignTemplatePrivilegeLevel = 4095,
        
        evSecVioDeleteOperatorPrivilegeLevel = 4096,
        
        evSecVioDeleteSysAdminOperator = 4097,
        
        evErrBackupFileIsWriteProtected = 4098,
        
        evErrBackupAlreadyInProgress = 4099,
        
        evErrBackupAbortedByUser = 4100,
        
        evErrRestoreProductUndetermined = 4101,
        
        evErrRestoreProductInvalid = 4102,
        
        evErrRestoreAlreadyInProgress = 4103,
        
        evErrRestoreAbortedByUser = 4104,
        
        evErrArchiveFailed = 4105,
        
        evErrArchiveAbortedByUser = 4106,
        
        evErrArchiveAlreadyInProgress = 4107,
        
        evErrModifyExtraInfo = 4108,
        
        evErrExtraInfoInvalidLength = 4109,
        
        evSecVioAssignOperatorTemplate = 4110,
        
        evErrUpdateFailed = 4111,
        
        evSecVioAccessOrgUnit = 4112,
        
        evErrOneHolidayInLegacyOrg = 4113,
        
        evErrBRLGetLegacyInfo = 4114,
        
        evErrBRLSetSWBSupport = 4115,
        
        evErrBRLUnsetSWBSupport = 4116,
        
        evErrBRLFetchAreaLists = 4117,
        
        evErrBRLHolidayProfileUsedRemotely = 4118,
        
        evErrBRLTimeProfileUsedRemotely = 4119,
        
        evErrBRLAccessGroupMixesSWBAndWeeklyTPs = 4120,
        
        evErrDBInitSetup = 4121,
        
        evErrDBInitDBServerVersionMisMatch = 4122,
        
        /// <summary>
        /// Three members share the SingleParameter stem with different prefixes, at 4123, 4124 and
        /// 4125. A check on one number matches only that member.
        /// </summary>
        evErrSingleParameter = 4123,
        
        evWarnSingleParameter = 4124,
        
        evInfSingleParameter = 4125,
        
        evErrVideoSourceConfig = 4126,
        
        evErrDEPSystemSettings = 4127,
        
        evInfDatabaseManagerPort = 4128,
        
        evErrEnableClientAccess = 4129,
        
        evErrAppExit = 4130,
        
        evErrCtlPerWeekPeriodsLimitOutside = 4131,
        
        evErrAdminRequiredForImports = 4132,
        
        evInfEManTestEventToActionSuccess = 4133,
        
        evInfEManTestEventToActionFailed = 4134,
        
        evErrComPlusDisabledOnServer = 4135,
        
        evErrNoChannelsForPassbackForgive = 4136,
        
        evWarnPartialPassbackForgive = 4137,
        
        evErrNoPrivForPassbackForgive = 4138,
        
        evErrMusterTimeProfiles = 4139,
        
        evErrReportExportSchemaFailed = 4140,
        
        evErrReportCustomRequiresUpgrade = 4141,
        
        evErrDatabaseNotAccessible = 4142,
        
        evErrBackupFileInvalidName = 4143,
        
        evErrGetSQLSyntaxError = 4145,
        
        evErrGetSQLTimeout = 4146,
        
        /// <summary>
        /// The 4450 to 4457 GED run. It is the only part of the 4406 to 4499 range declared outside
        /// the 4500 session block.
        /// </summary>
        evInfGEDChannelInitialized = 4450,
        
        evInfGEDControllerInitialized = 4451,
        
        evInfGEDChannelCommsLost = 4452,
        
        evInfGEDChannelCommsRestored = 4453,
        
        evInfGEDControllerCommsLost = 4454,
        
        evInfGEDControllerCommsRestored = 4455,
        
        evErrGEDInternalError = 4456,
        
        evErrGEDInternalException = 4457,
        
        /// <summary>
        /// Matches evSWB_ExitAuthorised onward by suffix, at an offset of 7650. The offset holds
        /// through evInfHHFreeExit (4865 + 7650 = 12515, evSWB_FreeExit) but breaks at
        /// evInfHHNoAccessUnknownID (4866), whose partner evSWB_NoAccessUnknownID is 12523. Against
        /// the EV_ run it breaks at the fourth member, because EV_FREE_EXIT is 2003.
        /// </summary>
        evInfHHExitAuthorised = 4850,
        
        evInfHHEntryAuthorised = 4851,
        
        evInfHHAccessAuthorised = 4852,
        
        evInfHHNoAccessLevel = 4853,
        
        evInfHHNoAccessLockedOut = 4854,
        
        evInfHHNoAccessTime = 4855,
        
        evInfHHNoEntryPassBack = 4856,
        
        evInfHHNoAccessHoliday = 4857,
        
        evInfHHNoAccessVisitTime = 4858,
        
        evInfHHNoAccessRepeatedUse = 4859,
        
        evInfHHPINReaderDuress = 4860,
        
        evInfHHNoExitPassback = 4861,
        
        evInfHHExitOutofHours = 4862,
        
        evInfHHIncorrectPINEntry = 4863,
        
        evInfHHNoAccessAlarmArmed = 4864,
        
        evInfHHFreeExit = 4865,
        
        evInfHHNoAccessUnknownID = 4866,
        
        /// <summary>
        /// 4900 to 4911 joins, by value, onto the 4912 block declared near the top of the enum.
        /// </summary>
        evInfHHSuccessfulCall = 4900,
        
        evErrHHMissingXMLAttribute = 4901,
        
        evErrHHAttributeNotRecognised = 4902,
        
        evErrHHNoSuchChannel = 4903,
        
        evErrHHNoSuchController = 4904,
        
        evErrHHNoSuchDoor = 4905,
        
        evErrHHNoSuchReader = 4906,
        
        evErrHHFeatureNotSupported = 4907,
        
        evErrHHInvalidRequest = 4908,
        
        evErrHHInternalErrorDetected = 4909,
        
        evErrHHDuplicateChannel = 4910,
        
        evErrHHDuplicateController = 4911,
        
        evErrClientManagerServiceNotReachable = 5050,
        
        /// <summary>
        /// Starts the 5150 to 5194 block, 45 consecutive members.
        /// </summary>
        evErrArchiveFileAlreadyExists = 5150,
        
        evErrRestoreEventsAlreadyInProgress = 5151,
        
        evErrDatabaseActivityRecordNotFound = 5152,
        
        evErrDatabaseActivityFlagMissingOrNull = 5153,
        
        evErrDatabaseActivityTimedOut = 5154,
        
        evErrRestoreEventsFailed = 5155,
        
        evErrRestoreEventsArchiveDetailsNotFound = 5156,
        
        evErrRestoreEventsArchiveNotFound = 5157,
        
        evErrEventSuppressionUi = 5158,
        
        evErrEventSuppressionDuplicate = 5159,
        
        evErrEventSuppressionRedundant = 5160,
        
        evErrEventSuppressionReplaced = 5161,
        
        evErrEventSuppressionRead = 5162,
        
        evErrEventSuppressionWrite = 5163,
        
        evAuditEventSuppressionAdded = 5164,
        
        evAuditEventSuppressionDeleted = 5165,
        
        evErrEventSuppressionUpdateNotSupported = 5166,
        
        evErrEventSuppressionNotSysAdmin = 5167,
        
        evErrGeneralUnhandledException = 5168,
        
        evInfManualEventCompleteWithNoEvents = 5169,
        
        evErrUnhandledExceptionInWCF = 5170,
        
        evErrUnhandledExceptionInUI = 5171,
        
        evInfEventArchiveUnloaded = 5172,
        
        evErrTooManySuppressedEvents = 5173,
        
        evErrArchiveUnloadAlreadyInProgress = 5174,
        
        evErrArchiveUnloadFailed = 5175,
        
        evErrHardwareSuppressionNotSupported = 5176,
        
        evErrNotAllControllersSupportSuppression = 5177,
        
        evErrArchiveInvalidFolder = 5178,
        
        evErrArchiveFailure = 5179,
        
        evInfVideoPresetDuplicate = 5180,
        
        evInfVideoPresetAlarmPointDuplicate = 5181,
        
        evErrVideoHardwarePresetNotFound = 5182,
        
        evErrVideoAuthentication = 5183,
        
        evErrVideoNoResponse = 5184,
        
        evErrVideoLost = 5185,
        
        evErrVideoSourceStopped = 5186,
        
        evErrVideoSourceStoppedParam = 5187,
        
        evErr500HardwareSuppressionNotSupported = 5188,
        
        evAuditAlarmManuallyDeleted = 5189,
        
        evErrAlarmAckEventToActionNotSupported = 5190,
        
        evErrVideoDriverNotSupported = 5191,
        
        evErrTearOffCaptionAlreadyExists = 5192,
        
        evErrVideoMilestoneCorporateNoBasic = 5193,
        
        evErrVideoConnectionFailed = 5194,
        
        /// <summary>
        /// Starts the 5250 to 5286 block, 37 consecutive members.
        /// </summary>
        evErrImportToolFailure = 5250,
        
        evErrSimpleImportStart = 5251,
        
        evErrSimpleImportFindFile = 5252,
        
        evErrSimpleExportFindFile = 5253,
        
        evErrSimpleImportRun = 5254,
        
        evErrSimpleExportRun = 5255,
        
        evErrSimpleImportCancel = 5256,
        
        evErrSimpleExportCancel = 5257,
        
        evErrSimpleImportPrint = 5258,
        
        evErrSimpleExportPrint = 5259,
        
        evErrSimpleImportShowLog = 5260,
        
        evErrImportToolShowStagingData = 5261,
        
        evErrImportToolFilterLogs = 5262,
        
        evErrImportToolProcess = 5263,
        
        evErrImportToolValidation = 5264,
        
        evErrImportToolUpdateProduct = 5265,
        
        evErrImportToolExport = 5266,
        
        evErrImportToolCleardown = 5267,
        
        evErrImportToolNoImportFile = 5268,
        
        evErrImportToolNoSuchFile = 5269,
        
        evErrImportToolFinishing = 5270,
        
        evErrImportToolGeneralError = 5271,
        
        evErrImportToolSelectDefinition = 5272,
        
        evErrImportToolSelection = 5273,
        
        evErrImportToolAddDefinition = 5274,
        
        evErrImportToolSaveDefinition = 5275,
        
        evErrImportToolDeleteDefinition = 5276,
        
        evErrImportToolStart = 5277,
        
        evErrImportToolMissingIdentifyingValue = 5278,
        
        evErrImportToolMissingMappedAccessGroup = 5279,
        
        evErrImportToolKeyMappingFieldID = 5280,
        
        evErrImportToolKeyMappingFieldName = 5281,
        
        evErrImportToolDiscard = 5282,
        
        evErrVideoSourceInUse = 5283,
        
        evErrAdminRequiredForExports = 5284,
        
        evAuditProbeChannel = 5285,
        
        evErrTranslatingCustomLabels = 5286,
        
        /// <summary>
        /// Extends 3700 with 3701 to 3707. The evWrn prefix here, also used at 3705, 5503 and 9848,
        /// differs from evWarn elsewhere, so a search on one prefix misses the other.
        /// </summary>
        evWrnPAC500FirmwareNeedsUpgrade = 3701,
        
        evErrInvalidTokenFacilityCode = 3702,
        
        evErrInvalidKeyTokenFormat = 3703,
        
        evSecVioImportToolLogin = 3704,
        
        evWrnSWBLockReleaseTime = 3705,
        
        evAuditCardDesignDelete = 3706,
        
        evNoBlockSelected = 3707,
        
        /// <summary>
        /// Starts 9801 to 9848, 48 consecutive members continuing evErrReaderPopulate (9800).
        /// </summary>
        evErrDatabaseIncompatible = 9801,
        
        evErrSecurityTokenAttack = 9802,
        
        evErrSecurityTokenRenamed = 9803,
        
        evErrSecurityTokenExpired = 9804,
        
        evErrGetLocalFingerprintReader = 9805,
        
        evErrNoSuchFingerprintReader = 9806,
        
        evErrGetFingerprintReader = 9807,
        
        evErrCreateFingerprintReader = 9808,
        
        evErrBRLLimitFingerprintReaders_None = 9809,
        
        evErrDeleteFingerprintReader = 9810,
        
        evErrFingerprintReaderNoName = 9811,
        
        evErrUpdateFingerprintReader = 9812,
        
        evErrFingerprintReaderNameNotUnique = 9813,
        
        evAuditFingerprintReaderAdded = 9814,
        
        evAuditFingerprintReaderDeleted = 9815,
        
        evAuditFingerprintReaderUpdated = 9816,
        
        evErrAlertServerNotResponding = 9817,
        
        evErrAlertFatalError = 9818,
        
        evErrBackupWithSqlAuthentication = 9819,
        
        evErrRestoreCmdWithSqlAuthentication = 9820,
        
        evErrImportsWithSqlAuthentication = 9821,
        
        evErrComPlusStopTimeout = 9822,
        
        evErrDBInitAttachExistingFailed = 9823,
        
        evErrDBInitFailedToReadExistingSchema = 9824,
        
        evErrDBInitUpgradeExistingFailed = 9825,
        
        evErrDBInitDowngradeNotAllowed = 9826,
        
        evErrCommandSwitchNotSupported = 9827,
        
        evErrAlertsOperatorNoOrgunits = 9828,
        
        evErrAlertsOperatorWrongOrgUnit = 9829,
        
        evErrGetKeyholderStartEndDates = 9830,
        
        evErrLicenseServerNotResponding = 9831,
        
        evErrTransactionEnlist = 9832,
        
        evErrGetKeyholderFingerprints = 9833,
        
        evErrKeyholderOrgDateNull = 9834,
        
        evErrKeyholderOrgDatesInconsistent = 9835,
        
        evErrBackupOnAppServer = 9836,
        
        evErrRestoreOnAppServer = 9837,
        
        evErrFprCapacityReached = 9838,
        
        evErrFprFingerprintFailedToLoad = 9839,
        
        evErrFprBadlyConfigured = 9840,
        
        evErrFprCommsFailure = 9841,
        
        evErrFprDeviceFailure = 9842,
        
        evInfOperatorPasswordNotSet = 9843,
        
        evInfOperatorPasswordExpired = 9844,
        
        evAuditFingerprintsUpdated = 9845,
        
        evErrSctPasswordRequired = 9846,
        
        evInfFprBackOnline = 9847,
        
        evWrnModemCOMPortConflict = 9848,
        
        evErrUnhandledExceptionWithMessage = 11801,
        
        /// <summary>
        /// The trailing 2 separates it from evAuditPasswordChange (2654). The values are unrelated.
        /// </summary>
        evAuditPasswordChange2 = 11802,
        
        evSecVioSysAdminOnly = 11803,
        
        evErrBRLDeletedOrgUnitHasRecords = 11804,
        
        evErrAuditDateOrder = 11805,
        
        evInfScheduledDialupSuspended = 11806,
        
        evInfScheduledDialupOverdue = 11807,
        
        evErrCSVImportError = 11808,
        
        /// <summary>
        /// Starts 16101, consecutive to 16134. 16135 is not declared, and the run resumes at 16136
        /// with evErrReportNoSelection and ends at 16168. 16100 is evErrUserLogin, declared
        /// earlier.
        /// </summary>
        evErrELInvalidPortNumber = 16101,
        
        evErrNoSuchHolidayProfile = 16102,
        
        evErrListUnassignedELGateways = 16103,
        
        evErrClickGeneralError = 16104,
        
        evInfHH_HintDoorClosed = 16105,
        
        evInfHH_HintDoorOpened = 16106,
        
        evSecVioNoValidOrgs = 16107,
        
        evSecVioWebKeyholderList = 16108,
        
        evErrWebKeyholderListError = 16109,
        
        evErrWebAppNotLicensed = 16110,
        
        evErrWebKeyholderDelete = 16111,
        
        evErrWebKeyholderUpdate = 16112,
        
        evInf_NoMessage = 16113,
        
        evWarnBatteryLow = 16114,
        
        evWarnBatteryCritical = 16115,
        
        evErrWebNoImage = 16116,
        
        evErrWebInvalidImage = 16117,
        
        evErrEngineThreadError = 16118,
        
        evInfUnusedKeyExpired = 16119,
        
        evErrBatteryTooLowForDownload = 16120,
        
        evErrNoELGatewayLicense = 16121,
        
        evErrMissingStartDate = 16122,
        
        evErrMissingEndDate = 16123,
        
        evErrListViewNoColumns = 16124,
        
        /// <summary>
        /// Differs by a single letter from evInfStatisticToAppLog (16424). The two are separate
        /// values, so a lookup by name must use the exact spelling.
        /// </summary>
        evInfStatisticsToAppLog = 16125,
        
        evErrListViewFetchDataFail = 16126,
        
        evErrLimKeysOfUnsupportedType = 16127,
        
        evErrLimUnsupportedTokenFormat = 16128,
        
        evErrResolvingTimeProfile = 16129,
        
        evErrGetKeyholderPIN = 16130,
        
        evErrLimTooManyTimespansInProfile = 16131,
        
        evErrLimTooManyHolidaysInProfile = 16132,
        
        evErrInMenuSelection = 16133,
        
        evErrRequestedItemNotFoundInlist = 16134,
        
        evErrReportNoSelection = 16136,
        
        evErrKeyholderNoSelection = 16137,
        
        evErrEntityNoLongerAvailable = 16138,
        
        evErrELLockAssignedToDifferentGateway = 16139,
        
        evErrLimTooManyTPsOnKey = 16140,
        
        evErrCtlTPLimitPerKey = 16141,
        
        evErrGEDTooManyKeysForDownload = 16142,
        
        evErrGEDTooManyKeysForController = 16143,
        
        evErrGEDWirelessCommsRestored = 16144,
        
        evErrGEDWirelessCommsFailed = 16145,
        
        evErrConfigurePeripheralsTest = 16146,
        
        evErrConfigurePeripheralsTestFingerprint = 16147,
        
        evErrConfigurePeripheralsHelp = 16148,
        
        evErrGEDDatabaseUpdateFailed = 16149,
        
        evErrGEDDatabaseUpdateNotSupported = 16150,
        
        evErrEngineSecurityAbort = 16151,
        
        evInfHH_HintDatabaseUpdateApplied = 16152,
        
        evInfHH_HintDatabaseUpdateRetrying = 16153,
        
        evInfHH_HintDatabaseUpdateFailed = 16154,
        
        evErrGEDControllerDatabaseStateUnknown = 16155,
        
        evErrGEDChannelDatabaseStateUnknown = 16156,
        
        evErrGEDControllerDatabaseMissing = 16157,
        
        evErrGEDControllerDatabaseInvalid = 16158,
        
        evErrGEDControllerSetUnloaded = 16159,
        
        evInfGEDControllerSetLoaded = 16160,
        
        evErrGEDFixedFacilityCodeAccessNotSupported = 16161,
        
        evErrELLockInternalErrorDetected = 16162,
        
        evInfELLockChangedGateways = 16163,
        
        evErrGEDControllerFirmwareDownload = 16164,
        
        evErrGEDChannelFirmwareDownload = 16165,
        
        evErrELLockMessagesFromUnknownLock = 16166,
        
        evErrELLockMessagesFromUnconfirmedLock = 16167,
        
        evErrCtlKeyLimitController = 16168,
        
        /// <summary>
        /// Starts the 1000 to 1121 block, 122 consecutive members. evErrUnconfigController (1015)
        /// and evErrUcoonfigController (1036) are distinct members with different values.
        /// </summary>
        evErrComputerName = 1000,
        
        evErrNoPCRecord = 1001,
        
        evErrInvalidMasterAddress = 1002,
        
        evErrUnsupportedProtocol = 1003,
        
        evErrUnrecognizedProtocol = 1004,
        
        evErrUnsupportedChannelType = 1005,
        
        evErrUnrecognizedChannelType = 1006,
        
        evErrInvalidControllerForChannel = 1007,
        
        evErrInvalidControllerType = 1008,
        
        evErrDuplicateControllerAddress = 1009,
        
        evErrInvalidControllerAddress = 1010,
        
        evErrNoControllerSerial = 1011,
        
        evErrChannelStartFailed = 1012,
        
        evErrDialupFailed = 1013,
        
        evErrInvalidChannelMessage = 1014,
        
        evErrUnconfigController = 1015,
        
        evErrControllerCommsFail = 1016,
        
        evErrControllerCommsRestored = 1017,
        
        evErrInvalidEvent = 1018,
        
        evErrInvalidEventTime = 1019,
        
        evErrInvalidEventAddress = 1020,
        
        evErrInvalidEventNumber = 1021,
        
        evErrInvalidKeycode = 1022,
        
        evErrInvalidPIN = 1023,
        
        evErrInvalidEventArguments = 1024,
        
        evInfLoadStarted = 1025,
        
        evInfLoadComplete = 1026,
        
        evErrCodeMissing = 1027,
        
        evErrUnexpAddrReplied = 1028,
        
        evErrUnexpReplyCommand = 1029,
        
        evErrIncorrectReplyLength = 1030,
        
        evErrRecvBufTooSmall = 1031,
        
        evErrDBFormatError = 1032,
        
        evErrCmdTimeout = 1033,
        
        evErrNotConnected = 1034,
        
        evErrUnrecognizedCommand = 1035,
        
        evErrUcoonfigController = 1036,
        
        evErrAbort = 1037,
        
        evErrKeycodeInvalid = 1038,
        
        evErrNoSuchChannelInCmd = 1039,
        
        evErrMustSpecifyController = 1040,
        
        evErrEngineNotRunning = 1041,
        
        evErrQueryController = 1042,
        
        evErrEngineRunning = 1043,
        
        evErrEngineShutting = 1044,
        
        evErrSetBroadcastFail = 1045,
        
        evErrLoggerCreFail = 1046,
        
        evErrChannelThreadCreFail = 1047,
        
        evInfDialupChannelConnected = 1048,
        
        evErrUnrecognizedControllerCommand = 1049,
        
        evErrControllerLoadFailed = 1050,
        
        evErrNoSuchChannelInUpdate = 1051,
        
        /// <summary>
        /// evErrInitializeCommsError2 is 22614. The trailing 2 does not mean a nearby value.
        /// </summary>
        evErrInitializeCommsError = 1052,
        
        evErrSystemError = 1053,
        
        evErrInvalidCommsPort = 1054,
        
        evErrTooFewBytes = 1055,
        
        evErrInvalidMessage = 1056,
        
        evErrInvalidCRC = 1057,
        
        evErrIdentifyError = 1058,
        
        evErrInternalUnconfiguredAddress = 1059,
        
        evErrCommsTimeout = 1060,
        
        evErrReceiveError = 1061,
        
        evErrDirectChannelsMissing = 1062,
        
        evErrDirectChannelsInvalidFormat = 1063,
        
        evErrInvalidTC = 1064,
        
        evErrUnconfiguredNodeInGroup = 1065,
        
        evErrBlockSendInvalidGroup = 1066,
        
        evErrNoSuchGroup = 1067,
        
        evErrControllerNotInGroup = 1068,
        
        evErrEngineDALError = 1069,
        
        evErrChannelCommsError = 1070,
        
        evInfChannelCommsRecovered = 1071,
        
        evErrNoAdminReaderConfigured = 1072,
        
        evErrUnexpectedReply = 1073,
        
        evErrNodeRestarted = 1074,
        
        evErrInvalidUFrame = 1075,
        
        evErrInvalidSFrame = 1076,
        
        evErrMismatchedControllerDatabase = 1077,
        
        evErrChannelTraceAlreadyRegistered = 1078,
        
        evErrTraceNotSupportedByDriver = 1079,
        
        evErrInvalidTraceLevel = 1080,
        
        evErrChannelGroupEmpty = 1081,
        
        evErrInvalidControllerDoorBase = 1082,
        
        evErrRestartController = 1083,
        
        evInfRestartController = 1084,
        
        evErrNoReadWhenLoading = 1085,
        
        evErrDuplicateBaseDoorNumberOnChannel = 1086,
        
        evErrOverlappingBaseDoorNumberOnChannel = 1087,
        
        evErrInternalGetConfigError = 1088,
        
        evErrOneOrMoreSlavesFailed = 1089,
        
        evInfChannelLoadStarted = 1090,
        
        evInfChannelLoadComplete = 1091,
        
        evInfChannelLoadFailed = 1092,
        
        evErrNoReadChannel = 1093,
        
        evInfReadComplete = 1094,
        
        evErrReadFailed = 1095,
        
        evErrNoReplyCommand = 1096,
        
        evErrFailedRead = 1097,
        
        evInfReadStarted = 1098,
        
        evErrKeyReadOverflow = 1099,
        
        evErrEventsLost = 1100,
        
        evErrEventsOutOfSync = 1101,
        
        evErrInvalidDoorIDinUnlock = 1102,
        
        evErrCantStartEngine = 1103,
        
        evErrAdminReaderNotifyAlreadyRegistered = 1104,
        
        evErrAdminReaderNotRegistered = 1105,
        
        evErrFirmwareFileOpenFail = 1106,
        
        evErrFirmwareFileInvalid = 1107,
        
        evErrFirmwareFileReadFail = 1108,
        
        evErrInvalidFirmwareBroadcast = 1109,
        
        evErrWrongStateFirmwareDownload = 1110,
        
        evFirmwareDownloadStarted = 1111,
        
        evFirmwareDownloadInternalError = 1112,
        
        evFirmwareDownloadInProgress = 1113,
        
        evFirmwareDownloadComplete = 1114,
        
        evFirmwareDownloadFailed = 1115,
        
        evFirmwareImageNotFound = 1116,
        
        evInfProductDetailsUpdated = 1117,
        
        evErrIncompatibleHardware = 1118,
        
        evErrInvalidFirmwareImage = 1119,
        
        evFirmwareDownloadProgrammed = 1120,
        
        evControllerAutoReload = 1121,
        
        /// <summary>
        /// 1697 and 1713 fill the single undefined values left in the 1693 to 1717 area.
        /// </summary>
        evInfPAC500PartialLoadStarted = 1697,
        
        evFirmwareDownloadVersionComplete = 1713,
        
        evInfAccessThroughDoor = 2600,
        
        evInfExitFromArea = 2601,
        
        evInfEntryIntoArea = 2602,
        
        /// <summary>
        /// The 3050 to 3068 run. EV_DISABLED_KEY_PRESENTED (3069) continues it numerically.
        /// </summary>
        evInfPAC500LoadStarted = 3050,
        
        evInfPAC500LoadComplete = 3051,
        
        evInfPAC500LoadFailed = 3052,
        
        evInfPAC500sChannelLoadStarted = 3053,
        
        evInfPAC500sChannelLoadComplete = 3054,
        
        evInfPAC500sChannelLoadFailed = 3055,
        
        evErrInvalidAccessInfo = 3056,
        
        evPAC500NoAccessTokenRequired = 3057,
        
        evPAC500NoAccessPinRequired = 3058,
        
        evPAC500NoAccessTokenOrPinRequired = 3059,
        
        evErrDidNotRespondToPassword = 3060,
        
        evPAC500ManualControlOfArmedDoorDisallowed = 3061,
        
        evErrSWBOutputActivationNoSource = 3062,
        
        evErrHardPassbackWithout2Readers = 3063,
        
        evErrHardPassbackSetupIncorrectly = 3064,
        
        evInfKeyholderChangedPinAtReader = 3065,
        
        evErrCtlTooManyPendingUpdatesChannel = 3066,
        
        evErrCtlTooManyPendingUpdatesController = 3067,
        
        evCtlDatabaseDLPercentComplete = 3068,
        
        /// <summary>
        /// 3154 and 3160 complete the Muster run declared above.
        /// </summary>
        evMusterKeyPresented = 3154,
        
        evMusterUnknownKeyPresented = 3160,
        
        evErrFirmwareUpdateFailed = 4144,
        
        /// <summary>
        /// The 11600 to 11605 run.
        /// </summary>
        evErrLoadProtocolFailed = 11600,
        
        evErrSetDoorToNormal = 11601,
        
        evErrLockDoor = 11602,
        
        evInfChannelLoadAborted = 11603,
        
        evErrControllerLoadAborted = 11604,
        
        evErrProbeAddressInvalid = 11605,
        
        /// <summary>
        /// 20294 and 20298 fill the two undefined values in the 20293 to 20301 area declared far
        /// above.
        /// </summary>
        evErrPAC500_DoorOnWrong500 = 20294,
        
        evErrPAC500_ChildAreaOnWrong500 = 20298,
        
        /// <summary>
        /// 20432 to 20438 fill the values between evErrPlaySound (20431) and evErrAddFirmwareFailed
        /// (20439).
        /// </summary>
        evErr500FWDecompContext = 20432,
        
        evErr500FWOpenPackageFile = 20433,
        
        evErr500FWPackageFileInvFormat = 20434,
        
        evErr500FWTempDirectoryFail = 20435,
        
        evErr500FWExtractFail = 20436,
        
        evErr500FWIndexFileFail = 20437,
        
        evErr500FWDataFileFail = 20438,
        
        /// <summary>
        /// Starts the 20600 to 20646 block, 47 consecutive members.
        /// </summary>
        evErrIPChannelsMissing = 20600,
        
        evErrIPChannelsInvalidFormat = 20601,
        
        evErrSOAPError = 20602,
        
        evErrXMLParseError = 20603,
        
        evErrInvalidProductInfo = 20604,
        
        evErrAttributeNotFound = 20605,
        
        evErrPAC500ChannelsMissing = 20606,
        
        evInfPAC500ColdStart = 20607,
        
        evWarnPAC500WrongDatabase = 20608,
        
        evWarnPAC500DatabaseSync = 20609,
        
        evErrNonPAC500Function = 20610,
        
        evErrPAC500EventsLost = 20611,
        
        evErrPAC500EventsOutOfSync = 20612,
        
        evErrPAC500EventSeqError = 20613,
        
        evErrPAC500InvalidTimeStamp = 20614,
        
        evErrPAC500WinSockVersion = 20615,
        
        evErrPAC500WinSockError = 20616,
        
        evErrPAC500ListenerThreadError = 20617,
        
        evErrPAC500AsyncTimeout = 20618,
        
        evErrEngineNoClassManager = 20619,
        
        evErrPAC500NoProbePort = 20620,
        
        evErrPAC500SendTimeout = 20621,
        
        evErrPAC500ReceiveTimeout = 20622,
        
        evErrPAC500ProxyError = 20623,
        
        evErrPAC500ProductInfo = 20624,
        
        evErrPAC500ControllerStatus = 20625,
        
        evErrPAC500Events = 20626,
        
        evErrPAC500SOAPConnectFail = 20627,
        
        evErrPAC500ProbeNoProductID = 20628,
        
        evErrRemoteTraceListenerFailed = 20629,
        
        evErrNotDialupMode = 20630,
        
        evErrPAC500NoLogging = 20631,
        
        evErrChannelNotDialupCapable = 20632,
        
        evErrChannelAlreadyDialup = 20633,
        
        evErrChannelNotDialupMode = 20634,
        
        evErrChannelDialupFailover = 20635,
        
        evErrChannelLinkRestored = 20636,
        
        evErr500InvalidChannelFirmwareID = 20637,
        
        evErr500HadNotBeenLoaded = 20638,
        
        evErr500IsAlreadyUsedByPC = 20639,
        
        evErr500AuthFailed = 20640,
        
        evErrPAC500ProxyNoFaultDetails = 20641,
        
        evPAC500DatabaseDLPercentComplete = 20642,
        
        evPAC500DialupDisconnect = 20643,
        
        evPAC500HasUnsentEvents = 20644,
        
        evPAC500PermanentDialupMode = 20645,
        
        evInfPAC500AutoReload = 20646,
        
        /// <summary>
        /// 20900 to 20910 are consecutive, but the next member is 20918. 20911 to 20917 are not
        /// declared.
        /// </summary>
        evPAC500ControllerStateChange = 20900,
        
        evPAC500StartedUp = 20901,
        
        evPAC500AccessPassbackKeyholderForgiven = 20902,
        
        evPAC500AccessPassbackAreaResetTime = 20903,
        
        evPAC500AccessPassbackTailgateReset = 20904,
        
        evPAC500NoAccessAreaUsage = 20905,
        
        evPAC500NoAccessAirlock = 20906,
        
        evPAC500NoAccessDoorBolted = 20907,
        
        evPAC500NoAccessAreaArmed = 20908,
        
        evPAC500AccessAreaDisarmed = 20909,
        
        evPAC500NoAccessPassback = 20910,
        
        /// <summary>
        /// Resumes at 20918 and runs consecutively to 21020 (103 members).
        /// </summary>
        evPAC500AlarmPointIsTriggeredDuringArmAttempt = 20918,
        
        evPAC500AlarmPointBypassedDuringArming = 20919,
        
        evPAC500AlarmPointBypassedOnceDuringArming = 20920,
        
        evPAC500AreaStayArmed = 20921,
        
        evPAC500AreaFullArmed = 20922,
        
        evPAC500AreaDisarmed = 20923,
        
        evPAC500AreaAlarmRaised = 20924,
        
        evPAC500SoundAreaAlarm = 20925,
        
        evPAC500AreaAlarmCleared = 20926,
        
        evPAC500SilenceAreaAlarm = 20927,
        
        evPAC500AlarmRaised = 20928,
        
        evPAC500AlarmCleared = 20929,
        
        evPAC500AlarmAcknowledged = 20930,
        
        evPAC500AlarmRestoralEventFired = 20931,
        
        evPAC500AlarmRestored = 20932,
        
        evPAC500AlarmSilenceExpired = 20933,
        
        evPAC500AreaAlarmSilenceExpired = 20934,
        
        evPAC500AlarmSilenced = 20935,
        
        evPAC500AlarmAutoRestored = 20936,
        
        evPAC500AlarmAcknowledgementLate = 20937,
        
        evPAC500FailedToArmAreaBecauseAlarmPointIsTriggered = 20938,
        
        evPAC500AreaFullToStayArmed = 20939,
        
        evPAC500AreaAlarmReset = 20940,
        
        evPAC500AreaPartiallyStayArmed = 20941,
        
        evPAC500AreaPartiallyFullArmed = 20942,
        
        evPAC500AlarmNotAcknowledgedDuringArmAttempt = 20943,
        
        evPAC500FailedToArmAreaBecauseAlarmNotAcknowledged = 20944,
        
        evPAC500FailedToArmAreaBecauseAlarmPointNotReset = 20945,
        
        evPAC500AlarmPointNotResetDuringArmAttempt = 20946,
        
        evPAC500AlarmPointArmed = 20947,
        
        evPAC500AlarmPointDisarmed = 20948,
        
        evPAC500ControllerCommsFailed = 20949,
        
        evPAC500ControllerCommsRestored = 20950,
        
        evPAC500KeyholderForgiven = 20951,
        
        evPAC500AirlockDoorAvailable = 20952,
        
        evPAC500AirlockDoorLocked = 20953,
        
        evPAC500AirlockDoorOpen = 20954,
        
        evChannelFirmwareDownloadStarted = 20955,
        
        evChannelFirmwareDownloadComplete = 20956,
        
        evErrChannelFirmwareDownloadFailed = 20957,
        
        evChannelRebootComplete = 20958,
        
        evPAC500UnexpectedError = 20959,
        
        evPAC500KeyholderAreaUsageUpdated = 20960,
        
        evPAC500EmergencyOverrideOn = 20961,
        
        evPAC500EmergencyOverrideOff = 20962,
        
        evPAC500EmergencyOverrideTamperOpen = 20963,
        
        evPAC500EmergencyOverrideTamperClosed = 20964,
        
        evPAC500CaseAntiTamperOn = 20965,
        
        evPAC500CaseAntiTamperOff = 20966,
        
        evPAC500ACPowerFailure = 20967,
        
        evPAC500ACPowerOk = 20968,
        
        evPAC500BatteryLow = 20969,
        
        evPAC500BatteryOK = 20970,
        
        evPAC500FuseATripped = 20971,
        
        evPAC500FuseARestored = 20972,
        
        evPAC500FuseBTripped = 20973,
        
        evPAC500FuseBRestored = 20974,
        
        evPAC500AreaAlarmRestored = 20975,
        
        evPAC500AreaAlarmAcknowledged = 20976,
        
        evPAC500OneTouchEnter = 20977,
        
        evPAC500OneTouchExit = 20978,
        
        evPAC500BatteryCharging = 20979,
        
        evPAC500BatteryStoppedCharging = 20980,
        
        evPAC500DialupPasswordReset = 20981,
        
        evPAC500EventActionTriggered = 20982,
        
        evPAC500AreaArmSequenceStarted = 20983,
        
        evPAC500AreaDelayArm = 20984,
        
        evPAC500AreaConfigUpdated = 20985,
        
        evPAC500FoundDoorBolted = 20986,
        
        evWarnPAC500AlarmUnknown = 20987,
        
        evPAC500AlarmAreaStatusUpdate = 20988,
        
        evPAC500AlarmPointStatusUpdate = 20989,
        
        evPAC500AreaAlarmRestoredAndAcknowledged = 20990,
        
        evPAC500Reader1Tamper = 20991,
        
        evPAC500Reader2Tamper = 20992,
        
        evPAC500Reader1TamperCleared = 20993,
        
        evPAC500Reader2TamperCleared = 20994,
        
        evPAC500Reader1RepeatedKey = 20995,
        
        evPAC500Reader1RepeatedKeyCleared = 20996,
        
        evPAC500Reader2RepeatedKey = 20997,
        
        evPAC500Reader2RepeatedKeyCleared = 20998,
        
        evPAC500EmergencyOverrideTamperCleared = 20999,
        
        evPAC500FirmwareDLPercentComplete = 21000,
        
        evPAC500AreaDisarmedByKeyholder = 21001,
        
        evPAC500PassbackViolated = 21002,
        
        evPAC500PassbackTailgateReset = 21003,
        
        evPAC500PassbackTimedForgive = 21004,
        
        evPAC500FailedToArmAreaBecauseControllerNotLoaded = 21005,
        
        evPAC500FailedToArmAreaBecauseControllerCommsFailed = 21006,
        
        evPAC500FailedToArmAreaBecauseControllerNotOnline = 21007,
        
        evPAC500AlarmAreaSilenceExpired = 21008,
        
        evPAC500AlarmAreaSilenced = 21009,
        
        evPAC500AlarmAreaSilenceInterrupted = 21010,
        
        evPAC500AlarmPointBypassedOnce = 21011,
        
        evPAC500AlarmPointBypassedForever = 21012,
        
        evPAC500AlarmPointReinstated = 21013,
        
        evErrPAC500NoAvailableRAM = 21014,
        
        evErrPAC500NoAvailableFlash = 21015,
        
        evErrPAC500ClockSync = 21016,
        
        evInfPAC500SoftRestart = 21017,
        
        evInfPAC500DoingScheduledDBSave = 21018,
        
        evInfPAC500DbSerializeStarted = 21019,
        
        evInfPAC500DbSerializeFinished = 21020,
        
        /// <summary>
        /// The 21200 to 21215 run. The _deprecated members at 21201 to 21204 and 21207 share stems
        /// with evPAC500MultiAccess... at 30500 to 30504. Comparing against one does not match the
        /// other.
        /// </summary>
        evWarnPAC500EventBufferOverrun = 21200,
        
        evPAC500MultiAccessAvailable_deprecated = 21201,
        
        evPAC500MultiAccessNotAvailable_deprecated = 21202,
        
        evPAC500MultiAccessDestinationSelected_deprecated = 21203,
        
        evPAC500MultiAccessNoSelection_deprecated = 21204,
        
        evPAC500BSPLoadNotSupported = 21205,
        
        evPAC500BSPLoadServerFail = 21206,
        
        evPAC500MultiAccessNotAvailableUnknownKeycode_deprecated = 21207,
        
        evErrPAC500MissingAlarmPoint = 21208,
        
        evErrPAC500MissingArea = 21209,
        
        evErrPAC500MissingControllerInput = 21210,
        
        evErrPAC500MissingController = 21211,
        
        evErrPAC500MissingDoor = 21212,
        
        evErrPAC500MissingGenericEventToAction = 21213,
        
        evErrPAC500MissingAction = 21214,
        
        evErrPAC500MissingReader = 21215,
        
        /// <summary>
        /// Starts the 22000 to 22061 block, 62 consecutive members.
        /// </summary>
        evErrLoadXMLFailure = 22000,
        
        evErrPAC500FailedToGetHostName = 22001,
        
        evErrFailedXMLDOMInstance = 22002,
        
        evErrPAC500AsyncMode = 22003,
        
        evErrPAC500EventNotificationFailed = 22004,
        
        evErrPAC500MissingEntity = 22005,
        
        evErrPAC500FailedToCreateEntity = 22006,
        
        evErrPAC500ReaderNotConnected = 22007,
        
        evErrPAC500DbIntegrityTPDoors = 22008,
        
        evErrPAC500DbIntegrityTPAccessGroups = 22009,
        
        evErrPAC500DbIntegrityHPTimeProfiles = 22010,
        
        evErrPAC500DbIntegrityAreaAccessGroups = 22011,
        
        evErrPAC500DbIntegrityAreaReaders = 22012,
        
        evErrPAC500DbIntegrityAccessGroupKeyholders = 22013,
        
        evErrPAC500AccessRequestTimeDifferentFromDecisionTime = 22014,
        
        evErrPAC500UnableToFindController = 22015,
        
        evErrPAC500Bus2FirmwareNotFound = 22016,
        
        evErrPAC500Bus2FirmwareDownloadNotInSequence = 22017,
        
        evErrPAC500Bus2FirmwareFileFailCreate = 22018,
        
        evErrPAC500Bus2FirmwareFileFailWrite = 22019,
        
        evErrPAC500RASSetupFail = 22020,
        
        evErrPAC500RASPasswordFail = 22021,
        
        evErrPAC500DatabaseIntegrityError = 22022,
        
        evPAC500ArmedAreaModifiedStatusUnchangedUntilNextArm = 22023,
        
        evErrPAC500BothReadersOfAntiPassbackPerimeterDoorsMustBeConnected = 22024,
        
        evErrPAC500BothReadersOfAirlockPerimeterDoorsMustBeConnected = 22025,
        
        evErr500DoorLockStateNotPreserved = 22026,
        
        evErr500ChannelFWDirFail = 22027,
        
        evErr500ChannelFWMessageOutOfSeq = 22028,
        
        evErr500ChannelFWFileCreFail = 22029,
        
        evErr500ChannelFWFileWrFail = 22030,
        
        evErr500ChannelFWNoStartProg = 22031,
        
        evErr500ChannelFWStartProgFail = 22032,
        
        evErr500ChannelFWStopFail = 22033,
        
        evErrPAC500FailedToSaveDB = 22034,
        
        evErrPAC500FailedToLoadDB = 22035,
        
        evErrPAC500FailedToGetDBIDInfo = 22036,
        
        evErrPAC500HardwareUnsupported = 22037,
        
        evErrPAC500AlarmManagerIstKaput = 22038,
        
        evErrPAC500EventManagerIstKaput = 22039,
        
        evErr500AuthNotAvailable = 22040,
        
        evErr500HttpPasswordSetFailed = 22041,
        
        evErr500CanNotRestartWebServer = 22042,
        
        evErrPAC500NoArmablePoints = 22043,
        
        evErrPAC500FailedToStart = 22044,
        
        evErrPAC500WatchdogNotKicked = 22045,
        
        evErrPAC500Channel485StartFailed = 22046,
        
        evWarnPAC500DatabaseNotLoaded = 22047,
        
        evErrPAC500TerminatingAbnormally = 22048,
        
        evErrPAC500RecordDeleteWhilstIterating = 22049,
        
        evErrPAC500AlarmPointsControllerNotLoaded = 22050,
        
        evErrPAC500AlarmPointsControllerCommsFailed = 22051,
        
        evErrPAC500AlarmPointsControllerNotOnline = 22052,
        
        evErrPAC500SystemError = 22053,
        
        evErrPAC500DatabaseIntegrityErrorMsg = 22054,
        
        evErrPAC500EventsNotAvailable = 22055,
        
        evErrPAC500FailedToLockCollection = 22056,
        
        evErrPAC500InternalCOMErr = 22057,
        
        evErrPAC500PowerManagerQueue = 22058,
        
        evErrPAC500IOManagerQueue = 22059,
        
        evErrPAC500EventSinkResetting = 22060,
        
        evErrPAC500ThreadTerminated = 22061,
        
        /// <summary>
        /// Starts the 22600 to 22637 block, 38 consecutive members.
        /// </summary>
        evErrDupTempController = 22600,
        
        evErrStartFailedTempController = 22601,
        
        evErrFirmwareDownloadInProgress = 22602,
        
        evErrFirmwareDownloadAddressFail = 22603,
        
        evErrUnknownTempDriverFunction = 22604,
        
        evErrNoRemoteTrace = 22605,
        
        evErrEngineSystemError = 22606,
        
        evErrChannelIsOffline = 22607,
        
        evErrCommandOnChannelComms = 22608,
        
        evErrCommandOnControllerComms = 22609,
        
        evErrCommandOnChannelBusy = 22610,
        
        evErrCommandOnControllerUnloaded = 22611,
        
        evInfChannelCommsLost = 22612,
        
        evErrBus2BuildMismatch = 22613,
        
        evErrInitializeCommsError2 = 22614,
        
        evErrNoCommsPort = 22615,
        
        evErrCommandOnControllerBusy = 22616,
        
        evErrBus2V3ControllerSetup = 22617,
        
        evErrBus2InitialiseInProgress = 22618,
        
        evErrEventCollectionInProgressRequestQueued = 22619,
        
        evErrEventCollectionInProgressEventsRemaining = 22620,
        
        evErrBus2SetDoorMode = 22621,
        
        evErrBus2RemoteOpen = 22622,
        
        evErrBus2ResetCycleCount = 22623,
        
        evErrBus2ResetDiagnosticCode = 22624,
        
        evErrBus2ReadDoorMode = 22625,
        
        evErrBus2IdentifyController = 22626,
        
        evErrBus2ConnectToController = 22627,
        
        evErrBus2FirmwareMustBeUpdraded = 22628,
        
        evErrControllerFailedInit = 22629,
        
        evErrBus2PINCollectionFailed = 22630,
        
        evErrBus2EventCollectionFailed = 22631,
        
        evErrBus2DirectLocateGatewayFail = 22632,
        
        evErrBus2FirmwareRestartSeqTimeout = 22633,
        
        evErrBus2DialbackDisconnect = 22634,
        
        evErrBus2ControllerAbortedFirmwareDownload = 22635,
        
        evErrBus2GatewayFwLoading = 22636,
        
        evErrBus2AwaitFirmwareNonGateway = 22637,
        
        evErrPAC500FirmwareDownload = 22809,
        
        /// <summary>
        /// 30315 and 30320 fill the two undefined values in the 30300 block declared earlier.
        /// </summary>
        evInfRuntimeErrorFromController = 30315,
        
        evErrNSP500ParseError = 30320,
        
        /// <summary>
        /// The 30500 to 30511 run carries the current MultiAccess numbers. The _deprecated stems at
        /// 21201 onward are different values.
        /// </summary>
        evPAC500MultiAccessAvailable = 30500,
        
        evPAC500MultiAccessNotAvailable = 30501,
        
        evPAC500MultiAccessDestinationSelected = 30502,
        
        evPAC500MultiAccessNoSelection = 30503,
        
        evPAC500MultiAccessNotAvailableUnknownKeycode = 30504,
        
        evPAC500MultiAccessRequestTimedOut = 30505,
        
        evPAC500TranslatedEvent = 30506,
        
        evPAC500PassbackForgiveDisallowed = 30507,
        
        evPAC500AdminNotInitialized = 30508,
        
        evPAC500ControllerCommsFailedToAppLog = 30509,
        
        evPAC500ControllerCommsRestoredToAppLog = 30510,
        
        evPAC500MaxConcurrentConnections = 30511,
        
        /// <summary>
        /// The 5500 to 5503 run. It is the only part of the 5400 to 5599 range outside 5400 to
        /// 5402.
        /// </summary>
        evInfDebugPAC500 = 5500,
        
        evInfDebugPAC500ToAppLog = 5501,
        
        evPAC500RestartToClearComms = 5502,
        
        evWrnExtendedLRTNeedsFirmwareUpdate = 5503,
        
        /// <summary>
        /// Starts the EV_ members. 2000 to 2024 are consecutive, after which many values are not
        /// declared. The run is declared in ascending order except for the three EV_DLOAD members
        /// further down.
        /// </summary>
        EV_EXIT_AUTHORISED = 2000,
        
        EV_ENTRY_AUTHORISED = 2001,
        
        EV_ACCESS_AUTHORISED = 2002,
        
        EV_FREE_EXIT = 2003,
        
        EV_EMERGENCY_ON = 2004,
        
        EV_EMERGENCY_OFF = 2005,
        
        EV_REQUEST_EXIT = 2006,
        
        EV_REQUEST_ENTRY = 2007,
        
        EV_UNAUTHORISED_ACCESS = 2008,
        
        EV_NO_ACCESS_LEVEL = 2009,
        
        EV_NO_ACCESS_LOCKED = 2010,
        
        EV_NO_ACCESS_TIME = 2011,
        
        EV_NO_ENTRY_PASSBACK = 2012,
        
        EV_NO_ACCESS_HOLIDAY = 2013,
        
        EV_NO_ACCESS_SECURITY = 2014,
        
        EV_DOOR_LEFT_OPEN = 2015,
        
        EV_DOOR_CLOSED = 2016,
        
        EV_ANTI_TAMPER = 2017,
        
        EV_ALARM_CLEARED = 2018,
        
        EV_OVERRIDE_ALARM = 2019,
        
        EV_OVERRIDE_RESET = 2020,
        
        EV_MANUAL_LOCK = 2021,
        
        EV_MANUAL_UNLOCK = 2022,
        
        EV_AUTOMATIC_LOCK = 2023,
        
        EV_AUTOMATIC_UNLOCK = 2024,
        
        /// <summary>
        /// Jumps from 2024 to 2027, so 2025 and 2026 have no member. Casting them yields unnamed
        /// values.
        /// </summary>
        EV_ALARM_ACTIVATED = 2027,
        
        EV_NO_ACCESS_VISIT_TIME = 2032,
        
        EV_NO_ACCESS_UNKNOWN_ID = 2033,
        
        EV_RTE_HELD_DOWN = 2038,
        
        EV_REPEATED_KEY = 2039,
        
        EV_DOOR_BOLTED = 2043,
        
        EV_REMOTE_RTE = 2044,
        
        EV_EXIT_OUT_OF_HOURS = 2046,
        
        EV_OPEN_TAMPER_ALARM = 2059,
        
        EV_SHORT_TAMPER_ALARM = 2060,
        
        EV_UNIMPLEMENTED_COMMAND = 2062,
        
        EV_DOOR_LEFT_UNLATCHED = 2094,
        
        EV_LOCK_FORCED = 2095,
        
        EV_ANTI_TAMPER_CLEARED = 2096,
        
        EV_DOOR_WEDGED = 2097,
        
        EV_DOOR_HOLIDAY = 2098,
        
        EV_DOOR_NORMAL = 2099,
        
        EV_RTE_RELEASED = 2101,
        
        EV_BATTERY_MISSING = 2102,
        
        EV_BATTERY_LOW = 2103,
        
        EV_BATTERY_OK = 2104,
        
        EV_AC_FAILURE = 2105,
        
        EV_AC_OK = 2107,
        
        EV_NO_ACCESS_DOOR_LOCKED = 2108,
        
        EV_SOFTWARE_RESET = 2146,
        
        EV_SUMMER_START = 2150,
        
        EV_SUMMER_END = 2151,
        
        EV_EVENTS_ERASED = 2184,
        
        EV_AUTO_RTE_ENTRY = 2201,
        
        EV_AUTO_RTE_EXIT = 2202,
        
        EV_RUNTIME_ERROR = 2203,
        
        EV_DOOR_ALREADY_OPEN = 2204,
        
        EV_USER_WAITING = 2205,
        
        EV_ACCESS_OFF = 2206,
        
        EV_ALARM_AREA_RELEASE = 2208,
        
        EV_LOG_STRING = 2212,
        
        EV_ERROR_INFO = 2213,
        
        EV_READER_TAMPER = 2215,
        
        EV_READER_TAMPER_CLEARED = 2216,
        
        EV_USER_WALKED_AWAY_ID = 2217,
        
        EV_USER_WALKED_AWAY_RTE = 2218,
        
        EV_BATTERY_FLAT = 2219,
        
        EV_KEY_REMOVED = 2220,
        
        EV_LITHIUM_LOW = 2222,
        
        EV_LITHIUM_OK = 2223,
        
        EV_LITHIUM_FLAT = 2224,
        
        EV_TESTMODE_ENTRY = 2225,
        
        EV_TESTMODE_EXIT = 2226,
        
        EV_DC_OPEN_TAMPER_ALARM = 2227,
        
        EV_DC_SHORT_TAMPER_ALARM = 2228,
        
        EV_RTE_OPEN_TAMPER_ALARM = 2229,
        
        EV_RTE_SHORT_TAMPER_ALARM = 2230,
        
        /// <summary>
        /// Declared out of order: 2156, 2166, 2157. Their values sit between EV_SUMMER_END (2151)
        /// and EV_EVENTS_ERASED (2184), not after 2230.
        /// </summary>
        EV_DLOAD_START = 2156,
        
        EV_DLOAD_FAIL = 2166,
        
        EV_DLOAD_ENDED = 2157,
        
        EV_NO_ACCESS_REMOTE_TIMEOUT = 2231,
        
        EV_ACCESS_AUTHORISED_FAIL_SAFE = 2232,
        
        EV_ACCESS_AUTHORISED_FAIL_SECURE = 2233,
        
        EV_NO_ACCESS_FAIL_SAFE = 2234,
        
        EV_NO_ACCESS_FAIL_SECURE = 2235,
        
        EV_NO_ACCESS_FAIL_LOCK = 2236,
        
        EV_INPUT_ARMED = 2237,
        
        EV_INPUT_DISARMED = 2238,
        
        EV_INPUT_SWINGER_BYPASS = 2239,
        
        EV_OUTPUT_ACTIVE = 2240,
        
        EV_OUTPUT_NORMAL = 2241,
        
        EV_OUTPUT_ACTIVE_PULSED = 2242,
        
        EV_OUTPUT_NORMAL_PULSED = 2243,
        
        EV_OUTPUT_ACTIVE_MOMENTARY = 2244,
        
        EV_OUTPUT_NORMAL_MOMENTARY = 2245,
        
        EV_OUTPUT_SET = 2246,
        
        EV_OUTPUT_RESET = 2247,
        
        EV_OUTPUT_MAX_TIME = 2248,
        
        /// <summary>
        /// Jumps from 2248 to 2251, so 2249 and 2250 have no member.
        /// </summary>
        EV_AUXPOWER_FUSED = 2251,
        
        EV_INPUT_ACTIVE = 2252,
        
        EV_INPUT_NORMAL = 2253,
        
        EV_EXIT_OUT_OF_HOURS_FAIL_SAFE = 2254,
        
        EV_EXIT_OUT_OF_HOURS_FAIL_SECURE = 2255,
        
        EV_CACHE_KEYS_DELETED = 2256,
        
        EV_DIALBACK_FAILURE = 2257,
        
        EV_POWER_OFF = 2258,
        
        EV_POWER_ON = 2259,
        
        EV_REMOTE_EMERGENCY_ON = 2260,
        
        EV_REMOTE_EMERGENCY_OFF = 2261,
        
        EV_DOOR_FUSE_ALARM = 2262,
        
        EV_DOOR_FUSE_CLEARED = 2263,
        
        EV_WATCHDOG_RESET = 2264,
        
        EV_PROGRAMMING_FLASH_FAILED = 2265,
        
        EV_NO_ACCESS_ALL_REMOTE_REQUESTS_BUSY = 2266,
        
        EV_RTE_TAMPER_CLEARED = 2267,
        
        EV_DC_TAMPER_CLEARED = 2268,
        
        EV_INPUT_TAMPER_CLEARED = 2269,
        
        EV_INPUT_SHORT_TAMPER_ALARM = 2270,
        
        EV_INPUT_OPEN_TAMPER_ALARM = 2271,
        
        EV_OVERRIDE_SHORT_TAMPER_ALARM = 2272,
        
        EV_OVERRIDE_OPEN_TAMPER_ALARM = 2273,
        
        EV_AUX_TAMPER_CLEARED = 2274,
        
        EV_OVERRIDE_TAMPER_CLEARED = 2275,
        
        EV_POWER_OFF_WATCHDOG_RESET = 2276,
        
        EV_POWER_OFF_SOFTWARE_RESET = 2277,
        
        EV_POWER_OFF_EXTERNAL_RESET = 2278,
        
        EV_POWER_OFF_HW_STANDBY = 2279,
        
        EV_POWER_OFF_CAUSE_UNKOWN = 2280,
        
        EV_DOOR_FORCED_CLEARED = 2281,
        
        EV_DOOR_LEFT_OPEN_CLEARED = 2282,
        
        EV_CLOCK_SYNC = 2283,
        
        EV_AUXPOWER_FUSED_CLEARED = 2284,
        
        EV_DOOR_LOCK_FORCED_CLEARED = 2285,
        
        EV_KEEPALIVE_DIALBACK_COMPLETED = 2286,
        
        EV_KEEPALIVE_DIALBACK_OK = 2287,
        
        EV_KEEPALIVE_DIALBACK_FAIL = 2288,
        
        EV_ACCESS_DOOR_TOGGLE_UNLOCK = 2289,
        
        EV_ACCESS_DOOR_TOGGLE_LOCK = 2290,
        
        /// <summary>
        /// Jumps from 2290 to 2301, so 2291 to 2300 have no member.
        /// </summary>
        EV_NO_ACCESS_ISSUE_CODE = 2301,
        
        EV_NO_ACCESS_CARD_FORMAT = 2302,
        
        EV_NO_ACCESS_BATTERY = 2303,
        
        EV_ACCESS_WAIT_TWO_CARD = 2304,
        
        EV_ACCESS_AUTHORISED_TWO_CARD = 2305,
        
        EV_NO_ACCESS_DENIED_TWO_CARD = 2306,
        
        EV_NO_ACCESS_TIMEOUT_TWO_CARD = 2307,
        
        EV_MEMORY_RESET = 2308,
        
        EV_DOOR_FIRST_KEY_OPEN = 2309,
        
        EV_DOOR_AUTOMATIC_BOLT = 2310,
        
        EV_NO_ACCESS_BOLTED = 2311,
        
        EV_ACCESS_PASSBACK_TIMEOUT = 2312,
        
        EV_NO_ACCESS_LOCKDOWN = 2313,
        
        EV_DOOR_DENIED_LOCKDOWN = 2314,
        
        EV_DOOR_DENIED_LOCKDOWN_EXPIRED = 2315,
        
        EV_DOOR_DENIED_LOCKDOWN_RESET = 2316,
        
        EV_DOOR_PASSAGE_MODE_ENABLED = 2317,
        
        EV_DOOR_PASSAGE_MODE_DISABLED = 2318,
        
        EV_ACCESS_DEADBOLT_OVERRIDE = 2319,
        
        EV_NO_ACCESS_DEADBOLT = 2320,
        
        EV_AUTHENTICATION_SUCCESS = 2321,
        
        EV_AUTHENTICATION_FAILED = 2322,
        
        EV_AUTOMATIC_PIN_ONLY = 2323,
        
        EV_AUTOMATIC_TOKEN_OR_PIN = 2324,
        
        EV_AUTOMATIC_TOKEN_ONLY = 2325,
        
        EV_AUTOMATIC_TOKEN_AND_PIN = 2326,
        
        EV_ACCESS_KEY_OVERRIDE = 2327,
        
        EV_REMOTE_OPEN = 2328,
        
        /// <summary>
        /// Jumps from 2328 to 2331, so 2329 and 2330 have no member.
        /// </summary>
        EV_REMOTE_QUERY_OVERFLOW = 2331,
        
        EV_NO_ACCESS_DELEGATE_ONLY = 2332,
        
        EV_MESSAGE_WRONG_VERSION = 2333,
        
        EV_DB_RESIZE_FAIL = 2334,
        
        EV_DURESS_PIN_DETECTED = 2335,
        
        EV_FAILED_TO_ADD_KEY = 2336,
        
        EV_NO_ACCESS_UNKNOWN_PIN = 2337,
        
        EV_KH_LIST_FULL = 2338,
        
        EV_FACILITY_CODE_MISMATCH = 2339,
        
        EV_AUTOMATIC_FIRST_OPEN = 2340,
        
        EV_AUTOMATIC_ANTI_PASSBACK = 2341,
        
        EV_DOOR_LEFT_UNLATCHED_CLEARED = 2342,
        
        EV_NO_ACCESS_ARMED = 2343,
        
        EV_MANUAL_PIN_ONLY = 2344,
        
        EV_MANUAL_TOKEN_OR_PIN = 2345,
        
        EV_MANUAL_TOKEN_ONLY = 2346,
        
        EV_MANUAL_TOKEN_AND_PIN = 2347,
        
        EV_NORMAL_READER_MODE_OPERATION = 2348,
        
        EV_MANUAL_FIRST_OPEN = 2349,
        
        EV_ACCESS_FACILITY_CODE = 2350,
        
        EV_PASSBACK_OVERFLOW_FORGIVE = 2351,
        
        EV_READER_ACCESS_REQUEST_FAILED = 2352,
        
        EV_NO_ACCESS_INCOMPLETE_PIN = 2353,
        
        EV_DOOR_ALARMED = 2354,
        
        EV_AUX_OUTPUT_ACTIVE = 2355,
        
        EV_AUX_OUTPUT_NORMAL = 2356,
        
        EV_NO_ACCESS_REMOTE_COMMS_FAIL = 2357,
        
        EV_USER_WALKED_AWAY_REMOTE_OPEN = 2358,
        
        EV_FPP_DURESS_CLEARED = 2359,
        
        EV_FPP_PASSBACK_CLEARED = 2360,
        
        EV_FPP_KEY_DELETION = 2361,
        
        /// <summary>
        /// 2362 is one above EV_FPP_KEY_DELETION (2361), but it is not the largest value in the
        /// enum: many members are higher, up to evErrFWRebootFailed at 31308. A test such as value
        /// &lt; PACMessageEnums_Terminator bounds only numbers below 2362, and
        /// EV_DISABLED_KEY_PRESENTED (3069) falls outside it.
        /// </summary>
        PACMessageEnums_Terminator = 2362,
    }
}
