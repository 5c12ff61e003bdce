// Stand-in for the access control server: the small site it answers from, held in memory and
// loaded from site.xml. Records the calls change are kept here too.
using System.IO;
using System.Xml.Serialization;
using ApplicationInterfaceMessages;

namespace AccessControlServer
{
    public class Site
    {
        public string UserName;
        public string Password;
        public int ProtocolLevel;
        public int AccessEventBlockSize;
        public ServerEKAVersion ServerVersion;
        public OrgUnit[] OrgUnits;
        public KeyholderCategoryList[] KeyholderCategories;
        /// <summary>Areas with their state; the area tree is made from iParentAreaID.</summary>
        public AreaStateList[] Areas;
        public SiteDoor[] Doors;
        public TAReaderList[] TAReaders;
        public HolidayProfileIDList[] HolidayProfiles;
        public KeyholderExtraInfoDefinitions[] ExtraInfoDefinitions;
        public OutputStateList[] Outputs;
        public TokenFormatList TokenFormats;
        public AccessGroupDetails[] AccessGroups;
        public WeeklyTimeProfileDetails[] WeeklyTimeProfiles;
        public DailyTimeProfileDetails[] DailyTimeProfiles;
        public SiteKeyholder[] Keyholders;
        public AlarmPointList[] AlarmPoints;
        public AlarmConditionTable AlarmConditions;
        public AlarmDetail[] Alarms;
        /// <summary>The access event log; dtEventTime is server local time, UTC plus iUTCOffsetMins.</summary>
        public KeyholderAccess[] AccessEvents;

        /// <summary>
        /// The contract's classes carry XmlRoot namespaces, which Mono's XmlSerializer applies to
        /// their fields too; overriding them with no attributes reads site.xml without namespaces.
        /// </summary>
        public static Site Load(string path)
        {
            var overrides = new XmlAttributeOverrides();
            foreach (var type in typeof(OrgUnit).Assembly.GetTypes())
                overrides.Add(type, new XmlAttributes());
            using (var reader = File.OpenText(path))
                return (Site)new XmlSerializer(typeof(Site), overrides).Deserialize(reader);
        }
    }

    public class SiteDoor
    {
        public int iOrgUnitID;
        public int iAreaID;
        public Door Door;
        public DoorStateInfo Status;
    }

    public class SiteKeyholder
    {
        public KeyholderDetails Details;
        public KeyholderExtraInfoItem[] ExtraInfo;
        public string PIN;
        public KeyIssueCode[] IssueCodes;
    }

    public class KeyIssueCode
    {
        public string strKeyCode;
        public int iIssueCode;
    }
}
