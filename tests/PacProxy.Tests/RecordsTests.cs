/*
 * Changes records through PacProxy's HTTP actions and checks them through a second, direct
 * EKAServiceProxy session on the same server. It also works the other way, so each test sees both
 * sides of each change. The server is a class fixture shared by every test here. xUnit builds a
 * new class instance per test, so each test gets a fresh PacProxy and a fresh direct session, both
 * ended in Dispose. Lock tests pit the two sessions against each other and show that only the lock
 * holder can release a lock.
 */
using System;
using ApplicationInterfaceMessages;
using ApplicationInterfaceProxy;
using PACMESSAGEENUMSLib;
using Xunit;

namespace PacProxy.Tests
{
    /// <summary>Records changed through PacProxy, and locks held by its session.</summary>
    public class RecordsTests : IClassFixture<StandIn>, IDisposable
    {
        /// <summary>
        /// Both field initializers run for every test. PacProxy is running and listening, and the
        /// direct session is signed in, before the test body starts.
        /// </summary>
        readonly PacProxyProgram m_PacProxy = new PacProxyProgram();
        readonly EKAServiceProxy m_Other = StandIn.Connect();

        public void Dispose()
        {
            m_Other.Disconnect();
            m_PacProxy.Dispose();
        }

        /// <summary>
        /// Hand-encoded form fields for a keyholder: %2B and + decode to a plus sign and a space.
        /// Dates are given as day,month,year, as the ISO form read back below for dtEndDateTime
        /// shows. The comma list aAccessGroups comes back as a JSON array.
        /// </summary>
        const string Keyholder = "iOrgUnitID=1&iKeyholderCategoryID=1&strLastName=Jones&strFirstName=Cara&strHomeTelephone=&strInitials=CJ"
            + "&strMobileTelephone=&strEmployeeNumber=E7&strTitle=Dr&strWorkTelephone=%2B44+20+7946+0000&strEmail=&dtDateOfBirth=3,4,1990&dtStartDateTime="
            + "&dtEndDateTime=31,12,2027&aAccessGroups=1,2&keycode1=1000009&keycode2=1";

        /// <summary>
        /// Assert.Throws needs exactly ApplicationInterfaceException, not a subclass. The server's
        /// MessageID must then equal the expected error.
        /// </summary>
        static void Refused(ePACMessageEnums error, Action call)
        {
            Assert.Equal(error, Assert.Throws<ApplicationInterfaceException>(call).MessageID);
        }

