/*
 * Checks how PacProxy and a direct EKAServiceProxy session react when a session or the whole
 * server ends. Each test starts its own StandIn server and PacProxy in using blocks, because the
 * end state it creates must not reach the next test. The direct proxy's events are caught by
 * ManualResetEvent waits with timeouts. PacProxy's reaction is read from its event log or from its
 * exit.
 */
using System.Threading;
using Xunit;

namespace PacProxy.Tests
{
    /// <summary>Session end: each test ends a session or the server, so each starts its own stand-in.</summary>
    public class SessionEndTests
    {
        [Fact]
        public void DisconnectAndRestartActionsEndTheSessionAndTheProgram()
        {
            using (new StandIn())
            using (var pacProxy = new PacProxyProgram())
            {
                // After Disconnect, site reads get the generic error. GetPacProxyVersion still
                // answers, because it needs no server session.
                Assert.Equal("OK", pacProxy.Post("Disconnect"));
                Assert.Equal("ERROR: Wrong or missing.", pacProxy.Post("GetOrgUnits"));
                Assert.Equal("1.0.0.0", pacProxy.Post("GetPacProxyVersion"));
                // Restart ends PacProxy before a reply is sent, so the post fails with a
                // WebException. The process then exits with code 1 and logs the request.
                Assert.ThrowsAny<System.Net.WebException>(() => pacProxy.Post("Restart"));
                Assert.True(pacProxy.Program.Process.WaitForExit(10000));
                Assert.Equal(1, pacProxy.Program.Process.ExitCode);
                Assert.Contains("requested restart", pacProxy.EventLogText());
            }
        }

        [Fact]
        public void AServerShutdownRaisesOnShutdown()
        {
            using (var standIn = new StandIn())
            using (var pacProxy = new PacProxyProgram())
            {
                var proxy = StandIn.Connect();
                var shutdown = new ManualResetEvent(false);
                proxy.OnShutdown += () => shutdown.Set();
                // The "shutdown" line on the server's standard input makes the server announce a
                // shutdown. This raises OnShutdown on the direct proxy and makes PacProxy drop its
                // session.
                standIn.Server.Send("shutdown");
                Assert.True(shutdown.WaitOne(20000));
                // Polls the log because PacProxy writes this entry from a callback after the
                // event.
                pacProxy.WaitForLog("PacProxy shutdown");
                Assert.Equal("ERROR: Wrong or missing.", pacProxy.Post("GetOrgUnits"));
            }
        }

        [Fact]
        public void ASignalledFaultRaisesOnServiceErrorAndMarksTheConnectionFaulted()
        {
            using (var standIn = new StandIn())
            using (var pacProxy = new PacProxyProgram())
            {
                var proxy = StandIn.Connect();
                ApplicationInterfaceMessages.PACFaultData received = null;
                var signalled = new ManualResetEvent(false);
                proxy.OnServiceError += faultData => { received = faultData; signalled.Set(); };
                // The line carries a fault number and a parameter text, which arrive in
                // PACFaultData unchanged. Decimal 3601 is hex 0xE11, the form PacProxy logs it in.
                standIn.Server.Send("fault 3601 7|Front door");
                Assert.True(signalled.WaitOne(10000));
                Assert.Equal(3601, received.ErrorNumber);
                Assert.Equal("7|Front door", received.Parameters);
                Assert.True(proxy.ConnectionFaulted);
                pacProxy.WaitForLog("Error Number: 0xE11");
                Assert.Contains("Parameters:7|Front door", pacProxy.EventLogText());
                Assert.Equal("ERROR: Wrong or missing.", pacProxy.Post("GetOrgUnits"));
                proxy.Disconnect();
            }
        }

        [Fact]
        public void AStoppedServerRaisesOnConnectionDropped()
        {
            using (var standIn = new StandIn())
            using (var pacProxy = new PacProxyProgram())
            {
                var proxy = StandIn.Connect();
                var dropped = new ManualResetEvent(false);
                proxy.OnConnectionDropped += () => dropped.Set();
                // Killing the server sends no shutdown message, so both clients notice only when
                // heartbeats stop. This is why the waits are long: up to 200 seconds for the event
                // and 60 seconds for PacProxy to exit.
                standIn.Server.Dispose();
                Assert.True(dropped.WaitOne(200000));
                Assert.True(proxy.ConnectionFaulted);
                Assert.True(pacProxy.Program.Process.WaitForExit(60000));
                Assert.Contains("stopped receiving heart beat", pacProxy.EventLogText());
            }
        }
    }
}
