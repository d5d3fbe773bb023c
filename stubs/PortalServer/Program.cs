// Stand-in for the portal's PdfDocumentService (<realm>/DigitalServices/Exchange/PdfDocumentService.svc), the SOAP 1.1
// service that 003's PdfDocumentServiceClient calls over basicHttpBinding with HTTP basic credentials (user name and
// session token). The operation comes from the SOAPAction header, the document id and token from the message headers
// (urn:zalmevel:ws:messageheaders):
// - GetDocument answers FOLDER/<DocumentId>.pdf;
// - SessionHeartBeat answers a new token, and refuses a token that is not the last one it gave for the MessageId;
// - SendDocument keeps the document it receives as FOLDER/received/<DocumentId>.pdf.
// Each call is written to the log; anything else, or a missing document, is answered with a SOAP fault. Replies are
// named after the request's body element, because Mono's client names a task-based call (SendDocumentAsync) by its
// method. Start: PortalServer.exe PORT FOLDER, realm http://127.0.0.1:PORT (tests may call Start in-process).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace PortalServer
{
    public static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Headers = "urn:zalmevel:ws:messageheaders";
        private static readonly XNamespace Service = "http://tempuri.org/";

        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]), args[1], Console.Out);
            Console.WriteLine("Portaal op http://127.0.0.1:" + args[0] + " met de documenten in " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on http://127.0.0.1:port/ until the returned listener is stopped.</summary>
        public static HttpListener Start(int port, string folder, TextWriter log)
        {
            var tokens = new Dictionary<string, string>();
            return Stubs.Listener.Start(port, context =>
            {
                var response = context.Response;
                if (context.Request.Headers["Authorization"] == null)
                {
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"PdfDocumentService\"");
                    return;
                }

                XElement reply;
                try
                {
                    var envelope = XDocument.Load(context.Request.InputStream).Root;
                    Func<string, string> header = key => (string)envelope.Element(Soap + "Header")?.Element(Headers + key);
                    var request = envelope.Element(Soap + "Body").Elements().First();
                    var operation = context.Request.Headers["SOAPAction"].Trim('"').Split('/').Last();
                    object result = null;
                    lock (log)
                        log.WriteLine(operation + " DocumentId=" + header("DocumentId") + " MessageId=" + header("MessageId") + " Token=" + header("Token"));
                    if (operation == "GetDocument")
                        result = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(folder, int.Parse(header("DocumentId")) + ".pdf")));
                    else if (operation == "SessionHeartBeat")
                        lock (tokens)
                        {
                            if (tokens.TryGetValue(header("MessageId"), out var last) && last != header("Token"))
                                throw new InvalidOperationException("Onbekend token " + header("Token"));
                            result = tokens[header("MessageId")] = Guid.NewGuid().ToString("N");
                        }
                    else if (operation == "SendDocument")
                    {
                        Directory.CreateDirectory(Path.Combine(folder, "received"));
                        File.WriteAllBytes(Path.Combine(folder, "received", int.Parse(header("DocumentId")) + ".pdf"), Convert.FromBase64String(request.Value));
                    }
                    else
                        throw new InvalidOperationException("Onbekende operatie " + operation);
                    var name = request.Name.LocalName;
                    reply = new XElement(Service + (name + "Response"), result == null ? null : new XElement(Service + (name + "Result"), result));
                }
                catch (Exception e)
                {
                    lock (log)
                        log.WriteLine("Fout: " + e.Message);
                    response.StatusCode = 500;
                    reply = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", e.Message));
                }

                var bytes = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", reply)).ToString(SaveOptions.DisableFormatting));
                response.ContentType = "text/xml; charset=utf-8";
                response.OutputStream.Write(bytes, 0, bytes.Length);
            });
        }
    }
}
