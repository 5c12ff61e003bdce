/*
 * Reads site data, live status and control results through PacProxy's HTTP actions, and the
 * protocol level through a direct EKAServiceProxy session. Every test here talks to one StandIn
 * server shared by the class. A fresh PacProxy is started per test and killed in Dispose. Door,
 * area and output changes made by the control test are kept on that shared server. Where the
 * number of items matters, replies are counted by splitting on a quoted key.
 */
using System;
using Xunit;

namespace PacProxy.Tests
{
    /// <summary>Site reads, live status, control and the protocol level against the stand-in's site, through PacProxy where it has the action.</summary>
    public class SiteTests : IClassFixture<StandIn>, IDisposable
    {
        readonly StandIn m_StandIn;
        readonly PacProxyProgram m_PacProxy = new PacProxyProgram();

        /// <summary>
        /// xUnit passes the class's shared fixture in, so the control test can read the server's
        /// own output.
        /// </summary>
        public SiteTests(StandIn standIn)
        {
            m_StandIn = standIn;
        }

        public void Dispose()
        {
            m_PacProxy.Dispose();
        }

        [Fact]
        public void TheSiteIsReadByOrgUnit()
        {
            Assert.Contains("\"strName\":\"Visitors\"", m_PacProxy.Post("GetKeyholderCategories", "iOrgUnitID=1"));
            // The lowercase pattern i?* matches only the group named with a capital I. Group name
            // matching therefore ignores case here.
            Assert.Equal("{\"iOrgUnitID\":1,\"aAccessGroups\":[{\"iAccessGroupID\":2,\"strName\":\"IT staff\",\"strDescription\":\"Server room\"}]}",
                m_PacProxy.Post("GetAccessGroups", "iOrgUnitID=1&keyword=i?*"));
            Assert.Contains("\"iAreaID\":1,\"strName\":\"Building\",\"strDescription\":\"Whole building\",\"aChildAreas\":[{\"iAreaID\":2", m_PacProxy.Post("GetAreas", "iOrgUnitID=1"));
            Assert.Equal("{\"iOrgUnitID\":2,\"aDoors\":[{\"iDoorID\":4,\"strName\":\"Dock door\",\"strDescription\":\"Loading bay\"}]}", m_PacProxy.Post("GetDoors", "iOrgUnitID=2"));
            Assert.Contains("\"eTAReaderType\":2", m_PacProxy.Post("GetTAReaders", "iOrgUnitID=1"));
            Assert.Contains("\"iTimeProfileID\":2,\"strName\":\"Around the clock\",\"strDescription\":\"Every day\",\"bSWBType\":false", m_PacProxy.Post("GetTimeProfiles", "iOrgUnitID=1"));
            Assert.Contains("\"strName\":\"Public holidays\"", m_PacProxy.Post("GetHolidayProfiles", "iOrgUnitID=1"));
            Assert.Contains("\"strFieldName\":\"Car plate\"", m_PacProxy.Post("GetKeyholderExtraInfoDefinitions", "iOrgUnitID=1"));
            Assert.Contains("{\"iOutputID\":2,\"strOutputName\":\"Lobby lights\"}", m_PacProxy.Post("GetEnabledOutputs", "iOrgUnitID=1"));
            Assert.Contains("\"iTokenFormatID\":2,\"eReaderType\":2", m_PacProxy.Post("GetTokenFormatDetails"));
            Assert.Contains("\"iMajor\":4,\"iMinor\":2", m_PacProxy.Post("GetServerEKAVersion"));
            // The Connect action replies with the iUserData it was given.
            Assert.Equal("42", m_PacProxy.Post("Connect", "iUserData=42"));
            // An org unit the site does not have gets the generic error text.
            Assert.Equal("ERROR: Wrong or missing.", m_PacProxy.Post("GetDoors", "iOrgUnitID=9"));
        }

