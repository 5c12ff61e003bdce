/*
 * Checks PacProxy's sign-in at start-up and how its HTTP gate answers a wrong token, missing
 * fields and an unknown action. Each test starts its own PacProxy against the class's shared
 * StandIn server.
 */
using System.IO;
using Xunit;

namespace PacProxy.Tests
{
    /// <summary>The start, sign-in, and the request gate, over HTTP.</summary>
    public class StartAndGateTests : IClassFixture<StandIn>
    {
        [Fact]
        public void SignsInWithTheAuthorizationFileAndServesTheSite()
        {
            using (var pacProxy = new PacProxyProgram())
            {
                Assert.Contains("\"strName\":\"Head office\"", pacProxy.Post("GetOrgUnits"));
                Assert.Contains("Using auth file", pacProxy.EventLogText());
            }
        }

        [Fact]
        public void ARefusedSignInIsLoggedAndRequestsAreStillAnswered()
        {
            // PacProxy runs from a temporary folder that holds its own authorization.xml at the
            // same relative path. The server refuses that sign-in, but PacProxy still answers
            // requests that need no session.
            string folder = Path.Combine(Path.GetTempPath(), "pacproxy-wrong-auth");
            Directory.CreateDirectory(Path.Combine(folder, "stubs/AccessControlServer"));
            File.WriteAllText(Path.Combine(folder, "stubs/AccessControlServer/authorization.xml"),
                "<OEMSystem><Authorization Identity=\"UGFjUHJveHk=\" Key=\"d3Jvbmc=\" /></OEMSystem>");
            using (var pacProxy = new PacProxyProgram(folder))
            {
                Assert.Equal("1.0.0.0", pacProxy.Post("GetPacProxyVersion"));
                Assert.Equal("ERROR: Wrong or missing.", pacProxy.Post("GetOrgUnits"));
                Assert.Contains("Authorization failed!", pacProxy.EventLogText());
            }
            // A PacMan given "no port" as its third argument returns false from Connect instead of
            // throwing.
            Assert.False(new PacMan(Paths.AuthFile, "localhost", "no port", "1.0.0.0", false).Connect());
        }

        [Fact]
        public void TheGateRefusesAWrongTokenAMissingFieldAndAnUnknownAction()
        {
            using (var pacProxy = new PacProxyProgram())
            {
                // A token that differs at all, including one with an extra prefix, is refused even
                // for GetPacProxyVersion, and the refusal is logged. Missing fields and unknown
                // actions get their own replies, and the gate keeps serving afterwards.
                Assert.Equal("ERROR: Invalid token", pacProxy.Post("GetOrgUnits", "", "0123"));
                Assert.Equal("ERROR: Invalid token", pacProxy.Post("GetPacProxyVersion", "", "x" + pacProxy.Token));
                Assert.Contains("Connection authentication failed", pacProxy.EventLogText());
                Assert.Equal("ERROR: Wrong or missing.", pacProxy.Post("GetAreas"));
                Assert.Equal("ERROR: Unknown action", pacProxy.Post("OpenAllDoors"));
                Assert.Equal("1.0.0.0", pacProxy.Post("GetPacProxyVersion"));
            }
        }
    }
}
