// Stand-in for the access control server: one instance per client session, answering
// IApplicationInterface from the site held in memory. It commands no door controllers; a door,
// area or output action changes the state the site holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using ApplicationInterfaceMessages;
using PACMESSAGEENUMSLib;

namespace AccessControlServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ApplicationInterfaceService : IApplicationInterface
    {
        public static Site TheSite;
        public static readonly object Gate = new object();
        static readonly List<ApplicationInterfaceService> Sessions = new List<ApplicationInterfaceService>();
        /// <summary>Record locks by kind and ID ("K1", "A2", "T3"), each with the session holding it.</summary>
        static readonly Dictionary<string, ApplicationInterfaceService> Locks = new Dictionary<string, ApplicationInterfaceService>();
        static int NextSubscriptionID = 1;

        IApplicationInterfaceCallback m_Callback;
        bool m_SignedIn;
        readonly Dictionary<int, object> m_Subscriptions = new Dictionary<int, object>();
        KeyholderAccess[] m_AccessRead = new KeyholderAccess[0];
        int m_AccessReadPos;

        public ApplicationInterfaceService()
        {
            m_Callback = OperationContext.Current.GetCallbackChannel<IApplicationInterfaceCallback>();
            OperationContext.Current.Channel.Closed += (s, e) => EndSession();
            OperationContext.Current.Channel.Faulted += (s, e) => EndSession();
            lock (Gate)
                Sessions.Add(this);
        }

        void EndSession()
        {
            lock (Gate)
            {
                Sessions.Remove(this);
                foreach (var key in Locks.Where(l => l.Value == this).Select(l => l.Key).ToList())
                    Locks.Remove(key);
            }
        }

        public static FaultException<PACFaultData> Fault(ePACMessageEnums error, string reason, params object[] parameters)
        {
            var data = new PACFaultData
            {
                ErrorNumber = (int)error,
                Parameters = string.Join("|", parameters),
                Source = "AccessControlServer"
            };
            return new FaultException<PACFaultData>(data, new FaultReason(reason));
        }

        /// <summary>Runs a call for a signed-in session under the site's lock.</summary>
        T Run<T>(Func<T> call)
        {
            if (!m_SignedIn)
                throw Fault(ePACMessageEnums.evSecVioLoginInvalid, "Not signed in");
            lock (Gate)
                return call();
        }

        static T Find<T>(IEnumerable<T> items, Func<T, bool> match, ePACMessageEnums error, int id) where T : class
        {
            T item = items == null ? null : items.FirstOrDefault(match);
            if (item == null)
                throw Fault(error, "No such record", id);
            return item;
        }

        static T ForOrgUnit<T>(T[] lists, Func<T, int> orgUnit, int iOrgUnitID) where T : class
        {
            return Find(lists, l => orgUnit(l) == iOrgUnitID, ePACMessageEnums.evErrNoSuchOrgUnit, iOrgUnitID);
        }

        static bool Like(string value, string pattern)
        {
            if (string.IsNullOrEmpty(pattern))
                return true;
            string regex = "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
            return Regex.IsMatch(value ?? "", regex, RegexOptions.IgnoreCase);
        }

        /// <summary>A null filter matches all.</summary>
        static bool Matches(int[] filter, int value)
        {
            return filter == null || filter.Contains(value);
        }

        /// <summary>Takes a record's lock for this session when asked, refusing one another session holds.</summary>
        void TakeLock(string key, bool bLock, ePACMessageEnums clash, int id)
        {
            if (!bLock)
                return;
            CheckLock(key, clash, id);
            Locks[key] = this;
        }

        void CheckLock(string key, ePACMessageEnums clash, int id)
        {
            ApplicationInterfaceService holder;
            if (Locks.TryGetValue(key, out holder) && holder != this)
                throw Fault(clash, "Locked by another session", id);
        }

        int ReleaseLock(string key, ePACMessageEnums clash, int id)
        {
            CheckLock(key, clash, id);
            Locks.Remove(key);
            return 0;
        }

        static T[] Append<T>(T[] items, T item)
        {
            return (items ?? new T[0]).Concat(new[] { item }).ToArray();
        }

        static void Notify(Action call)
        {
            try
            {
                call();
            }
            catch (Exception e)
            {
                Console.WriteLine("Callback failed: " + e.Message);
            }
        }

        /// <summary>Calls send for each subscription of each session that match accepts, with its ID.</summary>
        public static void Publish<T>(Func<T, bool> match, Action<IApplicationInterfaceCallback, int> send) where T : class
        {
            var targets = new List<KeyValuePair<IApplicationInterfaceCallback, int>>();
            lock (Gate)
                foreach (var session in Sessions)
                    foreach (var subscription in session.m_Subscriptions)
                        if (subscription.Value is T && match((T)subscription.Value))
                            targets.Add(new KeyValuePair<IApplicationInterfaceCallback, int>(session.m_Callback, subscription.Key));
            foreach (var target in targets)
                Notify(() => send(target.Key, target.Value));
        }

        public static void ToEverySession(Action<IApplicationInterfaceCallback> send)
        {
            List<IApplicationInterfaceCallback> callbacks;
            lock (Gate)
                callbacks = Sessions.Select(s => s.m_Callback).ToList();
            foreach (var callback in callbacks)
                Notify(() => send(callback));
        }

        // Connection

        public int Connect(int iUserData)
        {
            return iUserData;
        }

        public bool IsProtocolLevelSupported(int iLevel)
        {
            return iLevel <= TheSite.ProtocolLevel;
        }

        public int ConnectUser(string userName, string password)
        {
            if (userName != TheSite.UserName || password != TheSite.Password)
                throw Fault(ePACMessageEnums.evSecVioLoginInvalid, "Sign-in refused", userName);
            m_SignedIn = true;
            Console.WriteLine("Signed in: " + userName);
            return 0;
        }

        public int Disconnect()
        {
            EndSession();
            return 0;
        }

        public ServerEKAVersion GetServerEKAVersion()
        {
            return Run(() => TheSite.ServerVersion);
        }

        public void FireTestEvent(int iUserData)
        {
            Run(() => 0);
            Notify(() => m_Callback.TestEvent(iUserData));
        }

        // Site

        public OrgUnitList GetOrgUnits()
        {
            return Run(() => new OrgUnitList { aOrgUnits = TheSite.OrgUnits });
        }

        public KeyholderCategoryList GetKeyholderCategories(int iOrgUnitID)
        {
            return Run(() => ForOrgUnit(TheSite.KeyholderCategories, l => l.iOrgUnitID, iOrgUnitID));
        }

        public AccessGroupList GetAccessGroups(AccessGroupsRequest request)
        {
            return Run(() => new AccessGroupList
            {
                iOrgUnitID = request.iOrgUnitID,
                aAccessGroups = TheSite.AccessGroups
                    .Where(g => g.iOrgUnitID == request.iOrgUnitID && Like(g.strName, request.strNamePattern))
                    .Select(g => new AccessGroup { iAccessGroupID = g.iAccessGroupID, strName = g.strName, strDescription = g.strDescription })
                    .ToArray()
            });
        }

        static Area[] ChildAreas(AreaState[] areas, int iParentAreaID)
        {
            return areas.Where(a => a.iParentAreaID == iParentAreaID)
                .Select(a => new Area { iAreaID = a.iAreaID, strName = a.strName, strDescription = a.strDescription, aChildAreas = ChildAreas(areas, a.iAreaID) })
                .ToArray();
        }

        public AreaList GetAreas(int iOrgUnitID)
        {
            return Run(() => new AreaList
            {
                iOrgUnitID = iOrgUnitID,
                aAreas = ChildAreas(ForOrgUnit(TheSite.Areas, l => l.iOrgUnitID, iOrgUnitID).aAreaStates, 0)
            });
        }

        IEnumerable<SiteDoor> Doors(int iOrgUnitID)
        {
            ForOrgUnit(TheSite.Areas, l => l.iOrgUnitID, iOrgUnitID);
            return TheSite.Doors.Where(d => d.iOrgUnitID == iOrgUnitID);
        }

        public DoorList GetDoors(int iOrgUnitID)
        {
            return Run(() => new DoorList { iOrgUnitID = iOrgUnitID, aDoors = Doors(iOrgUnitID).Select(d => d.Door).ToArray() });
        }

        public TAReaderList GetTAReaders(int iOrgUnitID)
        {
            return Run(() => ForOrgUnit(TheSite.TAReaders, l => l.iOrgUnitID, iOrgUnitID));
        }

        public HolidayProfileIDList GetHolidayProfiles(int iOrgUnitID)
        {
            return Run(() => ForOrgUnit(TheSite.HolidayProfiles, l => l.iOrgUnitID, iOrgUnitID));
        }

        public KeyholderExtraInfoDefinitions GetKeyholderExtraInfoDefinitions(int iOrgUnitID)
        {
            return Run(() => ForOrgUnit(TheSite.ExtraInfoDefinitions, l => l.iOrgUnitID, iOrgUnitID));
        }

        public OutputList GetEnabledOutputs(int iOrgUnitID)
        {
            return Run(() => new OutputList
            {
                iOrgUnitID = iOrgUnitID,
                aOutputs = ForOrgUnit(TheSite.Outputs, l => l.iOrgUnitID, iOrgUnitID).aOutputStates
                    .Select(o => new OutputListItem { iOutputID = o.iOutputID, strOutputName = o.strOutputName }).ToArray()
            });
        }

        public TokenFormatList GetTokenFormatDetails()
        {
            return Run(() => TheSite.TokenFormats);
        }

        // Live status

        static AreaState Area(int iOrgUnitID, int iAreaID)
        {
            return Find(ForOrgUnit(TheSite.Areas, l => l.iOrgUnitID, iOrgUnitID).aAreaStates, a => a.iAreaID == iAreaID, ePACMessageEnums.evErrNoSuchArea, iAreaID);
        }

        public AreaState GetAreaStatus(int iOrgUnitID, int iAreaID)
        {
            return Run(() => Area(iOrgUnitID, iAreaID));
        }

        public AreaStateList GetAllAreaStatuses(int iOrgUnitID)
        {
            return Run(() => ForOrgUnit(TheSite.Areas, l => l.iOrgUnitID, iOrgUnitID));
        }

        static DoorState State(SiteDoor door)
        {
            return new DoorState { iDoorID = door.Door.iDoorID, strName = door.Door.strName, status = door.Status };
        }

        public DoorState GetDoorStatus(int iOrgUnitID, int iDoorID)
        {
            return Run(() => State(Find(Doors(iOrgUnitID), d => d.Door.iDoorID == iDoorID, ePACMessageEnums.evErrNoSuchDoor, iDoorID)));
        }

        public DoorStateList GetAllDoorStatusesByOrgUnit(int iOrgUnitID)
        {
            return Run(() => new DoorStateList { iOrgUnitID = iOrgUnitID, aDoorStates = Doors(iOrgUnitID).Select(State).ToArray() });
        }

        public DoorStateList GetAllDoorStatusesByArea(int iOrgUnitID, int iAreaID)
        {
            return Run(() =>
            {
                Area(iOrgUnitID, iAreaID);
                return new DoorStateList { iOrgUnitID = iOrgUnitID, aDoorStates = Doors(iOrgUnitID).Where(d => d.iAreaID == iAreaID).Select(State).ToArray() };
            });
        }

        public OutputState GetOutputStatus(int iOrgUnitID, int iOutputID)
        {
            return Run(() => Find(ForOrgUnit(TheSite.Outputs, l => l.iOrgUnitID, iOrgUnitID).aOutputStates, o => o.iOutputID == iOutputID, ePACMessageEnums.evErrNoSuchRecord, iOutputID));
        }

        public OutputStateList GetAllOutputStatuses(int iOrgUnitID)
        {
            return Run(() => ForOrgUnit(TheSite.Outputs, l => l.iOrgUnitID, iOrgUnitID));
        }

        // Control

        /// <summary>The mode each door has in the site as loaded, which RestoreNormalAction puts back.</summary>
        public static Dictionary<SiteDoor, DoorStateInfo.DS_Modes> NormalModes = new Dictionary<SiteDoor, DoorStateInfo.DS_Modes>();

        static void SetDoorMode(SiteDoor door, int action, int iUnlockTimeMins)
        {
            var modes = new[] { DoorStateInfo.DS_Modes.Unlocked, DoorStateInfo.DS_Modes.Secured, DoorStateInfo.DS_Modes.Bolted };
            if (action == (int)DoorAction.RestoreNormalAction)
            {
                door.Status.eMode = NormalModes[door];
                door.Status.eModeOptions = DoorStateInfo.DS_ModeOptions.None;
                return;
            }
            door.Status.eMode = modes[action];
            door.Status.eModeOptions = DoorStateInfo.DS_ModeOptions.Remote;
            Console.WriteLine("Door " + door.Door.iDoorID + ": " + door.Status.eMode);
            if (iUnlockTimeMins != 0)
                new Timer(t => { lock (Gate) SetDoorMode(door, (int)DoorAction.RestoreNormalAction, 0); ((Timer)t).Dispose(); })
                    .Change(iUnlockTimeMins * 60000, Timeout.Infinite);
        }

        public int DoDoorAction(DoorActionRequest request)
        {
            return Run(() =>
            {
                SetDoorMode(Find(TheSite.Doors, d => d.Door.iDoorID == request.iDoorID, ePACMessageEnums.evErrNoSuchDoor, request.iDoorID),
                    (int)request.eDoorAction, request.iUnlockTimeMins);
                return 0;
            });
        }

        public int DoAreaAction(AreaActionRequest request)
        {
            return Run(() =>
            {
                var areaList = Find(TheSite.Areas, l => l.aAreaStates.Any(a => a.iAreaID == request.iAreaID), ePACMessageEnums.evErrNoSuchArea, request.iAreaID);
                var areaIDs = new List<int> { request.iAreaID };
                for (int i = 0; i < areaIDs.Count; i++)
                    areaIDs.AddRange(areaList.aAreaStates.Where(a => a.iParentAreaID == areaIDs[i]).Select(a => a.iAreaID));
                if (request.eAreaAction == AreaAction.Arm || request.eAreaAction == AreaAction.Disarm)
                {
                    var status = areaList.aAreaStates.First(a => a.iAreaID == request.iAreaID).status;
                    int armed = (int)(request.eAreaAction == AreaAction.Arm ? AreaStateInfo.AS_AlarmStatus.FullArmed : AreaStateInfo.AS_AlarmStatus.Disarmed);
                    status.iState = status.iState & ~(int)(AreaStateInfo.AS_AlarmStatus.FullArmed | AreaStateInfo.AS_AlarmStatus.Disarmed) | armed;
                    Console.WriteLine("Area " + request.iAreaID + ": " + request.eAreaAction);
                }
                else
                {
                    foreach (var door in TheSite.Doors.Where(d => areaIDs.Contains(d.iAreaID)))
                        SetDoorMode(door, (int)request.eAreaAction, request.iUnlockTimeMins);
                }
                return 0;
            });
        }

        public int SetOutputState(OutputStateRequest request)
        {
            return Run(() =>
            {
                var outputs = ForOrgUnit(TheSite.Outputs, l => l.iOrgUnitID, request.iOrgUnitID).aOutputStates;
                foreach (int id in request.aiOutputIDs ?? new int[0])
                {
                    var output = Find(outputs, o => o.iOutputID == id, ePACMessageEnums.evErrNoSuchRecord, id);
                    output.state.eState = request.bState ? OutputStateInfo.OS_InputOutputState.On : OutputStateInfo.OS_InputOutputState.Off;
                    Console.WriteLine("Output " + id + ": " + output.state.eState);
                }
                return 0;
            });
        }

        public int LogUserEvent(UserEvent request)
        {
            return Run(() =>
            {
                Console.WriteLine("User event, org unit " + request.iOrgUnitID + ", " + request.dtLocalTime.ToString("u") + ": " + request.strEventText);
                return 0;
            });
        }

        // Keyholders

        SiteKeyholder Keyholder(int iKeyholderID)
        {
            return Find(TheSite.Keyholders, k => k.Details.iKeyholderID == iKeyholderID, ePACMessageEnums.evErrNoSuchKeyholder, iKeyholderID);
        }

        static void KeyholderChanged(KeyholderDetails details, bool bDeleted)
        {
            Publish<KeyholderChangeSubscriptionRequest>(
                s => s.iOrgUnitID == details.iOrgUnitID && Matches(s.aiKeyholderIDs, details.iKeyholderID) && Matches(s.aiKeyholderCategoryIDs, details.iKeyholderCategoryID),
                (callback, id) => callback.KeyHolderChangeEvent(new KeyholderChange { iSubscriptionID = id, iKeyholderID = details.iKeyholderID, iOrgUnitID = details.iOrgUnitID, bDeleted = bDeleted }));
        }

        public KeyholderList FindKeyholder(FindKeyholderRequest request)
        {
            return Run(() => new KeyholderList
            {
                aiKeyholderIDs = TheSite.Keyholders.Select(k => k.Details)
                    .Where(d => d.iOrgUnitID == request.iOrgUnitID && Like(d.strLastName, request.strLastName)
                        && (string.IsNullOrEmpty(request.strFirstName) || string.Equals(d.strFirstName, request.strFirstName, StringComparison.OrdinalIgnoreCase))
                        && (request.iKeyholderCategoryID == 0 || d.iKeyholderCategoryID == request.iKeyholderCategoryID)
                        && (string.IsNullOrEmpty(request.strKeycode) || (d.arrKeyCodes != null && d.arrKeyCodes.Any(c => c.strKeycode == request.strKeycode))))
                    .Select(d => d.iKeyholderID).ToArray()
            });
        }

        public KeyholderDetails GetKeyholderDetails(GetKeyholderDetailsRequest request)
        {
            return Run(() =>
            {
                var keyholder = Keyholder(request.iKeyholderID);
                TakeLock("K" + request.iKeyholderID, request.bLock, ePACMessageEnums.evErrKeyholderUpdateClash, request.iKeyholderID);
                return keyholder.Details;
            });
        }

        public int ReleaseKeyholderLock(int iKeyholderID)
        {
            return Run(() => ReleaseLock("K" + iKeyholderID, ePACMessageEnums.evErrKeyholderUpdateClash, iKeyholderID));
        }

        /// <summary>Finds a keyholder that another session has not locked.</summary>
        SiteKeyholder KeyholderToChange(int iKeyholderID)
        {
            var keyholder = Keyholder(iKeyholderID);
            CheckLock("K" + iKeyholderID, ePACMessageEnums.evErrKeyholderUpdateClash, iKeyholderID);
            return keyholder;
        }

        public int ModifyKeyholder(KeyholderDetails request)
        {
            int result = Run(() =>
            {
                if (request.iKeyholderID == 0)
                {
                    request.iKeyholderID = TheSite.Keyholders.Select(k => k.Details.iKeyholderID).DefaultIfEmpty(0).Max() + 1;
                    TheSite.Keyholders = Append(TheSite.Keyholders, new SiteKeyholder { Details = request, IssueCodes = new KeyIssueCode[0] });
                }
                else
                    KeyholderToChange(request.iKeyholderID).Details = request;
                return request.iKeyholderID;
            });
            KeyholderChanged(request, false);
            return result;
        }

        public int DeleteKeyholder(int iKeyholderID)
        {
            var details = Run(() =>
            {
                var keyholder = KeyholderToChange(iKeyholderID);
                TheSite.Keyholders = TheSite.Keyholders.Where(k => k != keyholder).ToArray();
                return keyholder.Details;
            });
            KeyholderChanged(details, true);
            return 0;
        }

        public KeyholderExtraInfo GetKeyholderExtraInfo(GetKeyholderDetailsRequest request)
        {
            return Run(() =>
            {
                var keyholder = Keyholder(request.iKeyholderID);
                TakeLock("K" + request.iKeyholderID, request.bLock, ePACMessageEnums.evErrKeyholderUpdateClash, request.iKeyholderID);
                return new KeyholderExtraInfo { iOrgUnitID = keyholder.Details.iOrgUnitID, iKeyholderID = request.iKeyholderID, aItems = keyholder.ExtraInfo };
            });
        }

        public int ModifyKeyholderExtraInfo(KeyholderExtraInfo request)
        {
            return Run(() =>
            {
                KeyholderToChange(request.iKeyholderID).ExtraInfo = request.aItems;
                return 0;
            });
        }

        KeyIssueCode IssueCode(SiteKeyholder keyholder, string strKeyCode)
        {
            var issueCode = keyholder.IssueCodes == null ? null : keyholder.IssueCodes.FirstOrDefault(c => c.strKeyCode == strKeyCode);
            if (issueCode == null)
            {
                if (keyholder.Details.arrKeyCodes == null || !keyholder.Details.arrKeyCodes.Any(c => c.strKeycode == strKeyCode))
                    throw Fault(ePACMessageEnums.evErrNoSuchRecord, "No such key code", keyholder.Details.iKeyholderID, strKeyCode);
                issueCode = new KeyIssueCode { strKeyCode = strKeyCode };
                keyholder.IssueCodes = Append(keyholder.IssueCodes, issueCode);
            }
            return issueCode;
        }

        public int GetIssueCode(GetIssueCodeRequest request)
        {
            return Run(() =>
            {
                var keyholder = Keyholder(request.iKeyholderID);
                TakeLock("K" + request.iKeyholderID, request.bLock, ePACMessageEnums.evErrKeyholderUpdateClash, request.iKeyholderID);
                return IssueCode(keyholder, request.strKeyCode).iIssueCode;
            });
        }

        public int UpdateIssueCode(int iKeyHolderID, string KeyCode, int iNewIssueCode)
        {
            return Run(() =>
            {
                IssueCode(KeyholderToChange(iKeyHolderID), KeyCode).iIssueCode = iNewIssueCode;
                return 0;
            });
        }

        public string GetKeyholderPIN(GetKeyholderPINRequest request)
        {
            return Run(() =>
            {
                var keyholder = Keyholder(request.iKeyholderID);
                TakeLock("K" + request.iKeyholderID, request.bLock, ePACMessageEnums.evErrKeyholderUpdateClash, request.iKeyholderID);
                return keyholder.PIN ?? "";
            });
        }

        public void SetKeyholderPIN(int iKeyholderID, string PIN)
        {
            Run(() => KeyholderToChange(iKeyholderID).PIN = PIN);
        }

        public void ClearKeyholderPIN(int iKeyholderID)
        {
            Run(() => KeyholderToChange(iKeyholderID).PIN = null);
        }

        // Access groups

        AccessGroupDetails AccessGroup(int iAccessGroupID, bool toChange)
        {
            var group = Find(TheSite.AccessGroups, g => g.iAccessGroupID == iAccessGroupID, ePACMessageEnums.evErrNoSuchAccessGroup, iAccessGroupID);
            if (toChange)
                CheckLock("A" + iAccessGroupID, ePACMessageEnums.evErrAccessGroupUpdateClash, iAccessGroupID);
            return group;
        }

        public AccessGroupDetails GetAccessGroupDetails(GetAccessGroupDetailsRequest request)
        {
            return Run(() =>
            {
                var group = AccessGroup(request.iAccessGroupID, false);
                TakeLock("A" + request.iAccessGroupID, request.bLock, ePACMessageEnums.evErrAccessGroupUpdateClash, request.iAccessGroupID);
                return group;
            });
        }

        public int ReleaseAccessGroupLock(int iAccessGroupID)
        {
            return Run(() => ReleaseLock("A" + iAccessGroupID, ePACMessageEnums.evErrAccessGroupUpdateClash, iAccessGroupID));
        }

        public int ModifyAccessGroup(AccessGroupDetails request)
        {
            return Run(() =>
            {
                if (request.iAccessGroupID == 0)
                {
                    request.iAccessGroupID = TheSite.AccessGroups.Select(g => g.iAccessGroupID).DefaultIfEmpty(0).Max() + 1;
                    TheSite.AccessGroups = Append(TheSite.AccessGroups, request);
                }
                else
                {
                    var group = AccessGroup(request.iAccessGroupID, true);
                    TheSite.AccessGroups = TheSite.AccessGroups.Select(g => g == group ? request : g).ToArray();
                }
                return request.iAccessGroupID;
            });
        }

        public int DeleteAccessGroup(int iAccessGroupID)
        {
            return Run(() =>
            {
                var group = AccessGroup(iAccessGroupID, true);
                TheSite.AccessGroups = TheSite.AccessGroups.Where(g => g != group).ToArray();
                return 0;
            });
        }

        // Time profiles: weekly and daily ones share one series of IDs.

        public TimeProfileIDList GetTimeProfiles(int iOrgUnitID)
        {
            return Run(() => new TimeProfileIDList
            {
                iOrgUnitID = iOrgUnitID,
                aTimeProfileIDs = TheSite.WeeklyTimeProfiles.Where(p => p.iOrgUnitID == iOrgUnitID)
                    .Select(p => new TimeProfileID { iTimeProfileID = p.iTimeProfileID, strName = p.strName, strDescription = p.strDescription, bSWBType = true })
                    .Concat(TheSite.DailyTimeProfiles.Where(p => p.iOrgUnitID == iOrgUnitID)
                    .Select(p => new TimeProfileID { iTimeProfileID = p.iTimeProfileID, strName = p.strName, strDescription = p.strDescription, bSWBType = false }))
                    .OrderBy(p => p.iTimeProfileID).ToArray()
            });
        }

        T TimeProfile<T>(T[] profiles, Func<T, int> id, int iTimeProfileID, bool toChange) where T : class
        {
            var profile = Find(profiles, p => id(p) == iTimeProfileID, ePACMessageEnums.evErrNoSuchTimeProfile, iTimeProfileID);
            if (toChange)
                CheckLock("T" + iTimeProfileID, ePACMessageEnums.evErrTimeProfileUpdateClash, iTimeProfileID);
            return profile;
        }

        T GetTimeProfileDetails<T>(T[] profiles, Func<T, int> id, GetTimeProfileDetailsRequest request) where T : class
        {
            return Run(() =>
            {
                var profile = TimeProfile(profiles, id, request.iTimeProfileID, false);
                TakeLock("T" + request.iTimeProfileID, request.bLock, ePACMessageEnums.evErrTimeProfileUpdateClash, request.iTimeProfileID);
                return profile;
            });
        }

        public WeeklyTimeProfileDetails GetWeeklyTimeProfileDetails(GetTimeProfileDetailsRequest request)
        {
            return GetTimeProfileDetails(TheSite.WeeklyTimeProfiles, p => p.iTimeProfileID, request);
        }

        public DailyTimeProfileDetails GetDailyTimeProfileDetails(GetTimeProfileDetailsRequest request)
        {
            return GetTimeProfileDetails(TheSite.DailyTimeProfiles, p => p.iTimeProfileID, request);
        }

        public int ReleaseTimeProfileLock(int iTimeProfileID)
        {
            return Run(() => ReleaseLock("T" + iTimeProfileID, ePACMessageEnums.evErrTimeProfileUpdateClash, iTimeProfileID));
        }

        static int NextTimeProfileID()
        {
            return TheSite.WeeklyTimeProfiles.Select(p => p.iTimeProfileID).Concat(TheSite.DailyTimeProfiles.Select(p => p.iTimeProfileID)).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Creates the profile under the next free ID when its ID is 0, else replaces it.</summary>
        int ModifyTimeProfile<T>(ref T[] profiles, T request, Func<T, int> id, Action<int> setID) where T : class
        {
            if (id(request) == 0)
            {
                setID(NextTimeProfileID());
                profiles = Append(profiles, request);
            }
            else
            {
                var profile = TimeProfile(profiles, id, id(request), true);
                profiles = profiles.Select(p => p == profile ? request : p).ToArray();
            }
            return id(request);
        }

        public int ModifyWeeklyTimeProfile(WeeklyTimeProfileDetails request)
        {
            return Run(() => ModifyTimeProfile(ref TheSite.WeeklyTimeProfiles, request, p => p.iTimeProfileID, id => request.iTimeProfileID = id));
        }

        public int ModifyDailyTimeProfile(DailyTimeProfileDetails request)
        {
            return Run(() => ModifyTimeProfile(ref TheSite.DailyTimeProfiles, request, p => p.iTimeProfileID, id => request.iTimeProfileID = id));
        }

        public int DeleteTimeProfile(int iTimeProfileID)
        {
            return Run(() =>
            {
                if (TheSite.WeeklyTimeProfiles.Any(p => p.iTimeProfileID == iTimeProfileID))
                {
                    var weekly = TimeProfile(TheSite.WeeklyTimeProfiles, p => p.iTimeProfileID, iTimeProfileID, true);
                    TheSite.WeeklyTimeProfiles = TheSite.WeeklyTimeProfiles.Where(p => p != weekly).ToArray();
                }
                else
                {
                    var daily = TimeProfile(TheSite.DailyTimeProfiles, p => p.iTimeProfileID, iTimeProfileID, true);
                    TheSite.DailyTimeProfiles = TheSite.DailyTimeProfiles.Where(p => p != daily).ToArray();
                }
                return 0;
            });
        }

        // Alarms

        public AlarmPointList GetAreaAlarmPoints(int iAreaID)
        {
            return Run(() =>
            {
                var list = Find(TheSite.AlarmPoints, l => l.aAlarmPointItems.Any(p => p.iAreaID == iAreaID), ePACMessageEnums.evErrNoSuchArea, iAreaID);
                return new AlarmPointList { iAreaID = iAreaID, iOrgUnitID = list.iOrgUnitID, aAlarmPointItems = list.aAlarmPointItems.Where(p => p.iAreaID == iAreaID).ToArray() };
            });
        }

        public AlarmPointList GetAllAlarmPoints(int iOrgUnitID)
        {
            return Run(() => ForOrgUnit(TheSite.AlarmPoints, l => l.iOrgUnitID, iOrgUnitID));
        }

        static IEnumerable<AlarmDetail> ActiveAlarms()
        {
            return TheSite.Alarms.Where(a => a.eAlarmState != AlarmDetail.AlarmState.RestoredAcknowledged);
        }

        public AlarmIDList GetAreaActiveAlarms(int iAreaID)
        {
            return Run(() => new AlarmIDList { iAreaID = iAreaID, aAlarmIDs = ActiveAlarms().Where(a => a.iAreaID == iAreaID).Select(a => a.iAlarmID).ToArray() });
        }

        public AlarmIDList GetAllActiveAlarms(int iOrgUnitID)
        {
            return Run(() => new AlarmIDList { iOrgUnitID = iOrgUnitID, aAlarmIDs = ActiveAlarms().Where(a => a.iOrgUnitID == iOrgUnitID).Select(a => a.iAlarmID).ToArray() });
        }

        public AlarmDetail GetActiveAlarmDetail(int iAlarmID)
        {
            return Run(() => Find(TheSite.Alarms, a => a.iAlarmID == iAlarmID, ePACMessageEnums.evErrNoSuchRecord, iAlarmID));
        }

        public AlarmList GetAlarmPointActiveAlarms(int iAlarmPointID)
        {
            return Run(() => new AlarmList { iAlarmPointID = iAlarmPointID, aAlarmDetails = ActiveAlarms().Where(a => a.iAlarmPointID == iAlarmPointID).ToArray() });
        }

        static string ConditionName(int iAlarmConditionType)
        {
            foreach (var info in TheSite.AlarmConditions.aAlarmPointTypeInfo)
                for (int i = 0; i < info.aiAlarmConditionTypes.Length; i++)
                    if (info.aiAlarmConditionTypes[i] == iAlarmConditionType)
                        return info.astrAlarmConditionTypes[i];
            throw Fault(ePACMessageEnums.evErrNoSuchRecord, "No such alarm condition", iAlarmConditionType);
        }

        public string GetAlarmConditionMessage(int iAlarmConditionType)
        {
            return Run(() => ConditionName(iAlarmConditionType));
        }

        public AlarmConditionTable GetAlarmConditions()
        {
            return Run(() => TheSite.AlarmConditions);
        }

        static void AlarmChanged(AlarmDetail alarm)
        {
            Publish<AlarmEventSubscriptionRequest>(
                s => s.iOrgUnitID == alarm.iOrgUnitID && Matches(s.aiAreaIDs, alarm.iAreaID) && Matches(s.aiAlarmPointIDs, alarm.iAlarmPointID),
                (callback, id) => callback.AlarmEvent(new AlarmStateChange { iSubscriptionID = id, Detail = alarm }));
        }

        public int AcknowledgeAlarms(AcknowledgeAlarmsRequest request)
        {
            var alarms = Run(() => (request.aiAlarmIDs ?? new int[0]).Select(id =>
            {
                var alarm = Find(TheSite.Alarms, a => a.iAlarmID == id, ePACMessageEnums.evErrNoSuchRecord, id);
                if (alarm.eAlarmState == AlarmDetail.AlarmState.ActiveUnacknowledged)
                    alarm.eAlarmState = AlarmDetail.AlarmState.ActiveAcknowledged;
                else if (alarm.eAlarmState == AlarmDetail.AlarmState.RestoredUnacknowledged)
                    alarm.eAlarmState = AlarmDetail.AlarmState.RestoredAcknowledged;
                alarm.dtAcknowledged = DateTime.UtcNow;
                alarm.strAckComment = request.strAcknowledgerComment;
                return alarm;
            }).ToList());
            alarms.ForEach(AlarmChanged);
            return 0;
        }

        /// <summary>The console's "alarm" line: a new alarm at an alarm point.</summary>
        public static void RaiseAlarm(int iAlarmPointID, int iAlarmConditionType)
        {
            AlarmDetail alarm;
            lock (Gate)
            {
                var list = Find(TheSite.AlarmPoints, l => l.aAlarmPointItems.Any(p => p.iAlarmPointID == iAlarmPointID), ePACMessageEnums.evErrUnidentifiedAlarmPoint, iAlarmPointID);
                var point = list.aAlarmPointItems.First(p => p.iAlarmPointID == iAlarmPointID);
                alarm = new AlarmDetail
                {
                    iAlarmID = TheSite.Alarms.Select(a => a.iAlarmID).DefaultIfEmpty(0).Max() + 1,
                    iAlarmPointID = iAlarmPointID,
                    strAlarmPointName = point.strAlarmPointName,
                    iAlarmConditionType = iAlarmConditionType,
                    strAlarmConditionType = ConditionName(iAlarmConditionType),
                    eAlarmState = AlarmDetail.AlarmState.ActiveUnacknowledged,
                    iAreaID = point.iAreaID,
                    iOrgUnitID = list.iOrgUnitID,
                    iPriority = 1,
                    dtActive = DateTime.UtcNow,
                    iUTCOffsetMins = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMinutes
                };
                TheSite.Alarms = Append(TheSite.Alarms, alarm);
            }
            Console.WriteLine("Alarm " + alarm.iAlarmID + ": " + alarm.strAlarmPointName + ", " + alarm.strAlarmConditionType);
            AlarmChanged(alarm);
        }

        // Subscriptions and access events

        int Subscribe(object request)
        {
            return Run(() =>
            {
                int id = NextSubscriptionID++;
                m_Subscriptions[id] = request;
                return id;
            });
        }

        public int CreateAccessEventSubscription(AccessEventSubscriptionRequest request)
        {
            return Subscribe(request);
        }

        public int CreateKeyholderChangeSubscription(KeyholderChangeSubscriptionRequest request)
        {
            return Subscribe(request);
        }

        public int CreateAlarmEventSubscription(AlarmEventSubscriptionRequest request)
        {
            return Subscribe(request);
        }

        public int CancelEventSubscription(int iSubscriptionID)
        {
            return Run(() =>
            {
                if (!m_Subscriptions.Remove(iSubscriptionID))
                    throw Fault(ePACMessageEnums.evErrNoSuchRecord, "No such subscription", iSubscriptionID);
                return 0;
            });
        }

        static bool AccessMatches(KeyholderAccess access, int iOrgUnitID, int[] aiKeyholderIDs, int[] aiKeyholderCategoryIDs, int[] aiAreaIDs, int[] aiTAReaderIDs, int iEventTypes)
        {
            var keyholder = TheSite.Keyholders.FirstOrDefault(k => k.Details.iKeyholderID == access.iKeyholderID);
            var door = TheSite.Doors.FirstOrDefault(d => d.Door.iDoorID == access.iDoorID);
            return access.iOrgUnitID == iOrgUnitID && ((int)access.eEventType & iEventTypes) != 0
                && Matches(aiKeyholderIDs, access.iKeyholderID)
                && Matches(aiKeyholderCategoryIDs, keyholder == null ? 0 : keyholder.Details.iKeyholderCategoryID)
                && Matches(aiAreaIDs, door == null ? 0 : door.iAreaID)
                && Matches(aiTAReaderIDs, access.iDoorID);
        }

        /// <summary>The console's "access" line: records an access at a door and sends it to the subscribers.</summary>
        public static void RecordAccess(int iKeyholderID, int iDoorID, EventTypes eEventType)
        {
            KeyholderAccess access;
            lock (Gate)
            {
                var door = Find(TheSite.Doors, d => d.Door.iDoorID == iDoorID, ePACMessageEnums.evErrNoSuchDoor, iDoorID);
                access = new KeyholderAccess
                {
                    iEventID = TheSite.AccessEvents.Select(a => a.iEventID).DefaultIfEmpty(0).Max() + 1,
                    dtEventTime = DateTime.Now,
                    iUTCOffsetMins = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes,
                    iKeyholderID = iKeyholderID,
                    iOrgUnitID = door.iOrgUnitID,
                    eEventType = eEventType,
                    iEventSource = (int)AlarmPointListItem.AlarmPointType.Door,
                    iDoorID = iDoorID
                };
                TheSite.AccessEvents = Append(TheSite.AccessEvents, access);
            }
            Console.WriteLine("Access " + access.iEventID + ": keyholder " + iKeyholderID + ", door " + iDoorID + ", " + eEventType);
            Publish<AccessEventSubscriptionRequest>(
                s => AccessMatches(access, s.iOrgUnitID, s.aiKeyholderIDs, s.aiKeyholderCategoryIDs, s.aiAreaIDs, s.aiTAReaderIDs, s.iEventTypes),
                (callback, id) => callback.AccessEvent(new KeyholderAccess
                {
                    iSubscriptionID = id, iEventID = access.iEventID, dtEventTime = access.dtEventTime, iUTCOffsetMins = access.iUTCOffsetMins,
                    iKeyholderID = access.iKeyholderID, iOrgUnitID = access.iOrgUnitID, eEventType = access.eEventType,
                    iEventSource = access.iEventSource, iDoorID = access.iDoorID
                }));
        }

        public AccessEventList GetAccessEvents(AccessEventsRequest request)
        {
            return Run(() =>
            {
                m_AccessRead = TheSite.AccessEvents.Where(a =>
                {
                    DateTime utc = DateTime.SpecifyKind(a.dtEventTime, DateTimeKind.Utc).AddMinutes(-a.iUTCOffsetMins);
                    return utc >= request.dtStartTimeUTC && utc <= request.dtEndTimeUTC
                        && AccessMatches(a, request.iOrgUnitID, request.aiKeyholderIDs, request.aiKeyholderCategoryIDs, request.aiAreaIDs, request.aiTAReaderIDs, request.iEventTypes);
                }).ToArray();
                m_AccessReadPos = 0;
                return NextBlock();
            });
        }

        public AccessEventList GetAccessEventsNext()
        {
            return Run(NextBlock);
        }

        /// <summary>The next block of the read; once all are given, an empty last block.</summary>
        AccessEventList NextBlock()
        {
            var block = m_AccessRead.Skip(m_AccessReadPos).Take(TheSite.AccessEventBlockSize).ToArray();
            m_AccessReadPos += block.Length;
            return new AccessEventList { bLastBlock = block.Length == 0, aKeyholderAccesses = block };
        }
    }
}
