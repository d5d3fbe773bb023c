// Stand-in for the update server that the update checks read (the DownloadBaseUrl and UpdateBaseUrl app settings):
// <base>/Download/Version.txt answers VERSION and <base>/Download/VERSION/Setup.exe a placeholder installer (text, so
// nothing here runs it), for any base path. Start: UpdateServer.exe PORT VERSION, base http://127.0.0.1:PORT (tests
// may call Start in-process).
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]), args[1]);
            Console.WriteLine("Updateserver met versie " + args[1] + " op http://127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static byte[] Setup(string version) => Encoding.ASCII.GetBytes("Setup " + version + " (stand-in)\n");

        /// <summary>Listens on http://127.0.0.1:port/ until the returned listener is stopped.</summary>
        public static HttpListener Start(int port, string version)
        {
            return Stubs.Listener.Start(port, context =>
            {
                var path = context.Request.Url.AbsolutePath;
                var content = path.EndsWith("/Download/Version.txt") ? Encoding.ASCII.GetBytes(version)
                    : path.EndsWith("/Download/" + version + "/Setup.exe") ? Setup(version) : null;
                if (content == null)
                    context.Response.StatusCode = 404;
                else
                {
                    context.Response.ContentLength64 = content.Length;
                    context.Response.OutputStream.Write(content, 0, content.Length);
                }
            });
        }
    }
}
