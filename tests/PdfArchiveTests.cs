/*
 * Tests the PDF archive converter, the metadata extractor, page rendering, XFA form handling and
 * the document signer against small PDFs built in memory. Pdf draws each test document with
 * iTextSharp and Stamp rewrites one through a PdfStamper callback. Both return a fresh stream at
 * position 0, so the code under test can read and rewrite it. Convert, Validate and SaveMetadata
 * work on the stream they are given, so several tests chain calls on one stream and check the
 * state each call leaves. Signed runs the whole signing path through the dependency container and
 * checks the signature before returning the stream.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Aspose.Pdf.Devices;
using Aspose.Pdf.Facades;
using Aspose.Pdf.InteractiveFeatures.Forms;
using iTextSharp.text.pdf;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using Xunit;

namespace SOLLATRA.Desktop.Tests
{
    public class PdfArchiveTests
    {
        /// <summary>
        /// One converter serves every test method; xUnit creates a new class instance per test, so
        /// no state carries over between tests.
        /// </summary>
        private readonly PdfArchiveConverter _converter = new PdfArchiveConverter();

        /// <summary>
        /// One 200 x 100 point page with a black rectangle over its middle and, if given, a line in Helvetica, a font
        /// that is not embedded.
        /// </summary>
        private static MemoryStream Pdf(string text = null)
        {
            var output = new MemoryStream();
            // At 72 points per inch the 200 by 100 point page renders at 400 by 200 pixels at 144
            // dpi and measures about 71 by 35 mm.
            var document = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(200, 100));
            var writer = PdfWriter.GetInstance(document, output);
            document.Open();
            // The rectangle spans x 50 to 150 and y 25 to 75, so the page centre is black and
            // white margins surround it.
            writer.DirectContent.Rectangle(50, 25, 100, 50);
            writer.DirectContent.Fill();
            if (text != null)
            {
                writer.DirectContent.BeginText();
                // BaseFont.CreateFont with no arguments gives Helvetica, which iTextSharp does not
                // embed, so Validate has an unembedded font to report.
                writer.DirectContent.SetFontAndSize(BaseFont.CreateFont(), 10);
                writer.DirectContent.ShowText(text);
                writer.DirectContent.EndText();
            }

            document.Close();
            // document.Close also closes output; ToArray can still read a closed MemoryStream, and
            // Writable turns the bytes into an open stream.
            return Writable(output.ToArray());
        }

        private static MemoryStream Stamp(MemoryStream stream, Action<PdfReader, PdfStamper> change)
        {
            // The reader works on a byte copy, so the stream passed in stays untouched and the
            // change lands only in the returned stream.
            var reader = new PdfReader(stream.ToArray());
            var output = new MemoryStream();
            var stamper = new PdfStamper(reader, output);
            change(reader, stamper);
            // Close writes the stamped document to output, so change must finish all its edits
            // before this line.
            stamper.Close();
            return Writable(output.ToArray());
        }

        /// <summary>
        /// A MemoryStream built over a byte array cannot grow; writing the bytes into an empty
        /// stream lets Convert and SaveMetadata enlarge it, and rewinding puts readers at the
        /// start.
        /// </summary>
        private static MemoryStream Writable(byte[] bytes)
        {
            var stream = new MemoryStream();
            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;
            return stream;
        }

        [Fact]
        public void ConvertedDocumentsReadBackAsTheirTypeAndClearToNone()
        {
            using (var stream = Pdf())
            {
                // Kept to show that converting to None changes no byte of an unconverted document.
                var plain = stream.ToArray();
                Assert.Equal(PdfConversionType.None, _converter.GetFormat(stream));
                _converter.Convert(stream, PdfConversionType.None);
                Assert.Equal(plain, stream.ToArray());
            }

            // Every type except None runs on its own fresh document.
            foreach (var type in Enum.GetValues(typeof(PdfConversionType)).Cast<PdfConversionType>().Where(type => type != PdfConversionType.None))
                using (var stream = Pdf())
                {
                    _converter.Convert(stream, type);
                    // Position is read after GetFormat, so the pair checks that the conversion and
                    // the read together leave the stream at 0.
                    Assert.Equal((type, 0L), (_converter.GetFormat(stream), stream.Position));
                    // Clearing the conformance marking makes a converted document read as None
                    // again.
                    _converter.ClearConformance(stream);
                    Assert.Equal(PdfConversionType.None, _converter.GetFormat(stream));
                }
        }

        [Fact]
        public void ValidateReportsConvertedDocumentsValidAndOthersWithTheirProblems()
        {
            using (var stream = Pdf())
            {
                // A position in the middle shows that Validate restores the caller's position
                // rather than leaving it at the start or the end.
                stream.Position = 5;
                var plain = _converter.Validate(stream);
                Assert.Equal(5, stream.Position);
                Assert.False(plain.IsValid);
                // With no conformance marked, the report still names PDF_A_2B and the missing
                // output intent.
                Assert.Contains("not marked as PDF_A_2B", plain.Report);
                Assert.Contains("no GTS_PDFA1 output intent", plain.Report);
                // The types are applied one after another to the same stream, so each conversion
                // starts from a document already converted to the previous type and must still
                // validate.
                foreach (var type in new[] { PdfConversionType.PdfA2B, PdfConversionType.PdfA1B, PdfConversionType.PdfX1A, PdfConversionType.PdfX3 })
                {
                    _converter.Convert(stream, type);
                    var converted = _converter.Validate(stream);
                    Assert.True(converted.IsValid, converted.Report);
                    Assert.Contains("conforms to", converted.Report);
                }

                // The information dictionary changed behind the XMP's back.
                _converter.Convert(stream, PdfConversionType.PdfA2B);
                // Stamp works on a copy, so stream itself stays PDF/A-2b for the steps that
                // follow.
                var retitled = _converter.Validate(Stamp(stream, (reader, stamper) =>
                    stamper.MoreInfo = new System.util.NullValueDictionary<string, string> { ["Title"] = "Anders" }));
                // The report is compared whole, so this mismatch must be the only problem found.
                Assert.Equal((false, "The document information Title and the XMP property dc:title differ."), (retitled.IsValid, retitled.Report));
                // PDF/A-1a needs structure tags, and the drawn page has none, so conversion alone
                // does not make it valid.
                _converter.Convert(stream, PdfConversionType.PdfA1A);
                Assert.Contains("needs a tagged document", _converter.Validate(stream).Report);
            }

            using (var stream = Pdf("Hallo"))
            {
                _converter.Convert(stream, PdfConversionType.PdfA2B);
                // The exact report shows that the font is the only problem and that converting
                // does not embed it.
                Assert.Equal("Fonts are not embedded: Helvetica.", _converter.Validate(stream).Report);
            }
        }

        [Fact]
        public void SavedMetadataReadBackWithCustomFields()
        {
            var extractor = new PdfMetadataExtractor();
            const string dossier = "http://example.org/dossier/";
            using (var stream = Pdf())
            {
                var plain = stream.ToArray();
                // Three custom fields: one in the Dublin Core namespace, one with a prefix in
                // another namespace, and one whose name has no prefix.
                extractor.SaveMetadata(new Metadata
                {
                    Title = "Jaarverslag", Author = "Jan de Vries", Subject = "Financiën", Keywords = "jaar, verslag",
                    Custom = new List<MetadataField>
                    {
                        new MetadataField { Namespace = "http://purl.org/dc/elements/1.1/", Name = "dc:publisher", Value = "Gemeente" },
                        new MetadataField { Namespace = dossier, Name = "dossier:Kenmerk", Value = "2024-17" },
                        new MetadataField { Namespace = dossier, Name = "Zaak", Value = "zonder prefix" }
                    }
                }, stream);
                // The old bytes remain as a prefix, so the metadata is appended as an incremental
                // update instead of rewriting the document.
                Assert.Equal(plain, stream.ToArray().Take(plain.Length));

                var metadata = extractor.GetMetadata(stream);
                Assert.Equal(("Jaarverslag", "Jan de Vries", "Financiën", "jaar, verslag"),
                    (metadata.Title, metadata.Author, metadata.Subject, metadata.Keywords));
                // Only two fields come back because the unprefixed name is not read back; sorting
                // makes the check independent of the order GetMetadata returns.
                Assert.Equal(new[] { dossier + " dossier:Kenmerk 2024-17", "http://purl.org/dc/elements/1.1/ dc:publisher Gemeente" },
                    metadata.Custom.Select(field => $"{field.Namespace} {field.Name} {field.Value}").OrderBy(field => field));
                // 200 by 100 points is 70.6 by 35.3 mm, which reads back rounded as 71 x 35.
                Assert.Equal((1, "71 x 35 mm", "1.4"), (metadata.PageCount, metadata.PageSize, metadata.Version));
                Assert.Contains("iTextSharp", metadata.Producer);
                // Modified must fall between five minutes ago and one minute ahead, and Created
                // must be no later than Modified.
                Assert.InRange(metadata.Modified, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(1));
                Assert.InRange(metadata.Created, DateTime.Now.AddMinutes(-5), metadata.Modified);

                // Null keeps what the document has; an empty custom value removes the field.
                var removed = new MetadataField { Namespace = dossier, Name = "dossier:Kenmerk", Value = "" };
                // Title is null, so the saved title stays; only the author changes.
                extractor.SaveMetadata(new Metadata { Author = "Piet", Custom = new List<MetadataField> { removed } }, stream);
                // Converting after two appended metadata updates must still give a valid PDF/A-2b
                // document.
                _converter.Convert(stream, PdfConversionType.PdfA2B);
                Assert.True(_converter.Validate(stream).IsValid);
                metadata = extractor.GetMetadata(stream);
                Assert.Equal(("Jaarverslag", "Piet"), (metadata.Title, metadata.Author));
                // Single fails if the emptied Kenmerk field survived or the publisher field was
                // lost.
                Assert.Equal("dc:publisher", metadata.Custom.Single().Name);
            }
        }

        [Fact]
        public void PagesRenderAtTheResolutionAskedWithTheirContent()
        {
            using (var document = new Aspose.Pdf.Document(Pdf()))
            {
                var png = new MemoryStream();
                // 144 dpi is twice 72 points per inch, so the 200 by 100 point page becomes 400 by
                // 200 pixels.
                new PngDevice(new Resolution(144)).Process(document.Pages[1], png);
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.ToArray().Take(4));
                using (var image = new Bitmap(png))
                {
                    Assert.Equal(new Size(400, 200), image.Size);
                    // Pixel (200,100) is the page centre, inside the black rectangle at pixels 100
                    // to 300 by 50 to 150; (20,20) lies in the white margin.
                    Assert.True(image.GetPixel(200, 100).GetBrightness() < 0.1);
                    Assert.True(image.GetPixel(20, 20).GetBrightness() > 0.9);
                }

                // At 18 dpi the page shrinks by a factor of 4, to 50 by 25 pixels.
                using (var converter = new PdfConverter(document) { Resolution = new Resolution(18) })
                {
                    var thumbnail = new MemoryStream();
                    Assert.True(converter.HasNextImage());
                    converter.GetNextImage(thumbnail, System.Drawing.Imaging.ImageFormat.Png);
                    // The one-page document yields exactly one image.
                    Assert.False(converter.HasNextImage());
                    using (var image = new Bitmap(thumbnail))
                        Assert.Equal(new Size(50, 25), image.Size);
                }
            }
        }

        [Fact]
        public void XfaFormsAreMadeStandard()
        {
            // Adds an AcroForm with an empty field list and an XFA packet, and sets NeedsRendering
            // in the catalog, which Aspose then reads as a dynamic form.
            var stream = Stamp(Pdf(), (reader, stamper) =>
            {
                var form = new PdfDictionary();
                form.Put(PdfName.Fields, new PdfArray());
                form.Put(PdfName.Xfa, new PdfString("<xdp:xdp xmlns:xdp=\"http://ns.adobe.com/xdp/\"/>"));
                reader.Catalog.Put(PdfName.Acroform, form);
                reader.Catalog.Put(new PdfName("NeedsRendering"), PdfBoolean.Pdftrue);
            });
            using (var document = new Aspose.Pdf.Document(stream))
            {
                Assert.Equal(FormType.Dynamic, document.Form.Type);
                document.Form.Type = FormType.Standard;
                // Save with no target writes back into stream, which the second open reads.
                document.Save();
            }

            using (var document = new Aspose.Pdf.Document(stream))
                Assert.Equal(FormType.Standard, document.Form.Type);
        }

        [Fact]
        public async Task DocumentSignerConvertsBeforeAnInvisibleSignatureThatStaysValid()
        {
            // Signed already checks that the one signature covers the whole document, so the
            // conversion found here must have happened before signing.
            var stream = await Signed(PdfConversionType.PdfA2B, null);
            Assert.Equal(PdfConversionType.PdfA2B, _converter.GetFormat(stream));
            Assert.True(_converter.Validate(stream).IsValid);
        }

        [Fact]
        public async Task DocumentSignerWritesTheMetadataBeforeSigningAndTheSignatureStaysValid()
        {
            var custom = new MetadataField { Namespace = "http://example.org/dossier/", Name = "dossier:Kenmerk", Value = "2024-17" };
            // As with conversion, the metadata found after a whole-document signature must have
            // been written before signing.
            var stream = await Signed(PdfConversionType.None, new Metadata { Title = "Contract", Custom = new List<MetadataField> { custom } });
            var metadata = new PdfMetadataExtractor().GetMetadata(stream);
            Assert.Equal(("Contract", "dossier:Kenmerk 2024-17"), 
                (metadata.Title, metadata.Custom.Select(field => field.Name + " " + field.Value).Single()));
        }

        /// <summary>Signs invisibly with DocumentSigner and checks that the one signature verifies and covers the whole document.</summary>
        private static async Task<MemoryStream> Signed(PdfConversionType conversionType, IMetadata metadata)
        {
            // The signer is resolved from the application's Ninject kernel, so it runs with the
            // bindings that kernel holds.
            var signer = Ninject.ResolutionExtensions.Get<IDocumentSigner>(SOLLATRA.Desktop.UI.BindingModule.CurrentKernel);
            // Stream starts as a fresh Pdf document, and the signed result is read back from
            // data.Stream below.
            var data = new SignatureData
            {
                ThumbPrint = TestEnvironment.CertificateThumbprint, Stream = Pdf(), Reason = "Akkoord", Location = "Utrecht", Name = "Test Ondertekenaar",
                InvisibleSignature = true, PdfConversionType = conversionType, SignatureType = SignatureType.Signature, Metadata = metadata
            };
            await signer.Sign(data);
            var fields = new PdfReader(((MemoryStream)data.Stream).ToArray()).AcroFields;
            // Single fails unless there is exactly one signature.
            var name = fields.GetSignatureNames().Single();
            Assert.True(fields.VerifySignature(name).Verify());
            // Coverage of the whole document means no bytes were appended after signing.
            Assert.True(fields.SignatureCoversWholeDocument(name));
            return (MemoryStream)data.Stream;
        }
    }
}
