/*
 * Exercises the signing services end to end on PDFs built in memory, then reopens the resulting
 * bytes with iTextSharp to check fields, positions, appearances, timestamps and validation. Signed
 * fills a SignatureData with defaults for a plain invisible signature, lets the test override
 * them, and returns the stream the signer wrote into. Chaining calls such as Signed(pdf: await
 * Signed()) therefore gives a document with two signatures in successive revisions. Verified is
 * the common gate: every signature must pass its cryptographic check before a test looks at
 * anything else. The timestamp server is started at most once per process, on first use of
 * TimestampUrl, and StartsAndServicesTests uses it as well.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;
using Ninject;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Tsp;
using SBPDFCore;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using Xunit;
using Document = iTextSharp.text.Document;
using PageSize = iTextSharp.text.PageSize;
using Paragraph = iTextSharp.text.Paragraph;
using Rectangle = System.Drawing.Rectangle;

namespace SOLLATRA.Desktop.Tests
{
    // The Signer's jobs, run through its classes as BindingModule binds them, on PDFs made here with iTextSharp and the
    // test certificate in the store "MY"; each result is read back with iTextSharp's PdfReader and AcroFields.
    public class SignerTests
    {
        /// <summary>
        /// Signed writes these into every signature. The field extractor must report Signer as the
        /// signer's name, and the tamper test searches the signed bytes for Location.
        /// </summary>
        private const string Reason = "Akkoord", Location = "Utrecht", Signer = "Test Ondertekenaar";

        /// <summary>
        /// Resolved only on first use, so every test shares the single kernel that the UI's binding
        /// module holds.
        /// </summary>
        private static readonly Lazy<IKernel> Kernel = new Lazy<IKernel>(() => SOLLATRA.Desktop.UI.BindingModule.CurrentKernel);

        /// <summary>The time-stamping stand-in, started in this process on a free port of 127.0.0.1.</summary>
        internal static readonly Lazy<string> TimestampUrl = new Lazy<string>(() =>
        {
            // Binding port 0 lets the system pick a free port. The listener is stopped at once so
            // the timestamp server can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            TimestampServer.Program.Start(port);
            return "http://127.0.0.1:" + port + "/";
        });

        private static T Get<T>() => Kernel.Value.Get<T>();

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task SignsWithAnImageOnThePageAndAtThePlaceOfPageIdAndShape(bool transparentBackground)
        {
            // Shape is in screen pixels: sizes scale by 66/96 (100 gives 68, truncated), offsets by 72/110, and PDF's y
            // grows upward from the page's foot: 842 - 220*72/110 - 96*66/96 = 632.
            var stream = await Signed(d =>
            {
                d.InvisibleSignature = false;
                d.Image = Png();
                d.ImageTransparentBackground = transparentBackground;
                d.PageId = 1;
                d.Shape = new Rectangle(110, 220, 100, 96);
            });

            var fields = Fields(stream);
            var name = Verified(fields).Single();
            // GetFieldPositions gives page, llx, lly, urx, ury. The page is 2 because PageId
            // counts from zero. urx and ury add the scaled width 68 and height 66 to the corner at
            // 72, 632.
            Assert.Equal(new float[] { 2, 72, 632, 72 + 68, 632 + 66 }, fields.GetFieldPositions(name));
            // The picture itself is the image XObject without /ImageMask. It must carry a /Mask
            // entry exactly when a transparent background was asked for.
            var image = Appearance(fields, name).Single(x => PdfName.Image.Equals(x.Get(PdfName.Subtype)) && x.Get(PdfName.Imagemask) == null);
            Assert.Equal(transparentBackground, image.Get(PdfName.Mask) != null);
        }

        [Theory]
        [InlineData(null, "/Times-Roman")]
        [InlineData("DejaVuSans.ttf", "/Type0")]
        public async Task SignsWithATextStampInItsFontAndColour(string trueTypeFile, string font)
        {
            // FontCreator embeds the font from the user's fonts folder, where a user installs it.
            if (trueTypeFile != null)
            {
                // CreateDirectory does nothing if the folder already exists, and the copy
                // overwrites, so repeated runs succeed. The source is the usual Linux location of
                // the DejaVu fonts.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Fonts));
                File.Copy("/usr/share/fonts/truetype/dejavu/" + trueTypeFile, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), trueTypeFile), true);
            }

            var stream = await Signed(d =>
            {
                d.InvisibleSignature = false;
                d.Shape = new Rectangle(110, 110, 300, 60);
                // With FileName null the test expects the standard font named by
                // FontPostScriptName. With a file, the embedded TrueType face shows up as a /Type0
                // composite font. The colour 255,0,0 must appear as the fill operator "1 0 0 rg",
                // with each component scaled to the range 0 to 1.
                d.TextSignatureProperties = new TextSignatureProperties
                {
                    Text = "Getekend", FontName = "DejaVu Sans", FontPostScriptName = "Times-Roman", FontColor = Color.FromArgb(255, 0, 0), FileName = trueTypeFile,
                };
            });

            var fields = Fields(stream);
            var name = Verified(fields).Single();
            // The layer that has font resources of its own is the one that draws the text, and it
            // must hold exactly one font.
            var layer = Appearance(fields, name).Single(x => x.GetAsDict(PdfName.Resources)?.GetAsDict(PdfName.Font) != null);
            var fonts = layer.GetAsDict(PdfName.Resources).GetAsDict(PdfName.Font);
            var used = (PdfDictionary)PdfReader.GetPdfObject(fonts.Get(fonts.Keys.Single()));
            // A standard font is recognised by /BaseFont, an embedded one by its /Subtype.
            Assert.Equal(font, (trueTypeFile == null ? used.Get(PdfName.Basefont) : used.Get(PdfName.Subtype)).ToString());
            Assert.Contains("1 0 0 rg", Encoding.ASCII.GetString(PdfReader.GetStreamBytes((PrStream)layer)));
        }

        [Fact]
        public async Task SignsInvisibly()
        {
            var fields = Fields(await Signed());

            // An invisible signature still has a widget: it sits on page 1 with a zero-sized
            // rectangle at the origin.
            Assert.Equal(new float[] { 1, 0, 0, 0, 0 }, fields.GetFieldPositions(Verified(fields).Single()));
        }

        [Fact]
        public async Task CertifiesOnceAsTheFirstSignature()
        {
            var stream = await Signed(d => d.SignatureType = SignatureType.Mdp);

            var reader = new PdfReader(stream.ToArray());
            Verified(reader.AcroFields);
            // SignatureType.Mdp makes the signature a certification, at the level that permits
            // form filling and annotations.
            Assert.Equal(PdfSignatureAppearance.CERTIFIED_FORM_FILLING_AND_ANNOTATIONS, reader.GetCertificationLevel());
            // Certifying a document that is already certified must fail with the signer's error
            // about a single MDP signature.
            var error = await Assert.ThrowsAsync<EElPDFError>(() => Signed(d => d.SignatureType = SignatureType.Mdp, stream));
            Assert.StartsWith("There is only one MDP", error.Message);
        }

        [Fact]
        public async Task ASecondSignatureLeavesTheFirstValid()
        {
            var stream = await Signed(pdf: await Signed());

            var fields = Fields(stream);
            var names = Verified(fields);
            // Only the last signature covers the whole file; the first covers just its own
            // revision. Both still verify because the second was appended as an incremental
            // update.
            Assert.Equal(new[] { false, true }, names.Select(fields.SignatureCoversWholeDocument));
        }

        [Fact]
        public async Task SignsIntoAnExistingEmptyField()
        {
            // FieldIndex 0 picks the first blank signature field, so the signature fills
            // Handtekening instead of a new field and no blank field remains.
            var fields = Fields(await Signed(d => d.FieldIndex = 0, Pdf(emptyField: "Handtekening")));

            Assert.Equal("Handtekening", Verified(fields).Single());
            Assert.Empty(fields.GetBlankSignatureNames());
        }

        [Fact]
        public async Task TimestampsTheSignatureAtTheTimestampServer()
        {
            var fields = Fields(await Signed(d => (d.UseTimestamp, d.TimestampServer) = (true, TimestampUrl.Value)));

            // The token's imprint must match this signature's value, and the token must come from
            // the timestamp server that TimestampUrl started.
            var signature = fields.VerifySignature(Verified(fields).Single());
            Assert.True(signature.VerifyTimestampImprint());
            Assert.Equal("CN=Test Tijdstempelserver", signature.TimeStampToken.SignerID.Issuer.ToString());
        }

        [Fact]
        public async Task AddsADocumentTimestampAfterTheSignature()
        {
            // UseTrailTimestamp appends a document timestamp after the signature. The names are
            // then the signature first and the /DocTimeStamp second.
            var stream = await Signed(d => (d.UseTrailTimestamp, d.TimestampServer) = (true, TimestampUrl.Value));

            var fields = Fields(stream);
            var names = fields.GetSignatureNames();
            Assert.True(fields.VerifySignature(names[0]).Verify());
            var stamp = fields.GetSignatureDictionary(names[1]);
            Assert.Equal(("/DocTimeStamp", "/ETSI.RFC3161"), (stamp.Get(PdfName.TYPE).ToString(), stamp.Get(PdfName.Subfilter).ToString()));
            Assert.True(fields.SignatureCoversWholeDocument(names[1]));
            // The /Contents of a document timestamp is a DER CMS SignedData holding an RFC 3161
            // token. GetOriginalBytes gives those bytes as they were before the hex string is read
            // as text.
            var token = new TimeStampToken(new CmsSignedData(ContentInfo.GetInstance(new Asn1InputStream(stamp.GetAsString(PdfName.Contents).GetOriginalBytes()).ReadObject())));
            // ByteRange is [start1, length1, start2, length2], the two pieces of the file on
            // either side of /Contents. For example, [0, 1000, 9194, 300] hashes bytes 0 to 999
            // and bytes 9194 to 9493.
            var range = stamp.GetAsArray(PdfName.Byterange).ArrayList.Select(n => ((PdfNumber)n).IntValue).ToArray();
            var signed = stream.ToArray().Skip(range[0]).Take(range[1]).Concat(stream.ToArray().Skip(range[2]).Take(range[3])).ToArray();
            // The token must hold SHA-256 of exactly those bytes, so it binds the whole file
            // except its own contents.
            Assert.Equal(SHA256.Create().ComputeHash(signed), token.TimeStampInfo.GetMessageImprintDigest());
        }

        [Fact]
        public async Task LongTermValidationAddsTheCertificatesInANewRevision()
        {
            // EnableLongTermValidation appends a revision holding the DSS dictionary. The
            // signature then no longer covers the whole document, yet it still verifies.
            var reader = new PdfReader((await Signed(d => d.EnableLongTermValidation = true)).ToArray());

            var name = Verified(reader.AcroFields).Single();
            Assert.False(reader.AcroFields.SignatureCoversWholeDocument(name));
            var certificates = reader.Catalog.GetAsDict(new PdfName("DSS")).GetAsArray(new PdfName("Certs")).ArrayList;
            // Each /Certs entry is a stream of DER certificate bytes, and one of them must be the
            // signing certificate.
            Assert.Contains(certificates, c => new X509Certificate2(PdfReader.GetStreamBytes((PrStream)PdfReader.GetPdfObject(c))).Thumbprint == TestEnvironment.CertificateThumbprint);
        }

        [Fact]
        public async Task ValidatorTellsAnUntouchedDocumentFromOneChangedAfterSigning()
        {
            var stream = await Signed();

            var untouched = (await Get<IDocumentValidator>().Validate(stream)).Single().Value;
            Assert.Equal(SignatureValidationDegree.Valid, untouched.SignatureValidationDegree);
            Assert.Equal(TestEnvironment.CertificateThumbprint, untouched.Certificate.Thumbprint);
            Assert.Contains("Identiteit ondertekenaar is geldig", Messages(untouched));
            Assert.Contains("Document is niet gewijzigd", Messages(untouched));

            // Appended adds an incremental update after the signature. The validator must report
            // that change even though the signed bytes themselves are intact.
            var changed = await Get<IDocumentValidator>().Validate(Appended(stream));
            Assert.Contains("Het document is gewijzigd", Messages(changed[0]));
        }

        [Fact]
        public async Task ValidatorFindsABasicSignatureInvalidOnceTheDocumentChanged()
        {
            // This signature is of the adbe.x509.rsa_sha1 kind and is made directly with
            // iTextSharp instead of the signer. 8192 bytes are reserved for its /Contents.
            var certificate = SOLLATRA.Desktop.UI.IdentitiesForm.FindIdentity(TestEnvironment.CertificateThumbprint);
            var signed = new MemoryStream();
            // '\0' keeps the PDF version, the null temp file keeps all work in memory, and append
            // true writes the signature as an incremental update.
            var stamper = PdfStamper.CreateSignature(new PdfReader(Pdf().ToArray()), signed, '\0', null, true);
            MakeSignature.SignExternalContainer(stamper.SignatureAppearance, new RsaSha1 { Certificate = certificate }, 8192);

            var untouched = (await Get<IDocumentValidator>().Validate(new MemoryStream(signed.ToArray())))[0];
            // The validator labels such a signature "Basis handtekening" first. After a later
            // change the identity still checks out, but the signature as a whole turns Invalid.
            Assert.Equal((SignatureValidationDegree.Valid, "Basis handtekening"), (untouched.SignatureValidationDegree, Messages(untouched).First()));
            var changed = (await Get<IDocumentValidator>().Validate(Appended(signed)))[0];
            Assert.Contains("Identiteit ondertekenaar is geldig", Messages(changed));
            Assert.Equal(SignatureValidationDegree.Invalid, changed.SignatureValidationDegree);
        }

        /// <summary>A basic (adbe.x509.rsa_sha1) signature: the certificate in /Cert, the RSA-SHA1 signature as an octet string.</summary>
        private sealed class RsaSha1 : IExternalSignatureContainer
        {
            /// <summary>
            /// Must be set before signing. Its private key produces the signature and its raw DER
            /// bytes go into /Cert.
            /// </summary>
            public X509Certificate2 Certificate;

            /// <summary>
            /// These entries lie outside /Contents, so the byte range, and with it the signature,
            /// covers them.
            /// </summary>
            public void ModifySigningDictionary(PdfDictionary signature)
            {
                signature.Put(PdfName.Filter, new PdfName("Adobe.PPKLite"));
                signature.Put(PdfName.Subfilter, new PdfName("adbe.x509.rsa_sha1"));
                signature.Put(PdfName.Cert, new PdfString(Certificate.RawData).SetHexWriting(true));
            }

            /// <summary>
            /// iTextSharp passes in the byte-range bytes. The PKCS#1 v1.5 SHA-1 signature over them
            /// is wrapped in a DER octet string, which must fit in the 8192 reserved bytes.
            /// </summary>
            public byte[] Sign(Stream data) =>
                new DerOctetString(Certificate.GetRSAPrivateKey().SignData(data, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1)).GetEncoded();
        }

        [Fact]
        public async Task ValidatorFindsATamperedSignatureBroken()
        {
            var bytes = (await Signed()).ToArray();
            // ASCII decoding turns each byte into one char, so the index found is also the byte
            // index. Location appears in the signature dictionary as the literal string (Utrecht).
            var at = Encoding.ASCII.GetString(bytes).IndexOf("(" + Location + ")", StringComparison.Ordinal);
            // Changing its first letter alters signed bytes without moving any offset. The byte
            // range still fits, but its digest no longer matches.
            bytes[at + 1] = (byte)'V';
            var tampered = new MemoryStream(bytes);

            Assert.False(Fields(tampered).VerifySignature(Fields(tampered).GetSignatureNames().Single()).Verify());
            var result = (await Get<IDocumentValidator>().Validate(tampered))[0];
            Assert.Equal(SignatureValidationDegree.Invalid, result.SignatureValidationDegree);
            Assert.Contains("De handtekening is beschadigd", Messages(result));
            Assert.Contains("Het document is gewijzigd", Messages(result));
        }

        [Fact]
        public async Task FieldExtractorListsSignedAndEmptyFieldsWithPageAndPlace()
        {
            var stream = await Signed(d => (d.InvisibleSignature, d.Image, d.PageId, d.Shape) = (false, Png(), 1, new Rectangle(110, 220, 100, 96)), Pdf(emptyField: "Leeg"));

            // Both the signature and the blank field Leeg are listed; IsEmpty tells them apart.
            var all = (await Get<IFieldExtractor>().GetAllFields(stream, new CancellationTokenSource())).ToList();
            var signed = all.Single(f => !f.IsEmpty);
            var empty = all.Single(f => f.IsEmpty);
            // PageNumber counts from zero, so PageId 1 gives 1 and the field added on page 1 gives
            // 0. Top equals the lower-left y (632, and 692 for Leeg), not the upper edge.
            // PageHeight is A4's 842.
            Assert.Equal((1, 72, 632, 68, 66, 842, Signer, Reason, true), (signed.PageNumber, signed.Left, signed.Top, signed.Width, signed.Height, signed.PageHeight, signed.SignerName, signed.Reasson, signed.IsVisible));
            Assert.Equal(("Leeg", 0, 300, 692, 100, 50), (empty.FieldName, empty.PageNumber, empty.Left, empty.Top, empty.Width, empty.Height));
        }

        [Fact]
        public async Task InsertsAnEmptyFieldWithItsTopFromThePageTop()
        {
            var stream = Pdf();
            // Unlike the signer's Shape, this rectangle is taken in points without scaling, and
            // index 1 is the second page. Its 100 is measured down from the page top: lly = 842 -
            // 100 - 60 = 682 and ury = 742.
            await Get<IEmptySignatureFieldInserter>().InsertEmptySignatureField(stream, new Rectangle(50, 100, 120, 60), 1);

            var fields = Fields(stream);
            Assert.Equal(new float[] { 2, 50, 842 - 100 - 60, 170, 842 - 100 }, fields.GetFieldPositions(fields.GetBlankSignatureNames().Single()));
        }

        [Fact]
        public async Task FieldRemoverRemovesAnEmptyFieldAndKeepsTheSignature()
        {
            var stream = await Signed(pdf: Pdf(emptyField: "Leeg"));
            // Index 0 counts blank fields only. Removing that field must leave the signature still
            // verifying.
            await Get<IFieldRemover>().RemoveEmptySignature(stream, 0);

            var fields = Fields(stream);
            Assert.Empty(fields.GetBlankSignatureNames());
            Verified(fields).Single();
        }

        [Fact]
        public async Task FieldRemoverRollsASignatureBackToTheRevisionBeforeIt()
        {
            var stream = await Signed(pdf: await Signed());
            var first = Fields(stream).GetSignatureNames()[0];
            // Index 1 is the second signature. Removing it rolls the file back to the revision
            // before it, where the first signature again covers everything.
            await Get<IFieldRemover>().RemoveSignature(stream, 1);

            var fields = Fields(stream);
            Assert.Equal(first, Verified(fields).Single());
            Assert.True(fields.SignatureCoversWholeDocument(first));
        }

        [Fact]
        public async Task SignedVersionExtractorLeavesTheRevisionASignatureSigned()
        {
            var stream = await Signed(pdf: await Signed());
            var first = Fields(stream).GetSignatureNames()[0];
            // Leaves in the stream only the revision that signature 0 signed, so the later
            // signature is gone.
            await new SignedVersionExtractor().GetSignedVersion(0, stream);

            Assert.Equal(first, Verified(Fields(stream)).Single());
            Assert.True(Fields(stream).SignatureCoversWholeDocument(first));
        }

        [Fact]
        public async Task FieldRemoverRemovesAllSignaturesAtIndexZero()
        {
            var stream = await Signed(pdf: await Signed());
            // Index 0 rolls the file back to before the first signature, so no signature remains.
            await Get<IFieldRemover>().RemoveSignature(stream, 0);

            Assert.Empty(Fields(stream).GetSignatureNames());
        }

        [Fact]
        public async Task CountsPagesAndReadsAPageSizeInPoints()
        {
            var stream = Pdf(pages: 3);

            Assert.Equal(3, await Get<IDocumentPageCounter>().GetPageCount(stream, new CancellationTokenSource()));
            // Page indices count from zero here, so 2 reads the third page, the A5 one, at 420 by
            // 595 points.
            var size = await Get<IDocumentDimensionsReader>().ReadDimension(stream, 2);
            Assert.Equal((420, 595), (size.Width, size.Height));
        }

        [Fact]
        public void CertificateFinderFindsTheCertificateByThumbprintOrGivesAnEmptyOne()
        {
            var finder = Get<ICertificateFinder>();
            // A found certificate converts back with the same thumbprint. For the unknown
            // thumbprint, the empty certificate the finder gives converts to null.
            Assert.Equal(TestEnvironment.CertificateThumbprint, finder.GetCertificate(TestEnvironment.CertificateThumbprint).ToX509Certificate2(false).Thumbprint);
            Assert.Null(finder.GetCertificate(new string('0', 40)).ToX509Certificate2(false));
        }

        [Fact]
        public async Task SigningWithAnUnknownThumbprintFailsAndLeavesTheDocument()
        {
            var stream = Pdf();
            var before = stream.ToArray();

            await Assert.ThrowsAsync<EElPDFError>(() => Signed(d => d.ThumbPrint = new string('0', 40), stream));
            // Signing must fail before anything is written, so the bytes equal those taken
            // beforehand.
            Assert.Equal(before, stream.ToArray());
        }

        internal static async Task<MemoryStream> Signed(Action<SignatureData> change = null, MemoryStream pdf = null)
        {
            // The defaults make an invisible plain signature with the test certificate. change
            // runs afterwards, so a test overrides only what it needs.
            var data = new SignatureData
            {
                ThumbPrint = TestEnvironment.CertificateThumbprint, Stream = pdf ?? Pdf(), Reason = Reason, Location = Location, Name = Signer,
                InvisibleSignature = true, PdfConversionType = PdfConversionType.None, SignatureType = SignatureType.Signature,
            };
            change?.Invoke(data);
            await Get<IDocumentSigner>().Sign(data);
            // The result is read back from data.Stream after Sign has written into it.
            return (MemoryStream)data.Stream;
        }

        /// <summary>A4 pages (the third one A5) with a line of text; optionally an empty signature field on page 1.</summary>
        internal static MemoryStream Pdf(int pages = 2, string emptyField = null)
        {
            var output = new MemoryStream();
            // SetPageSize applies to the page that the next NewPage starts, which is why it comes
            // before NewPage for page 3.
            var document = new Document(PageSize.A4);
            PdfWriter.GetInstance(document, output);
            document.Open();
            for (var page = 1; page <= pages; page++)
            {
                if (page == 3)
                    document.SetPageSize(PageSize.A5);
                document.NewPage();
                document.Add(new Paragraph("Pagina " + page));
            }
            document.Close();
            var pdf = output.ToArray();
            if (emptyField != null)
                pdf = Stamped(pdf, stamper => stamper.AddSignature(emptyField, 1, 300, 692, 400, 742), false);
            // The bytes are copied into a growable MemoryStream, because one built over a byte
            // array cannot grow and signing adds bytes.
            var stream = new MemoryStream();
            stream.Write(pdf, 0, pdf.Length);
            return stream;
        }

        private static byte[] Stamped(byte[] pdf, Action<PdfStamper> change, bool append)
        {
            var output = new MemoryStream();
            // '\0' keeps the PDF version. With append true the output is an incremental update,
            // which leaves earlier revisions and their signatures byte for byte intact.
            var stamper = new PdfStamper(new PdfReader(pdf), output, '\0', append);
            change(stamper);
            stamper.Close();
            return output.ToArray();
        }

        /// <summary>The document with a rectangle drawn on page 1 in an incremental update after the signatures.</summary>
        private static MemoryStream Appended(MemoryStream stream) =>
            new MemoryStream(Stamped(stream.ToArray(), stamper => stamper.GetOverContent(1).Rectangle(10, 10, 20, 20), true));

        /// <summary>
        /// Draws a dark blue ellipse on a white 200 by 100 bitmap and returns it as PNG bytes.
        /// </summary>
        internal static byte[] Png()
        {
            using (var bitmap = new Bitmap(200, 100))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var output = new MemoryStream())
            {
                graphics.Clear(Color.White);
                graphics.FillEllipse(Brushes.DarkBlue, 20, 10, 160, 80);
                bitmap.Save(output, ImageFormat.Png);
                return output.ToArray();
            }
        }

        /// <summary>
        /// Reads a copy of the whole buffer, so the stream's position does not matter.
        /// </summary>
        internal static AcroFields Fields(MemoryStream stream) => new PdfReader(stream.ToArray()).AcroFields;

        /// <summary>The signature names, after checking that each signature's CMS matches its byte range.</summary>
        internal static IList<string> Verified(AcroFields fields)
        {
            var names = fields.GetSignatureNames();
            // Verify checks the CMS signature and the digest of the byte range. The field name
            // serves as the failure message.
            Assert.All(names, name => Assert.True(fields.VerifySignature(name).Verify(), name));
            return names;
        }

        /// <summary>The form XObjects and images that the signature widget's normal appearance draws, at any depth.</summary>
        private static IEnumerable<PdfDictionary> Appearance(AcroFields fields, string name)
        {
            // Walks each XObject's /Resources /XObject entries depth first, yielding each object
            // before what it draws. An object without /XObject resources ends the walk there.
            IEnumerable<PdfDictionary> Drawn(PdfDictionary xObject)
            {
                var inner = xObject.GetAsDict(PdfName.Resources)?.GetAsDict(PdfName.Xobject);
                return new[] { xObject }.Concat(inner?.Keys.SelectMany(key => Drawn((PdfDictionary)PdfReader.GetPdfObject(inner.Get(key)))) ?? new PdfDictionary[0]);
            }
            // The walk starts from the normal appearance (/AP /N) of the field's first widget.
            return Drawn((PdfDictionary)PdfReader.GetPdfObject(fields.GetFieldItem(name).GetWidget(0).GetAsDict(PdfName.Ap).Get(PdfName.N)));
        }

        private static IEnumerable<string> Messages(ISignatureValidationInformation result) => result.ValidationMessages.Select(m => m.Message);
    }
}
