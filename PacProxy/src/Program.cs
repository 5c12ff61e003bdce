using System;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Text;

namespace PacProxy
{
    /// <summary>
    /// Starts PacProxy: reads the settings, connects to the access control service and answers
    /// each POST of the HttpListener with the string from PacMan.CallApi.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var settings = ConfigurationManager.AppSettings;
            PacMan pacMan = new PacMan(settings["AuthFile"], settings["ServerHost"], settings["ServerPort"],
                Assembly.GetExecutingAssembly().GetName().Version.ToString(), Convert.ToBoolean(settings["VerboseLog"]));
            pacMan.Connect();

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(settings["ListenPrefix"]);
            listener.Start();
            Console.WriteLine("PacProxy listening on " + settings["ListenPrefix"]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] answer = Encoding.UTF8.GetBytes(pacMan.CallApi(new PostData(context.Request)));
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }
    }
}