        [Fact]
        public void KeyholdersAreCreatedFoundChangedAndDeleted()
        {
            // An iKeyholderID of 0 creates a new keyholder. The reply is the new ID as plain text:
            // 3, after the two seeded keyholders that the first FindKeyholder returns.
            Assert.Equal("3", m_PacProxy.Post("ModifyKeyholder", "iKeyholderID=0&" + Keyholder));
            string details = m_PacProxy.Post("GetKeyholderDetails", "iOrgUnitID=1&iKeyholderID=3&bLock=false");
            Assert.Contains("\"strLastName\":\"Jones\",\"strFirstName\":\"Cara\"", details);
            Assert.Contains("\"dtEndDateTime\":\"2027-12-31T00:00:00", details);
            Assert.Contains("\"aAccessGroups\":[1,2]", details);
            Assert.Contains("\"strWorkTelephone\":\"+44 20 7946 0000\"", details);
            // The wildcard last name matches both seeded keyholders but not the new one. Searching
            // by keycode alone then finds only keyholder 3.
            Assert.Equal("{\"aiKeyholderIDs\":[1,2]}", m_PacProxy.Post("FindKeyholder", "iKeyholderCategoryID=0&iOrgUnitID=1&strFirstName=&strKeycode=&strLastName=smi*"));
            Assert.Equal("{\"aiKeyholderIDs\":[3]}", m_PacProxy.Post("FindKeyholder", "iKeyholderCategoryID=1&iOrgUnitID=1&strFirstName=&strKeycode=1000009&strLastName="));

            // Posting an existing ID updates that record in place, and the reply repeats the same
            // ID.
            Assert.Equal("3", m_PacProxy.Post("ModifyKeyholder", "iKeyholderID=3&" + Keyholder.Replace("Jones", "Jonas")));
            Assert.Contains("\"strLastName\":\"Jonas\"", m_PacProxy.Post("GetKeyholderDetails", "iOrgUnitID=1&iKeyholderID=3&bLock=false"));
            Assert.Contains("\"strData\":\"IT\"", m_PacProxy.Post("GetKeyholderExtraInfo", "iOrgUnitID=1&iKeyholderID=1&bLock=false"));
            // Extra info written by the direct session can be read through PacProxy, showing that
            // both sessions reach the same stored record.
            m_Other.ModifyKeyholderExtraInfo(new KeyholderExtraInfo { iOrgUnitID = 1, iKeyholderID = 3, aItems = new[] { new KeyholderExtraInfoItem { iItemNumber = 1, strData = "AB-123" } } });
            Assert.Contains("\"strData\":\"AB-123\"", m_PacProxy.Post("GetKeyholderExtraInfo", "iOrgUnitID=1&iKeyholderID=3&bLock=false"));

            // The issue code is read as plain text: 0 before the update, 2 after it.
            // UpdateIssueCode itself replies "0". A keycode the keyholder does not hold gets the
            // generic error text.
            Assert.Equal("0", m_PacProxy.Post("GetIssueCode", "iKeyholderID=3&strKeyCode=1000009&bLock=false"));
            Assert.Equal("0", m_PacProxy.Post("UpdateIssueCode", "iKeyholderID=3&strKeyCode=1000009&iNewIssueCode=2"));
            Assert.Equal("2", m_PacProxy.Post("GetIssueCode", "iKeyholderID=3&strKeyCode=1000009&bLock=false"));
            Assert.Equal("ERROR: Wrong or missing.", m_PacProxy.Post("GetIssueCode", "iKeyholderID=3&strKeyCode=555&bLock=false"));

            // PIN calls are made through the direct session only. Keyholder 1 has a seeded PIN,
            // and a cleared PIN reads back as an empty string.
            Assert.Equal("4321", m_Other.GetKeyholderPIN(new GetKeyholderPINRequest(1)));
            m_Other.SetKeyholderPIN(3, "9876");
            Assert.Equal("9876", m_Other.GetKeyholderPIN(new GetKeyholderPINRequest(3)));
            m_Other.ClearKeyholderPIN(3);
            Assert.Equal("", m_Other.GetKeyholderPIN(new GetKeyholderPINRequest(3)));

            Assert.Equal("0", m_PacProxy.Post("DeleteKeyholder", "iKeyholderID=3"));
            // Once deleted, the keyholder is unknown to the other session as well.
            Refused(ePACMessageEnums.evErrNoSuchKeyholder, () => m_Other.GetKeyholderDetails(new GetKeyholderDetailsRequest(1, 3)));
        }

