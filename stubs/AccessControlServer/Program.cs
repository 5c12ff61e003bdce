// Stand-in for the access control server. It hosts IApplicationInterface at
// net.tcp://localhost:5150/ApplicationInterface/nosec and answers from the site in site.xml, or in
// the file named on its command line. Its console stands in for the door controllers and the
// operator:
//   fault <errorNumber> <parameters>       SignalFault to every session
//   alarm <alarmPointID> <conditionType>   a new alarm
//   access <keyholderID> <doorID> <eventType>   an access at a door (eventType as in EventTypes)
//   shutdown                               ShutdownEvent to every session, then it stops
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using ApplicationInterfaceMessages;

namespace AccessControlServer
{
    class Program
    {
        static void Main(string[] args)
        {
            string sitePath = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.xml");
            ApplicationInterfaceService.TheSite = Site.Load(sitePath);
            foreach (var door in ApplicationInterfaceService.TheSite.Doors)
                ApplicationInterfaceService.NormalModes[door] = door.Status.eMode;

            var host = new ServiceHost(typeof(ApplicationInterfaceService));
            host.AddServiceEndpoint(typeof(IApplicationInterface), new NetTcpBinding(SecurityMode.None),
                "net.tcp://localhost:5150/ApplicationInterface/nosec");
            host.Description.Behaviors.Add(new FaultWriter());
            host.Open();
            var heartBeat = new Timer(t => ApplicationInterfaceService.ToEverySession(c => c.HeartBeatEvent()), null, 30000, 30000);
            Console.WriteLine("Access control server stand-in ready, site " + sitePath);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    if (words.Length == 0)
                        continue;
                    else if (words[0] == "shutdown")
                        break;
                    else if (words[0] == "fault")
                    {
                        var faultData = new PACFaultData { ErrorNumber = int.Parse(words[1]), Parameters = words.Length > 2 ? words[2] : "", Source = "AccessControlServer" };
                        ApplicationInterfaceService.ToEverySession(c => c.SignalFault(faultData));
                    }
                    else if (words[0] == "alarm")
                        ApplicationInterfaceService.RaiseAlarm(int.Parse(words[1]), int.Parse(words[2]));
                    else if (words[0] == "access")
                    {
                        words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        ApplicationInterfaceService.RecordAccess(int.Parse(words[1]), int.Parse(words[2]), (EventTypes)Enum.Parse(typeof(EventTypes), words[3]));
                    }
                    else
                        Console.WriteLine("Commands: fault <errorNumber> <parameters>, alarm <alarmPointID> <conditionType>, access <keyholderID> <doorID> <eventType>, shutdown");
                }
                catch (Exception e)
                {
                    Console.WriteLine("Refused: " + e.Message);
                }
            }
            if (line == null)
                Thread.Sleep(Timeout.Infinite);

            heartBeat.Dispose();
            ApplicationInterfaceService.ToEverySession(c => c.ShutdownEvent());
            Thread.Sleep(1000);
            host.Abort();
            Console.WriteLine("Stopped");
        }
    }
}
