// Stand-in for SecureBlackbox's SBPDF unit: TElPDFDocument, the PDF document that the Signer (004) and the 007
// wrappers open, sign, change and save. Hands on to iTextSharp.LGPLv2.Core: Open reads the whole stream; Close(true)
// writes the removed fields and then each added or updated signature as an incremental update of the stream, so
// earlier signatures stay valid. Written from the callers; the members only the 007 wrappers reach stay plain.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text.pdf;
using SBDC;

namespace SBPDF
{
    public class TElPDFDocument : IDisposable
    {
        private readonly List<TElPDFSignature> _signatures = new List<TElPDFSignature>();
        private readonly List<TElPDFSignatureInfo> _emptyFields = new List<TElPDFSignatureInfo>();
        private readonly List<string> _removedFields = new List<string>();
        private TElPDFPageInfo[] _pages = new TElPDFPageInfo[0];
        private Stream _stream;

        /// <summary>The document as read, kept so that a signed revision can be written over the same stream.</summary>
        internal byte[] Data { get; private set; }

        // Used by the Signer (004).
        public bool Adobe8Compatibility { get; set; }
        public int SignatureCount => _signatures.Count;
        public int EmptySignatureFieldCount => _emptyFields.Count;
        public int PageInfoCount => _pages.Length;
        public virtual TElPDFPageInfo get_PageInfos(int Index) => _pages[Index];

        // Called by the 007 wrappers (the Signer reaches Open, Close, AddSignature, GetSignatureEntry,
        // GetEmptySignatureField, GetPageInfo, RemoveSignature(int) and RemoveEmptySignatureField(int)).
        public virtual void Open(Stream Stream)
        {
            var buffer = new MemoryStream();
            Stream.Position = 0;
            Stream.CopyTo(buffer);
            _stream = Stream;
            Data = buffer.ToArray();
            using (var reader = new PdfReader(Data))
            {
                _pages = Enumerable.Range(1, reader.NumberOfPages).Select(reader.GetPageSize)
                    .Select(size => new TElPDFPageInfo { Width = (int)size.Width, Height = (int)size.Height }).ToArray();
                _signatures.AddRange(reader.AcroFields.GetSignatureNames().Select(name => new TElPDFSignature(this, reader, name)));
                _emptyFields.AddRange(reader.AcroFields.GetBlankSignatureNames().Select(name => new TElPDFSignatureInfo(name, reader.AcroFields)));
            }
        }

        public virtual void Close(bool Save)
        {
            if (!Save || _stream == null)
                return;
            var data = _removedFields.Count == 0 ? Data : Append(Data, RemoveFields);
            foreach (var signature in _signatures.Where(s => s.Changed))
                data = signature.Write(data);
            if (data != Data)
            {
                _stream.Position = 0;
                _stream.Write(data, 0, data.Length);
                _stream.SetLength(data.Length);
            }
            _stream = null;
        }

        public virtual int AddSignature()
        {
            _signatures.Add(new TElPDFSignature(this));
            return _signatures.Count - 1;
        }

        public virtual int AddSignature(int EmptySignatureField)
        {
            var index = AddSignature();
            _signatures[index].FieldName = _emptyFields[EmptySignatureField].FieldName;
            return index;
        }

        public virtual TElPDFSignature GetSignatureEntry(int Index) => _signatures[Index];
        public virtual TElPDFSignatureInfo GetEmptySignatureField(int Index) => _emptyFields[Index];
        public virtual TElPDFPageInfo GetPageInfo(int Index) => get_PageInfos(Index);

        public virtual void RemoveSignature(int Index)
        {
            _removedFields.Add(_signatures[Index].FieldName);
            _signatures.RemoveAt(Index);
        }

        public virtual void RemoveEmptySignatureField(int Index)
        {
            _removedFields.Add(_emptyFields[Index].FieldName);
            _emptyFields.RemoveAt(Index);
        }

        public virtual int AddAttachedFile() => default;
        public virtual void ClearSignatures() { }
        public virtual void CompleteAsyncOperation(Stream Stream, TElDCAsyncState AsyncState, TElPDFSecurityHandler Handler) { }
        public virtual void Decrypt() { }
        public virtual void Encrypt() { }
        public virtual TElPDFFileAttachment GetAttachedFile(int Index) => default;
        public virtual TElPDFRequirement GetDocumentRequirement(int Index) => default;
        public virtual TElDCAsyncState InitiateAsyncOperation() => default;
        public virtual TElDCAsyncState InitiateAsyncOperation(TSBDCAsyncSignMethod AsyncSignMethod) => default;
        public virtual TElPDFSignature InsertSignature(int Index) => default;
        public virtual void RemoveAttachedFile(int Index) { }
        public virtual void RemoveEmptySignatureField(int Index, short SigRemoveOption) { }
        public virtual void RemoveSignature(int Index, short SigRemoveOption) { }
        public virtual void SignAndEncrypt() { }

        public virtual void Dispose() { }

        /// <summary>Writes what change does to the document as an incremental update.</summary>
        internal static byte[] Append(byte[] pdf, Action<PdfReader, PdfStamper> change)
        {
            using (var reader = new PdfReader(pdf))
            {
                var output = new MemoryStream();
                var stamper = new PdfStamper(reader, output, '\0', true);
                change(reader, stamper);
                stamper.Close();
                return output.ToArray();
            }
        }

        /// <summary>Writes objects that were changed in place again, under their own numbers, in the update.</summary>
        internal static void Rewrite(PdfStamper stamper, params PdfObject[] objects)
        {
            foreach (var reference in objects.OfType<PdfIndirectReference>())
                stamper.Writer.AddToBody(PdfReader.GetPdfObject(reference), reference);
        }

        /// <summary>
        /// iTextSharp removes a field from the form's field list and its widgets from the pages' annotations, and writes
        /// the pages again, but not the form, its field list or an annotation list of their own.
        /// </summary>
        private void RemoveFields(PdfReader reader, PdfStamper stamper)
        {
            var pages = new HashSet<int>();
            foreach (var name in _removedFields)
            {
                pages.UnionWith(stamper.AcroFields.GetFieldItem(name)?.Page ?? new List<int>());
                stamper.AcroFields.RemoveField(name);
            }
            var form = reader.Catalog.Get(PdfName.Acroform);
            Rewrite(stamper, reader.Trailer.Get(PdfName.Root), form, ((PdfDictionary)PdfReader.GetPdfObject(form)).Get(PdfName.Fields));
            Rewrite(stamper, pages.Select(page => reader.GetPageN(page).Get(PdfName.Annots)).ToArray());
        }
    }
}
