// The HTTP loop that the server stand-ins (TimestampServer, PortalServer, LicenseServer, UpdateServer) share; each
// links this file into its own program.
using System;
using System.Net;
using System.Threading;

namespace Stubs
{
    internal static class Listener
    {
        /// <summary>Listens on http://127.0.0.1:port/ and answers each request, until the returned listener is stopped.</summary>
        public static HttpListener Start(int port, Action<HttpListenerContext> answer)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch { return; }
                    answer(context);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