        [Fact]
        public void LiveStatusIsGivenOneOrAllAndDoorsByArea()
        {
            Assert.Contains("\"iParentAreaID\":1,\"strName\":\"Server room\"", m_PacProxy.Post("GetAreaStatus", "iOrgUnitID=1&iAreaID=3"));
            // Splitting on the quoted key gives one more part than there are matches: three areas
            // give four parts, so 3. The quotes keep "iParentAreaID" from being counted.
            Assert.Equal(3, m_PacProxy.Post("GetAllAreaStatuses", "iOrgUnitID=1").Split(new[] { "\"iAreaID\"" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("\"eMode\":32", m_PacProxy.Post("GetDoorStatus", "iOrgUnitID=1&iDoorID=2"));
            Assert.Equal(3, m_PacProxy.Post("GetAllDoorStatusesByOrgUnit", "iOrgUnitID=1").Split(new[] { "\"iDoorID\"" }, StringSplitOptions.None).Length - 1);
            // Asking by area 3 returns door 3 but leaves out door 1.
            string byArea = m_PacProxy.Post("GetAllDoorStatusesByArea", "iOrgUnitID=1&iAreaID=3");
            Assert.Contains("\"iDoorID\":3", byArea);
            Assert.DoesNotContain("\"iDoorID\":1", byArea);
            Assert.Contains("\"eState\":1", m_PacProxy.Post("GetOutputStatus", "iOrgUnitID=1&iOutputID=2"));
            Assert.Contains("\"strOutputName\":\"Siren\"", m_PacProxy.Post("GetAllOutputStatuses", "iOrgUnitID=1"));
            Assert.Equal("ERROR: Wrong or missing.", m_PacProxy.Post("GetDoorStatus", "iOrgUnitID=1&iDoorID=99"));
        }

        [Fact]
        public void ControlsChangeWhatTheNextStatusShows()
        {
            // Each DoDoorAction replies "0", and the next GetDoorStatus shows the changed mode and
            // options.
            Assert.Equal("0", m_PacProxy.Post("DoDoorAction", "DoorAction=0&iDoorID=1&iUnlockTimeMins=0"));
            Assert.Contains("\"eMode\":16,\"eModeOptions\":1", m_PacProxy.Post("GetDoorStatus", "iOrgUnitID=1&iDoorID=1"));
            m_PacProxy.Post("DoDoorAction", "DoorAction=3&iDoorID=1&iUnlockTimeMins=0");
            Assert.Contains("\"eMode\":48,\"eModeOptions\":0", m_PacProxy.Post("GetDoorStatus", "iOrgUnitID=1&iDoorID=1"));

            Assert.Equal("0", m_PacProxy.Post("DoAreaAction", "AreaAction=2&iAreaID=1&iUnlockTimeMins=0"));
            // One area action on area 1 puts all three of org unit 1's doors into the same mode,
            // counted by the same split.
            Assert.Equal(3, m_PacProxy.Post("GetAllDoorStatusesByOrgUnit", "iOrgUnitID=1").Split(new[] { "\"eMode\":64" }, StringSplitOptions.None).Length - 1);
            m_PacProxy.Post("DoAreaAction", "AreaAction=3&iAreaID=1&iUnlockTimeMins=0");
            Assert.Contains("\"eMode\":32", m_PacProxy.Post("GetDoorStatus", "iOrgUnitID=1&iDoorID=2"));
            m_PacProxy.Post("DoAreaAction", "AreaAction=4&iAreaID=2&iUnlockTimeMins=0");
            // The trailing comma stops the expected text from matching a longer number that merely
            // starts with 2.
            Assert.Contains("\"iState\":2,", m_PacProxy.Post("GetAreaStatus", "iOrgUnitID=1&iAreaID=2"));
            m_PacProxy.Post("DoAreaAction", "AreaAction=5&iAreaID=2&iUnlockTimeMins=0");
            Assert.Contains("\"iState\":1,", m_PacProxy.Post("GetAreaStatus", "iOrgUnitID=1&iAreaID=2"));

            // aiOutputIDs is a comma list. After bState=false, no output reports eState 1.
            Assert.Equal("0", m_PacProxy.Post("SetOutputState", "aiOutputIDs=1,2&iOrgUnitID=1&bState=false"));
            Assert.DoesNotContain("\"eState\":1", m_PacProxy.Post("GetAllOutputStatuses", "iOrgUnitID=1"));
            Assert.Equal("0", m_PacProxy.Post("LogUserEvent", "request={\"iOrgUnitID\":1,\"strEventText\":\"Fire drill\"}"));
            // The server prints logged event text on its output, so seeing it there confirms the
            // event arrived.
            m_StandIn.Server.WaitFor("Fire drill", 5);
        }

        [Fact]
        public void TheProtocolLevelAgreedIsTheSites()
        {
            // The site agrees protocol level 2 while the session is connected, and Disconnect
            // resets the level to 0.
            var proxy = StandIn.Connect();
            Assert.Equal(2, proxy.ProtocolLevel);
            Assert.False(proxy.ConnectionFaulted);
            proxy.Disconnect();
            Assert.Equal(0, proxy.ProtocolLevel);
        }
    }
}
