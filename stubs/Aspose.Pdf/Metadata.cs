// Stand-in for Aspose.Pdf's Metadata and XmpValue: the XMP packet as "prefix:name" properties, read and written with
// System.Xml.Linq. A property read and not changed is written back as it was; a new one gets the XMP container its
// Dublin Core name needs (Alt, Seq or Bag).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Aspose.Pdf
{
    public sealed class Metadata : Dictionary<string, XmpValue>
    {
        private static readonly XNamespace Rdf = "http://www.w3.org/1999/02/22-rdf-syntax-ns#";
        private static readonly XNamespace Meta = "adobe:ns:meta/";

        private static readonly Dictionary<string, string> Containers = new Dictionary<string, string>
        {
            ["dc:title"] = "Alt", ["dc:description"] = "Alt", ["dc:rights"] = "Alt", ["dc:creator"] = "Seq",
            ["dc:contributor"] = "Bag", ["dc:publisher"] = "Bag", ["dc:language"] = "Bag", ["dc:subject"] = "Bag"
        };

        private readonly Dictionary<string, string> _namespaces = new Dictionary<string, string>
        {
            ["dc"] = "http://purl.org/dc/elements/1.1/", ["xmp"] = "http://ns.adobe.com/xap/1.0/",
            ["pdf"] = "http://ns.adobe.com/pdf/1.3/", ["pdfaid"] = "http://www.aiim.org/pdfa/ns/id/"
        };

        internal Metadata(byte[] xmp)
        {
            try
            {
                foreach (var description in XDocument.Parse(Encoding.UTF8.GetString(xmp).Trim('\uFEFF', '\0')).Descendants(Rdf + "Description"))
                {
                    foreach (var attribute in description.Attributes()
                                 .Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace != Rdf && a.Name.Namespace != XNamespace.None))
                        Read(description, attribute.Name, attribute.Value, null);
                    foreach (var element in description.Elements())
                        Read(description, element.Name, (element.Descendants(Rdf + "li").FirstOrDefault() ?? element).Value, element);
                }
            }
            catch (Exception exception) when (exception is XmlException || exception is ArgumentNullException)
            {
                // No XMP, or none that can be read: the document opens with empty metadata, as a plain PDF would.
            }
        }

        public void RegisterNamespaceUri(string prefix, string namespaceUri) => _namespaces[prefix] = namespaceUri;

        public string GetNamespaceUriByPrefix(string prefix) => _namespaces.TryGetValue(prefix, out var uri) ? uri : null;

        private void Read(XElement scope, XName name, string value, XElement element)
        {
            var prefix = scope.GetPrefixOfNamespace(name.Namespace) ?? "ns" + _namespaces.Count;
            _namespaces[prefix] = name.NamespaceName;
            this[prefix + ":" + name.LocalName] = new XmpValue(value) { Element = element };
        }

        internal byte[] ToXmp()
        {
            var description = new XElement(Rdf + "Description", new XAttribute(Rdf + "about", ""),
                _namespaces.Select(n => new XAttribute(XNamespace.Xmlns + n.Key, n.Value)),
                this.Select(p => p.Value.Element != null ? new XElement(p.Value.Element) : Property(p.Key, p.Value.ToString())));
            var packet = new XDocument(
                new XProcessingInstruction("xpacket", "begin=\"\uFEFF\" id=\"W5M0MpCehiHzreSzNTczkc9d\""),
                new XElement(Meta + "xmpmeta", new XAttribute(XNamespace.Xmlns + "x", Meta),
                    new XElement(Rdf + "RDF", new XAttribute(XNamespace.Xmlns + "rdf", Rdf), description)),
                new XProcessingInstruction("xpacket", "end=\"w\""));
            var output = new MemoryStream();
            using (var writer = XmlWriter.Create(output, new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false), Indent = true }))
                packet.Save(writer);
            return output.ToArray();
        }

        private XElement Property(string key, string value)
        {
            var name = XName.Get(key.Substring(key.IndexOf(':') + 1), _namespaces[key.Substring(0, key.IndexOf(':'))]);
            if (!Containers.TryGetValue(key, out var container))
                return new XElement(name, value);
            var item = new XElement(Rdf + "li", value);
            if (container == "Alt")
                item.Add(new XAttribute(XNamespace.Xml + "lang", "x-default"));
            return new XElement(name, new XElement(Rdf + container, item));
        }
    }

    public sealed class XmpValue
    {
        private readonly string _value;

        // The element read from the document, written back unchanged while the property keeps this value.
        internal XElement Element;

        public XmpValue(string value) => _value = value;

        public override string ToString() => _value;
    }
}
