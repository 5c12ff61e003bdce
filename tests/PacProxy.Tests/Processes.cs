/*
 * Starts the programs the tests drive and reads what they report. Paths finds the repository root
 * by climbing from the test binaries to the folder holding PacProxy.slnx, then builds paths to the
 * built executables under it. Started runs an executable under mono, gathers its output lines into
 * a lock-guarded buffer and blocks until a ready line appears. StandIn and PacProxyProgram wrap it
 * for the access control server and for PacProxy. PacProxyProgram posts form fields to PacProxy on
 * localhost port 8080 and reads the event log files PacProxy writes into a folder of its own.
 * Tests in the assembly run one at a time because these programs use fixed port numbers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using ApplicationInterfaceProxy;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PacProxy.Tests
{
    /// <summary>The stand-in server and PacProxy run as the README starts them, from the repository root.</summary>
    static class Paths
    {
        /// <summary>
        /// Static initializers run in textual order, so Root is set before AuthFile, which depends
        /// on it, is built.
        /// </summary>
        public static readonly string Root = FindRoot();
        public static readonly string AuthFile = Path.Combine(Root, "stubs/AccessControlServer/authorization.xml");

        static string FindRoot()
        {
            // Starts at the test assembly's output folder and moves up one parent per loop until a
            // folder holding PacProxy.slnx is reached.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "PacProxy.slnx")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public static string Exe(string project, string name)
        {
            // The build configuration is taken from the test binaries' own path. For example, a
            // base directory of …/bin/Release/net48/ selects Release, and any path without
            // "/Release/" selects Debug.
            string config = AppDomain.CurrentDomain.BaseDirectory.Contains("/Release/") ? "Release" : "Debug";
            // For example, Exe("PacProxy", "PacProxy.exe") from a Debug test build gives
            // Root/PacProxy/bin/Debug/net48/PacProxy.exe.
            return Path.Combine(Root, project, "bin", config, "net48", name);
        }
    }

    /// <summary>A started program whose console lines are kept, and whose standard input can be written.</summary>
    class Started : IDisposable
    {
        public readonly Process Process;
        /// <summary>
        /// The output event thread writes here and test threads read here, so both sides lock on
        /// this writer.
        /// </summary>
        readonly StringWriter m_Output = new StringWriter();

        public Started(string exe, string workingDirectory, string readyLine, string eventLogFolder = null)
        {
            // The quotes keep an executable path that contains spaces as a single mono argument.
            // UseShellExecute must be false for the redirections to work.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                WorkingDirectory = workingDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            // Under Mono this variable sends the program's event log entries to files in the given
            // folder, which EventLogText later reads.
            if (eventLogFolder != null)
                info.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + eventLogFolder;
            Process = Process.Start(info);
            // The handler is attached before BeginOutputReadLine starts the asynchronous reads, so
            // the first lines, including the ready line, reach m_Output.
            Process.OutputDataReceived += (s, e) => { lock (m_Output) m_Output.WriteLine(e.Data); };
            Process.BeginOutputReadLine();
            // The constructor does not return until readyLine has been printed. If it is not
            // printed within 30 seconds, the assertion throws out of the constructor.
            WaitFor(readyLine, 30);
        }

        public string Output
        {
            get { lock (m_Output) return m_Output.ToString(); }
        }

        public void WaitFor(string text, int seconds)
        {
            // Polls every 100 ms for seconds × 10 rounds, so WaitFor(text, 5) checks up to 50
            // times and stops early on a match. A match anywhere in the output counts, including
            // text printed before the call.
            for (int i = 0; i < seconds * 10 && !Output.Contains(text); i++)
                Thread.Sleep(100);
            // This final check turns a timeout into a test failure that reports the collected
            // output.
            Assert.Contains(text, Output);
        }

        public void Send(string line)
        {
            Process.StandardInput.WriteLine(line);
            Process.StandardInput.Flush();
        }

        public void Dispose()
        {
            // A process that has already exited, for example after a Restart action, is only
            // waited for. WaitForExit makes the caller continue only after the program has gone.
            if (!Process.HasExited)
                Process.Kill();
            Process.WaitForExit();
        }
    }

    /// <summary>A fresh stand-in server for each test class.</summary>
    public class StandIn : IDisposable
    {
        /// <summary>
        /// The server is started in the repository root, and construction blocks until it prints
        /// "ready".
        /// </summary>
        internal readonly Started Server = new Started(Paths.Exe("stubs/AccessControlServer", "AccessControlServer.exe"), Paths.Root, "ready");

        /// <summary>
        /// Builds a direct net.tcp session to the server on localhost port 5150 without security
        /// and signs it in. The caller must Disconnect it.
        /// </summary>
        public static EKAServiceProxy Connect(string authFile = null)
        {
            var proxy = new EKAServiceProxy("localhost", "AddressBook", "", false, 5150, true,
                AIMBinding.NetTcpBinding, SecurityMode.None, MessageProtectionLevel.None);
            proxy.ConnectToEKA(authFile ?? Paths.AuthFile);
            return proxy;
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    /// <summary>PacProxy started as the README starts it, with its event log in a folder of its own.</summary>
    class PacProxyProgram : IDisposable
    {
        /// <summary>
        /// Each instance gets its own folder name, because GUID format "N" gives 32 hex digits with
        /// no hyphens. Log entries from earlier runs are therefore never read.
        /// </summary>
        public readonly string EventLog = Path.Combine(Path.GetTempPath(), "pacproxy-log-" + Guid.NewGuid().ToString("N"));
        public readonly Started Program;
        /// <summary>
        /// Field initializers run before the constructor body, so Token is ready before PacProxy
        /// starts. Post uses it by default, and the tests rely on PacProxy accepting it.
        /// </summary>
        public readonly string Token = new PacMan(null, null, null, null, false).getToken();

        public PacProxyProgram(string workingDirectory = null)
        {
            // Passing another working directory lets a test give PacProxy its own
            // stubs/AccessControlServer/authorization.xml.
            Program = new Started(Paths.Exe("PacProxy", "PacProxy.exe"), workingDirectory ?? Paths.Root, "listening", EventLog);
        }

        /// <summary>Posts token=…&amp;action=… and the fields as they are given.</summary>
        public string Post(string action, string fields = "", string token = null)
        {
            // For example, Post("GetAreas", "iOrgUnitID=1") sends
            // "token=<Token>&action=GetAreas&iOrgUnitID=1". Empty fields add no trailing "&".
            // Fields are sent as given, so callers must encode them themselves. An error HTTP
            // status or a dropped connection surfaces as a WebException.
            using (var client = new WebClient())
                return client.UploadString("http://localhost:8080/", "token=" + (token ?? Token) + "&action=" + action + (fields == "" ? "" : "&" + fields));
        }

        public string EventLogText()
        {
            // Joins every file at any depth under the folder. If PacProxy has not created the
            // folder yet, the result is "".
            string text = "";
            if (Directory.Exists(EventLog))
                foreach (var file in Directory.GetFiles(EventLog, "*", SearchOption.AllDirectories))
                    text += File.ReadAllText(file);
            return text;
        }

        /// <summary>Waits until the event log holds the text; entries from callbacks are written after them.</summary>
        public void WaitForLog(string text)
        {
            // Retries up to 100 times at 100 ms intervals, about ten seconds in all.
            for (int i = 0; i < 100 && !EventLogText().Contains(text); i++)
                Thread.Sleep(100);
            Assert.Contains(text, EventLogText());
        }

        public void Dispose()
        {
            Program.Dispose();
        }
    }
}
