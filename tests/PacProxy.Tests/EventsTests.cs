/*
 * Drives the server behind the StandIn fixture through its console commands, then checks the
 * results through two clients. PacProxyProgram.Post returns the JSON reply as text, or a string
 * starting "ERROR:". EKAServiceProxy is a direct connection whose OnX events report subscription
 * callbacks. xUnit builds this class anew for each test, so each test gets its own proxy and
 * PacProxyProgram, and Dispose closes both. The StandIn fixture is built once and shared by every
 * test in the class, so alarms and accesses raised by one test stay in the server for the next.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using ApplicationInterfaceMessages;
using ApplicationInterfaceProxy;
using Xunit;

namespace PacProxy.Tests
{
    /// <summary>Alarms, subscriptions with their callbacks, and the access event log.</summary>
    public class EventsTests : IClassFixture<StandIn>, IDisposable
    {
        readonly StandIn m_StandIn;
        readonly PacProxyProgram m_PacProxy = new PacProxyProgram();
        /// <summary>
        /// Connects as the instance is built, so the connection already exists when the test body
        /// runs.
        /// </summary>
        readonly EKAServiceProxy m_Proxy = StandIn.Connect();

        public EventsTests(StandIn standIn)
        {
            m_StandIn = standIn;
        }

        public void Dispose()
        {
            m_Proxy.Disconnect();
            m_PacProxy.Dispose();
        }

        /// <summary>Waits for the next event an OnX handler hands to the returned slot.</summary>
        class Received<T> where T : class
        {
            public T Value;
            /// <summary>
            /// The event starts unsignalled and holds at most one signal. Two Set calls before a
            /// Wait therefore wake it only once, and Value keeps the later event.
            /// </summary>
            readonly AutoResetEvent m_Arrived = new AutoResetEvent(false);

            public void Set(T value)
            {
                Value = value;
                m_Arrived.Set();
            }

            /// <summary>
            /// Returns false if nothing arrives within the timeout, which is 10 seconds by default.
            /// </summary>
            public bool Wait(int milliseconds = 10000)
            {
                return m_Arrived.WaitOne(milliseconds);
            }
        }

        [Fact]
        public void AnAlarmIsRaisedSeenActiveAndAcknowledged()
        {
            // Raises an alarm at alarm point 2 with condition type 4. The alarm ID is then read
            // from the line the server prints for it.
            m_StandIn.Server.Send("alarm 2 4");
            m_StandIn.Server.WaitFor("Server room PIR, Input tamper", 10);
            string id = Regex.Match(m_StandIn.Server.Output, @"Alarm (\d+): Server room PIR, Input tamper").Groups[1].Value;
            // The pattern accepts the ID anywhere in the list. For example, with ID 7 and the list
            // [5,7], "5," matches the repeated group and "7]" ends the match.
            Assert.Matches("\"aAlarmIDs\":\\[(\\d+,)*" + id + "[],]", m_PacProxy.Post("GetAllActiveAlarms", "iOrgUnitID=1"));
            Assert.Equal("{\"iAreaID\":3,\"iOrgUnitID\":0,\"aAlarmIDs\":[" + id + "]}", m_PacProxy.Post("GetAreaActiveAlarms", "iAreaID=3"));
            Assert.Contains("\"iAlarmID\":" + id + ",\"iAlarmPointID\":2,\"strAlarmPointName\":\"Server room PIR\",\"iAlarmConditionType\":4,\"strAlarmConditionType\":\"Input tamper\",\"eAlarmState\":0",
                m_PacProxy.Post("GetActiveAlarmDetail", "iAlarmID=" + id));
            Assert.Contains("\"iAlarmID\":" + id, m_PacProxy.Post("GetAlarmPointActiveAlarms", "iAlarmPointID=2"));
            // An alarm point with no active alarm gives an empty array, not null.
            Assert.Equal("{\"iAlarmPointID\":3,\"aAlarmDetails\":[]}", m_PacProxy.Post("GetAlarmPointActiveAlarms", "iAlarmPointID=3"));
            Assert.Equal("\"Door left open\"", m_PacProxy.Post("GetAlarmConditionMessage", "iAlarmConditionType=2"));
            Assert.Contains("\"astrAlarmConditionTypes\":[\"Input active\",\"Input tamper\"]", m_PacProxy.Post("GetAlarmConditions"));
            Assert.Contains("\"strAlarmPointName\":\"Server room PIR\"", m_PacProxy.Post("GetAreaAlarmPoints", "iAreaID=3"));
            Assert.Contains("Front door contact", m_PacProxy.Post("GetAllAlarmPoints", "iOrgUnitID=1"));

            // "0" is the reply on success. The acknowledgement is then read back through the
            // direct proxy.
            Assert.Equal("0", m_PacProxy.Post("AcknowledgeAlarms", "aiAlarmIDs=" + id + "&strAcknowledgerComment=Checked"));
            var alarm = m_Proxy.GetActiveAlarmDetail(int.Parse(id));
            Assert.Equal(AlarmDetail.AlarmState.ActiveAcknowledged, alarm.eAlarmState);
            Assert.Equal("Checked", alarm.strAckComment);
            Assert.True(alarm.dtAcknowledged >= alarm.dtActive);
            Assert.Equal("ERROR: Wrong or missing.", m_PacProxy.Post("GetActiveAlarmDetail", "iAlarmID=99"));
        }

        [Fact]
        public void EachSubscriptionDeliversItsEventsWithItsIDUntilCancelled()
        {
            var access = new Received<KeyholderAccess>();
            var change = new Received<KeyholderChange>();
            var alarm = new Received<AlarmStateChange>();
            var test = new Received<object>();
            m_Proxy.OnAccess += access.Set;
            m_Proxy.OnKeyholderChange += change.Set;
            m_Proxy.OnAlarm += alarm.Set;
            m_Proxy.OnTestEvent += userData => test.Set(userData);

            // Subscribes to AccessDenied events in area 3 only. The test expects only keyholder
            // 2's denied access to be reported. The later Wait(1000) only shows that nothing came
            // after the first wake, because of the single-signal rule in Received.
            int accessID = m_Proxy.CreateAccessEventSubscription(new AccessEventSubscriptionRequest { iOrgUnitID = 1, iEventTypes = (int)EventTypes.AccessDenied, aiAreaIDs = new[] { 3 } });
            m_StandIn.Server.Send("access 1 1 AccessDenied");
            m_StandIn.Server.Send("access 2 3 AccessAuthorised");
            m_StandIn.Server.Send("access 2 3 AccessDenied");
            Assert.True(access.Wait());
            Assert.Equal(accessID, access.Value.iSubscriptionID);
            Assert.Equal(2, access.Value.iKeyholderID);
            Assert.Equal(EventTypes.AccessDenied, access.Value.eEventType);
            Assert.False(access.Wait(1000));

            // The subscription is for keyholder category 2. The expected change is the deletion of
            // keyholder 2, not the modification of keyholder 1.
            int changeID = m_Proxy.CreateKeyholderChangeSubscription(new KeyholderChangeSubscriptionRequest { iOrgUnitID = 1, aiKeyholderCategoryIDs = new[] { 2 } });
            m_Proxy.ModifyKeyholder(m_Proxy.GetKeyholderDetails(new GetKeyholderDetailsRequest(1, 1)));
            m_Proxy.DeleteKeyholder(2);
            Assert.True(change.Wait());
            Assert.Equal(changeID, change.Value.iSubscriptionID);
            Assert.Equal(2, change.Value.iKeyholderID);
            Assert.True(change.Value.bDeleted);

            // The PacProxy subscription covers area 2 only. The direct one has no area filter, so
            // it also sees alarms elsewhere.
            int pacProxyAlarms = int.Parse(m_PacProxy.Post("CreateAlarmEventSubscription", "request={\"iOrgUnitID\":1,\"aiAreaIDs\":[2]}"));
            int alarmID = m_Proxy.CreateAlarmEventSubscription(new AlarmEventSubscriptionRequest { iOrgUnitID = 1 });
            m_StandIn.Server.Send("alarm 1 1");
            Assert.True(alarm.Wait());
            Assert.Equal(alarmID, alarm.Value.iSubscriptionID);
            Assert.Equal("Door forced", alarm.Value.Detail.strAlarmConditionType);
            Assert.Equal(DateTimeKind.Local, alarm.Value.Detail.dtActive.Kind);
            int raised = alarm.Value.Detail.iAlarmID;
            // PacProxy prints an alarm ID followed by a newline for each alarm its subscription
            // receives. Waiting for that line shows its callback arrived.
            m_PacProxy.Program.WaitFor(raised + "\n", 10);

            Assert.Equal("0", m_PacProxy.Post("CancelEventSubscription", "iSubscriptionID=" + pacProxyAlarms));
            Assert.Equal(0, m_Proxy.CancelEventSubscription(accessID));
            m_StandIn.Server.Send("access 2 3 AccessDenied");
            m_StandIn.Server.Send("alarm 1 2");
            // The direct alarm subscription is still open, so this wait confirms the second alarm
            // was raised. The one-second sleep gives PacProxy time to print it if its cancelled
            // subscription still fired.
            Assert.True(alarm.Wait());
            Thread.Sleep(1000);
            Assert.DoesNotContain(alarm.Value.Detail.iAlarmID + "\n", m_PacProxy.Program.Output);
            Assert.False(access.Wait(100));
            // Cancelling an ID that is already cancelled is refused.
            Assert.Equal("ERROR: Wrong or missing.", m_PacProxy.Post("CancelEventSubscription", "iSubscriptionID=" + pacProxyAlarms));

            // FireTestEvent has no result, so Post returns the text "null". The direct call hands
            // its user data back through OnTestEvent.
            Assert.Equal("null", m_PacProxy.Post("FireTestEvent", "iUserData=5"));
            m_Proxy.FireTestEvent(7);
            Assert.True(test.Wait());
            Assert.Equal(7, test.Value);
        }

        [Fact]
        public void TheAccessLogIsReadInBlocksToTheLast()
        {
            // The dates are given as day, month, year, hour, minute and second, matching the
            // DateTime values used below.
            string first = m_PacProxy.Post("GetAccessEvents", "iOrgUnitID=1&dtStartTimeUTC=1,12,2026,0,0,0&dtEndTimeUTC=1,12,2026,23,59,59");
            Assert.StartsWith("{\"bLastBlock\":false,\"aKeyholderAccesses\":[{\"iSubscriptionID\":0,\"iEventID\":1,", first);
            Assert.Contains("\"iEventID\":2,", first);
            string second = m_PacProxy.Post("GetAccessEventsNext");
            Assert.Contains("\"iEventID\":3,", second);
            Assert.Contains("\"iEventID\":4,", second);
            // After the last block of events, one more call returns an empty block marked as the
            // last.
            Assert.Equal("{\"bLastBlock\":true,\"aKeyholderAccesses\":[]}", m_PacProxy.Post("GetAccessEventsNext"));

            var denied = m_Proxy.GetAccessEvents(new AccessEventsRequest
            {
                iOrgUnitID = 1,
                iEventTypes = (int)EventTypes.AccessDenied,
                dtStartTimeUTC = new DateTime(2026, 12, 1),
                dtEndTimeUTC = new DateTime(2026, 12, 3)
            });
            // Only event 3 is a denied access in this window.
            Assert.Equal(new[] { 3 }, denied.aKeyholderAccesses.Select(a => a.iEventID));
            Assert.Equal(DateTimeKind.Local, denied.aKeyholderAccesses[0].dtEventTime.Kind);
            Assert.True(m_Proxy.GetAccessEventsNext().bLastBlock);

            var secondDay = m_Proxy.GetAccessEvents(new AccessEventsRequest { iOrgUnitID = 1, iEventTypes = 15, dtStartTimeUTC = new DateTime(2026, 12, 2), dtEndTimeUTC = new DateTime(2026, 12, 2, 23, 0, 0) });
            Assert.Equal(new[] { 5, 6 }, secondDay.aKeyholderAccesses.Select(a => a.iEventID));
            // A block that holds events is not marked as the last, even when the next call returns
            // nothing more.
            Assert.False(secondDay.bLastBlock);
            Assert.True(m_Proxy.GetAccessEventsNext().bLastBlock);
        }
    }
}