        [Fact]
        public void ALockedRecordIsRefusedToAnotherSessionUntilReleased()
        {
            // bLock=true leaves PacProxy's session holding the lock on keyholder 2. The other
            // session can still read the record without locking it. However, saving, setting a
            // PIN, reading with a lock and even releasing are refused, because only the holder may
            // release.
            m_PacProxy.Post("GetKeyholderDetails", "iOrgUnitID=1&iKeyholderID=2&bLock=true");
            var bob = m_Other.GetKeyholderDetails(new GetKeyholderDetailsRequest(1, 2));
            Refused(ePACMessageEnums.evErrKeyholderUpdateClash, () => m_Other.ModifyKeyholder(bob));
            Refused(ePACMessageEnums.evErrKeyholderUpdateClash, () => m_Other.SetKeyholderPIN(2, "1111"));
            Refused(ePACMessageEnums.evErrKeyholderUpdateClash, () => m_Other.GetKeyholderDetails(new GetKeyholderDetailsRequest(1, 2, true)));
            Refused(ePACMessageEnums.evErrKeyholderUpdateClash, () => m_Other.ReleaseKeyholderLock(2));
            // After PacProxy releases the lock, the object read while it was locked can be saved
            // and returns ID 2.
            Assert.Equal("0", m_PacProxy.Post("ReleaseKeyholderLock", "iKeyholderID=2"));
            Assert.Equal(2, m_Other.ModifyKeyholder(bob));

            // Here the roles are reversed: the direct session locks access group 1 and time
            // profile 1, and PacProxy's delete and locking read get the generic error.
            m_Other.GetAccessGroupDetails(new GetAccessGroupDetailsRequest(1, 1, true));
            Assert.Equal("ERROR: Wrong or missing.", m_PacProxy.Post("DeleteAccessGroup", "iAccessGroupID=1"));
            m_Other.GetWeeklyTimeProfileDetails(new GetTimeProfileDetailsRequest(1, 1, true));
            Assert.Equal("ERROR: Wrong or missing.", m_PacProxy.Post("GetWeeklyTimeProfileDetails", "iOrgUnitID=1&iTimeProfileID=1&bLock=true"));
            // The direct session's release replies 0, and PacProxy can then take the time profile
            // lock itself.
            Assert.Equal(0, m_Other.ReleaseTimeProfileLock(1));
            Assert.Contains("\"strName\":\"Office hours\"", m_PacProxy.Post("GetWeeklyTimeProfileDetails", "iOrgUnitID=1&iTimeProfileID=1&bLock=true"));

            // Ending the direct session drops its access group lock without an explicit release,
            // so PacProxy's delete succeeds.
            m_Other.Disconnect();
            Assert.Equal("0", m_PacProxy.Post("DeleteAccessGroup", "iAccessGroupID=1"));
        }

        [Fact]
        public void AccessGroupsAreCreatedChangedAndDeleted()
        {
            // strName is left last and empty so each call appends a name. The unencoded space in
            // the description arrives as typed.
            string group = "iOrgUnitID=1&bitmaskAttributes=5&strDescription=Night cleaners&strName=";
            Assert.Equal("3", m_PacProxy.Post("ModifyAccessGroup", "iAccessGroupID=0&" + group + "Cleaners"));
            // This read also leaves PacProxy holding the lock on group 3 through the following
            // modify. The lock is released before the direct session deletes the group.
            Assert.Contains("\"iAccessGroupID\":3,\"iOrgUnitID\":1,\"strName\":\"Cleaners\",\"strDescription\":\"Night cleaners\",\"bitmaskAttributes\":5",
                m_PacProxy.Post("GetAccessGroupDetails", "iOrgUnitID=1&iAccessGroupID=3&bLock=true"));
            Assert.Equal("3", m_PacProxy.Post("ModifyAccessGroup", "iAccessGroupID=3&" + group + "Cleaning crew"));
            Assert.Contains("Cleaning crew", m_PacProxy.Post("GetAccessGroups", "iOrgUnitID=1&keyword=*"));
            Assert.Equal("0", m_PacProxy.Post("ReleaseAccessGroupLock", "iAccessGroupID=3"));
            Assert.Equal(0, m_Other.DeleteAccessGroup(3));
            Assert.Equal("ERROR: Wrong or missing.", m_PacProxy.Post("GetAccessGroupDetails", "iOrgUnitID=1&iAccessGroupID=3&bLock=false"));
        }

