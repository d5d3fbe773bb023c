/*
 * Tests the desktop program's tool classes one behaviour at a time: settings written and read back
 * through separate readers, dashed-hex digests, image scaling and JPEG conversion, page-change
 * notification, email checks, JSON and XML round trips, the PostScript font list, and the
 * certificate lister. The tests share only settings.xml and the current user's certificate store
 * with other tests. The last test needs TestEnvironment to set the entry assembly before it asks
 * for the certificate, which is made once per run and then reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Serialization;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Tools;
using Xunit;

namespace SOLLATRA.Desktop.Tests
{
    // With the UI tests, one at a time: the settings test writes settings.xml as they do, and two threads saving it at
    // once leave it empty under Mono.
    [Collection("UI")]
    public class ToolsTests
    {
        [Fact]
        public void SettingsAreKeptAcrossReadersWithTheirFallbacks()
        {
            // A fresh key per run means no earlier run's saved value can be present, and an
            // unknown key reads as an empty string rather than null.
            var key = "Test" + Guid.NewGuid().ToString("N");
            Assert.Equal(string.Empty, new SettingsReader().GetSetting(key));

            // Every step uses a new reader, so each value is checked as another reader sees it,
            // and booleans come back as lowercase "true" or "false".
            new SettingsReader().SetSetting(key, true);
            new SettingsReader().SetSetting("Name", "Jan de Vries");
            Assert.Equal("true", new SettingsReader().GetSetting(key));
            Assert.Equal("Jan de Vries", new SettingsReader().GetSetting("Name"));
            new SettingsReader().SetSetting(key, false);
            Assert.Equal("false", new SettingsReader().GetSetting(key));

            // An empty timestamp URL falls back to SigningSettings.DefaultTimeStampUrl, while a
            // stored one is returned as it is.
            new SettingsReader().SetSetting("TimestampUrl", "");
            Assert.Equal(SigningSettings.DefaultTimeStampUrl, new SettingsReader().GetTimeStampUrl());
            new SettingsReader().SetSetting("TimestampUrl", "http://127.0.0.1:1/tsa");
            Assert.Equal("http://127.0.0.1:1/tsa", new SettingsReader().GetTimeStampUrl());
            // Emptied again so that later tests and runs get the default URL.
            new SettingsReader().SetSetting("TimestampUrl", "");
        }

        [Fact]
        public void HashesAreDashedHexOfTheirAlgorithm()
        {
            var data = Encoding.UTF8.GetBytes("geheim");
            var sha256 = new Sha256HashUtility().CalculateHash(new MemoryStream(data));
            Assert.Equal("AD-DB-0F-5E-78-26-C8-57-D7-37-6D-1B-D9-BC-33-C0-C5-44-79-0A-2E-AC-96-14-4A-8A-F2-2B-12-98-C9-40", sha256);
            // Dashed hex of n bytes has 2n digits and n-1 dashes, so 3n-1 characters: 64 bytes of
            // SHA-512 give 191 and 16 bytes of MD5 give 47.
            Assert.Equal(64 * 3 - 1, new Sha512HashUtility().CalculateHash(new MemoryStream(data)).Length);
            Assert.Equal(16 * 3 - 1, new Md5HashUtility().CalculateHash(new MemoryStream(data)).Length);
            // Changing the case of one letter must give a different digest.
            Assert.NotEqual(sha256, new Sha256HashUtility().CalculateHash(new MemoryStream(Encoding.UTF8.GetBytes("Geheim"))));
        }

        [Fact]
        public void ImageResizerScalesAndWritesJpegOnWhite()
        {
            byte[] png;
            using (var bitmap = new Bitmap(40, 20))
            using (var stream = new MemoryStream())
            {
                // Only this corner pixel is coloured; the rest of a new bitmap is transparent.
                bitmap.SetPixel(0, 0, Color.Red);
                bitmap.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }

            var resizer = new ImageResizer();
            // The 40x20 image is 2:1 and 145x55 is not, so the exact size shows that ScaleImage
            // stretches to the size asked for rather than keeping the aspect ratio.
            using (var scaled = (Bitmap)Image.FromStream(new MemoryStream(resizer.ScaleImage(png, 145, 55))))
                Assert.Equal(new Size(145, 55), scaled.Size);

            var jpeg = resizer.ConvertToJpeg(png);
            // FF D8 is the JPEG start-of-image marker.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2).ToArray());
            using (var image = (Bitmap)Image.FromStream(new MemoryStream(jpeg)))
            {
                Assert.Equal(new Size(40, 20), image.Size);
                // This pixel was transparent in the PNG; near-full brightness shows that JPEG,
                // which has no alpha, gets it painted on white.
                Assert.True(image.GetPixel(30, 15).GetBrightness() > 0.95f);
            }
        }

        [Fact]
        public void StateKeeperNotifiesPageChangesOnly()
        {
            var keeper = new StateKeeper();
            var changes = new List<string>();
            // Each event records the property name and the page at the time it is raised.
            keeper.PropertyChanged += (sender, args) => changes.Add(args.PropertyName + keeper.Page);
            keeper.Page = 2;
            // Setting the same page again must raise nothing, and Reset notifies page 0, giving
            // exactly two entries.
            keeper.Page = 2;
            keeper.Reset();
            Assert.Equal(new[] { "Page2", "Page0" }, changes);
        }

        [Fact]
        public void ValidatorChecksEmailAddresses()
        {
            var validator = new Validator();
            Assert.True(validator.ValidateEmailAddress("jan@voorbeeld.nl"));
            Assert.False(validator.ValidateEmailAddress("jan@voorbeeld"));
            Assert.False(validator.ValidateEmailAddress("jan voorbeeld.nl"));
            // Null is refused with false rather than an exception.
            Assert.False(validator.ValidateEmailAddress(null));
        }

        [Fact]
        public void TextSignaturePropertiesRoundTripThroughJson()
        {
            var serializer = new JsonSerializer<TextSignatureProperties>();
            var properties = new TextSignatureProperties { FontName = "Verdana", FontPostScriptName = "Verdana", FontSize = 24, FontColor = Color.FromArgb(255, 0, 0, 128), Text = "J. de Vries", FileName = "verdana.ttf" };
            var copy = serializer.DeSerialize(serializer.Serialize(properties));
            Assert.Equal(properties.Text, copy.Text);
            Assert.Equal(properties.FontSize, copy.FontSize);
            // Colours are compared as ARGB values, because Color equality also compares names and
            // would fail after a round trip.
            Assert.Equal(properties.FontColor.ToArgb(), copy.FontColor.ToArgb());
            Assert.Equal(properties.FileName, copy.FileName);
        }

        [Fact]
        public void FontListerListsPostscriptFontsWithTheirFiles()
        {
            var fonts = FontLister.PostscriptFonts.ToList();
            // Times-Roman is listed without a font file, while Verdana carries its file name.
            Assert.Contains(fonts, p => p.Name == "Times-Roman" && p.FileName == null);
            Assert.Contains(fonts, p => p.WindowsName == "Verdana" && p.FileName == "verdana.ttf");
            // No PostScript name appears twice.
            Assert.Equal(fonts.Count, fonts.Select(p => p.Name).Distinct().Count());
            fonts.Clear();
            Assert.NotEmpty(FontLister.PostscriptFonts);
        }

        [Fact]
        public void AsposePdfXmlDocumentIsReadAndWrittenBack()
        {
            // The default namespace must be "Aspose.Pdf" for the elements to bind to PdfType,
            // whose Items hold each child typed by its element name.
            const string xml = "<Pdf xmlns=\"Aspose.Pdf\" IsAutoHyphenated=\"false\"><Section><Text><Segment>Hallo</Segment></Text></Section></Pdf>";
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(PdfType));
            var pdf = (PdfType)serializer.Deserialize(new StringReader(xml));
            var section = Assert.IsType<SectionType>(Assert.Single(pdf.Items));
            Assert.IsType<TextType>(Assert.Single(section.Items));

            var writer = new StringWriter();
            serializer.Serialize(writer, pdf);
            // Reading the written XML again shows that Serialize keeps the Section and Text
            // nesting, not just the text.
            var again = (PdfType)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.IsType<TextType>(((SectionType)again.Items[0]).Items[0]);
            Assert.Contains("Hallo", writer.ToString());
        }

        [Fact]
        public void CertificateListerOffersNoCertificateWhileTheLicenceRefuses()
        {
            // The entry assembly must be set before the licence is read, and the certificate is
            // made only on the first request.
            TestEnvironment.UseTestAssemblyAsEntry();
            var thumbprint = TestEnvironment.CertificateThumbprint;
            var store = new X509Store("MY", StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // The certificate and its private key are in the store the program reads, so the false
            // below is not for want of either.
            Assert.Contains(store.Certificates.OfType<X509Certificate2>(), p => p.Thumbprint == thumbprint && p.HasPrivateKey);

            Assert.False(new CertificateLister().IsAvailable(thumbprint));
        }
    }
}
