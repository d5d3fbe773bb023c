// Stand-in for Aspose.Pdf's Document: reads the PDF with iTextSharp.LGPLv2.Core, keeps the information dictionary and
// the XMP metadata in step, and saves back to its source: as an incremental update when only those changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.util;
using Aspose.Pdf.InteractiveFeatures.Forms;
using iTextSharp.text.pdf;

namespace Aspose.Pdf
{
    public sealed partial class Document : IDisposable
    {
        // Document information entry and the XMP property that mirrors it.
        private static readonly (string Info, string Xmp)[] Mirrored =
        {
            ("Title", "dc:title"), ("Author", "dc:creator"), ("Subject", "dc:description"), ("Keywords", "pdf:Keywords"),
            ("Creator", "xmp:CreatorTool"), ("Producer", "pdf:Producer"), ("CreationDate", "xmp:CreateDate"), ("ModDate", "xmp:ModifyDate")
        };

        private readonly Stream _stream;
        internal readonly byte[] Bytes;
        internal readonly PdfReader Reader;

        // Set by changes outside the information dictionary and the XMP, which need the whole file written anew.
        internal bool Rewrite;

        public Document(Stream stream) : this(ReadAll(stream), (stream as FileStream)?.Name) => _stream = stream;

        public Document(string path) : this(File.ReadAllBytes(path), path)
        {
        }

        private Document(byte[] bytes, string fileName)
        {
            Bytes = bytes;
            FileName = fileName;
            Reader = new PdfReader(bytes);
            Info = new DocumentInfo(Reader.Info);
            Metadata = new Metadata(Reader.Metadata);
            Pages = new PageCollection(this);
            Form = new Form(this);
        }

        public string FileName { get; }

        public string Version => "1." + Reader.PdfVersion;

        public DocumentInfo Info { get; }

        public Metadata Metadata { get; }

        public PageCollection Pages { get; }

        public Form Form { get; }

        public void Save()
        {
            MirrorInfo();
            // iTextSharp writes its producer and the time into the information and replaces these two with them in
            // the XMP; it cannot add them there.
            Metadata["pdf:Producer"] = Metadata["xmp:ModifyDate"] = new XmpValue("");
            var output = new MemoryStream();
            var stamper = new PdfStamper(Reader, output, '\0', !Rewrite && !Reader.IsRebuilt());
            stamper.MoreInfo = Info.Changes();
            stamper.XmpMetadata = Metadata.ToXmp();
            stamper.Close();
            var bytes = output.ToArray();
            if (_stream == null)
            {
                File.WriteAllBytes(FileName, bytes);
                return;
            }

            _stream.Position = 0;
            _stream.Write(bytes, 0, bytes.Length);
            _stream.SetLength(bytes.Length);
        }

        public void Dispose() => Reader.Close();

        private void MirrorInfo()
        {
            foreach (var (info, xmp) in Mirrored)
                if (Info.TryGetValue(info, out var value) && !string.IsNullOrEmpty(value))
                    Metadata[xmp] = new XmpValue(Mirror(info, value));
                else if (value == "")
                    Metadata.Remove(xmp);
        }

        private static string Mirror(string info, string value) => info.EndsWith("Date") ? PdfDate.GetW3CDate(value) : value;

        private static byte[] ReadAll(Stream stream)
        {
            var copy = new MemoryStream();
            stream.Position = 0;
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }

    public sealed class DocumentInfo : Dictionary<string, string>
    {
        private readonly Dictionary<string, string> _read;

        internal DocumentInfo(IDictionary<string, string> info) : base(info) => _read = new Dictionary<string, string>(info);

        public string Title => Get("Title");

        public string Author => Get("Author");

        public string Subject => Get("Subject");

        public string Keywords => Get("Keywords");

        public string Producer => Get("Producer");

        public DateTime CreationDate => ContainsKey("CreationDate") ? PdfDate.Decode(this["CreationDate"]) : DateTime.MinValue;

        public DateTime ModDate => ContainsKey("ModDate") ? PdfDate.Decode(this["ModDate"]) : DateTime.MinValue;

        private string Get(string key) => TryGetValue(key, out var value) ? value : null;

        // Only the entries changed since reading, so that names and dates the stand-in did not touch keep their type.
        internal NullValueDictionary<string, string> Changes()
        {
            var changes = new NullValueDictionary<string, string>();
            foreach (var key in _read.Keys.Union(Keys))
                if (Get(key) != (_read.TryGetValue(key, out var read) ? read : null))
                    changes[key] = Get(key);
            return changes;
        }
    }
}