        [Fact]
        public void TimeProfilesAreCreatedChangedAndDeleted()
        {
            // Time-profile actions take one request field holding JSON instead of separate fields.
            // The new weekly profile gets ID 3, and the daily profile created next gets 4, so both
            // kinds share one numbering.
            Assert.Equal("3", m_PacProxy.Post("ModifyWeeklyTimeProfile", "request={\"iOrgUnitID\":1,\"strName\":\"Nights\",\"strDescription\":\"Night shift\","
                + "\"aTimePeriods\":[{\"StartDay\":1,\"StartTime\":\"2000-01-01T22:00:00\",\"EndDay\":2,\"EndTime\":\"2000-01-02T06:00:00\"}]}"));
            Assert.Contains("\"StartDay\":1,\"StartTime\":\"2000-01-01T22:00:00", m_PacProxy.Post("GetWeeklyTimeProfileDetails", "iOrgUnitID=1&iTimeProfileID=3&bLock=false"));
            Assert.Equal("4", m_PacProxy.Post("ModifyDailyTimeProfile", "request={\"iOrgUnitID\":1,\"strName\":\"Weekends\",\"iHolidayProfileID\":1,"
                + "\"aTimePeriods\":[{\"StartTime\":\"2000-01-01T09:00:00\",\"EndTime\":\"2000-01-01T17:00:00\",\"bitmaskDays\":65}]}"));
            // Modifying with iTimeProfileID 4 and no aTimePeriods renames the profile and returns
            // the same ID.
            Assert.Equal("4", m_PacProxy.Post("ModifyDailyTimeProfile", "request={\"iTimeProfileID\":4,\"iOrgUnitID\":1,\"strName\":\"Sundays\",\"iHolidayProfileID\":1}"));
            Assert.Contains("\"strName\":\"Sundays\"", m_PacProxy.Post("GetDailyTimeProfileDetails", "iOrgUnitID=1&iTimeProfileID=4&bLock=false"));
            Assert.Contains("\"iTimeProfileID\":3,\"strName\":\"Nights\",\"strDescription\":\"Night shift\",\"bSWBType\":true", m_PacProxy.Post("GetTimeProfiles", "iOrgUnitID=1"));
            // One delete action removes a profile of either kind.
            Assert.Equal("0", m_PacProxy.Post("DeleteTimeProfile", "iTimeProfileID=3"));
            Assert.Equal("0", m_PacProxy.Post("DeleteTimeProfile", "iTimeProfileID=4"));
            Assert.DoesNotContain("Nights", m_PacProxy.Post("GetTimeProfiles", "iOrgUnitID=1"));
        }

        [Fact]
        public void DatesComeBackLocalAndAModifyHandsTheCallersObjectBackLocal()
        {
            // Through the direct session, keyholder 1's start date arrives with Kind Local.
            // Keyholder 2's date of birth keeps Kind Unspecified, so not every DateTime is marked
            // Local.
            var anna = m_Other.GetKeyholderDetails(new GetKeyholderDetailsRequest(1, 1));
            Assert.Equal(DateTimeKind.Local, anna.dtStartDateTime.Kind);
            Assert.Equal(new DateTime(2026, 1, 1), anna.dtStartDateTime);
            var bob = m_Other.GetKeyholderDetails(new GetKeyholderDetailsRequest(1, 2));
            Assert.Equal(DateTimeKind.Unspecified, bob.dtDateOfBirth.Kind);

            anna.dtDateOfBirth = new DateTime(1985, 4, 13, 0, 0, 0, DateTimeKind.Local);
            // After the save, the caller's own object still holds a Local date of birth. A fresh
            // read returns the same value, also Local.
            m_Other.ModifyKeyholder(anna);
            Assert.Equal(DateTimeKind.Local, anna.dtDateOfBirth.Kind);
            var again = m_Other.GetKeyholderDetails(new GetKeyholderDetailsRequest(1, 1));
            Assert.Equal(new DateTime(1985, 4, 13), again.dtDateOfBirth);
            Assert.Equal(DateTimeKind.Local, again.dtDateOfBirth.Kind);

            var weekly = m_Other.GetWeeklyTimeProfileDetails(new GetTimeProfileDetailsRequest(1, 1));
            Assert.Equal(DateTimeKind.Local, weekly.aTimePeriods[0].StartTime.Kind);
            // Time periods behave the same way: the caller's periods stay Local after the save,
            // and the stored end time reads back unchanged at 18:00.
            m_Other.ModifyWeeklyTimeProfile(weekly);
            Assert.Equal(DateTimeKind.Local, weekly.aTimePeriods[0].EndTime.Kind);
            Assert.Equal(new DateTime(2000, 1, 1, 18, 0, 0), m_Other.GetWeeklyTimeProfileDetails(new GetTimeProfileDetailsRequest(1, 1)).aTimePeriods[0].EndTime);

            var alarm = m_Other.GetActiveAlarmDetail(1);
            // The expected value is a UTC instant converted with ToLocalTime, so the assertion
            // holds in whatever time zone the test runs.
            Assert.Equal(new DateTime(2026, 12, 1, 22, 10, 0, DateTimeKind.Utc).ToLocalTime(), alarm.dtActive);
            Assert.Equal(DateTimeKind.Local, alarm.dtAcknowledged.Kind);
        }
    }
}
