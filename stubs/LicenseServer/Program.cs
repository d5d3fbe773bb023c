// Stand-in for the licence service (LicenseService.svc at the BrandLicenseService app setting), the SOAP 1.1 service
// whose ValidateLicense(hash, usageType) LicenseActivator asks. It refuses every licence: ValidateLicense answers false,
// and each question is written to the log. The reply is named after the request's body element, as Mono's client
// expects of a task-based call. Start: LicenseServer.exe PORT, service at http://127.0.0.1:PORT/ (any path; tests may
// call Start in-process).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace LicenseServer
{
    public static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]), Console.Out);
            Console.WriteLine("Licentieservice (weigert alles) op http://127.0.0.1:" + args[0] + "/LicenseService/LicenseService.svc");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on http://127.0.0.1:port/ until the returned listener is stopped.</summary>
        public static HttpListener Start(int port, TextWriter log)
        {
            return Stubs.Listener.Start(port, context =>
            {
                try
                {
                    var request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    lock (log)
                        log.WriteLine(request.Name.LocalName + " " + string.Join(" ", request.Elements().Select(e => e.Value)) + ": false");
                    var reply = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body",
                        new XElement(request.Name + "Response", new XElement(request.Name + "Result", false))));
                    var bytes = Encoding.UTF8.GetBytes(reply.ToString(SaveOptions.DisableFormatting));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception e)
                {
                    lock (log)
                        log.WriteLine("Fout: " + e.Message);
                    context.Response.StatusCode = 400;
                }
            });
        }
    }
}
