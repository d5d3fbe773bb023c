/*
 * Tests DocumentProfileValidator and XmlSerializer on a profile that ValidProfile builds to pass
 * every rule. The failing tests start from that profile and break chosen settings, so each message
 * can be traced to one change. Messages are compared as whole, ordered lists. The round-trip test
 * checks that serializing, deserializing and serializing again gives the same XML.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using SOLLATRA.Desktop.Profiles;
using SOLLATRA.Desktop.Tools;
using Xunit;

namespace SOLLATRA.Desktop.Tests
{
    public class ProfilesTests
    {
        /// <summary>
        /// The image content is a real 30 by 10 PNG because the validator rejects bytes that are
        /// not an image; timestamps stay disabled, so no timestamp service is needed.
        /// </summary>
        public static DocumentProfile ValidProfile(string thumbprint = "0123456789ABCDEF")
        {
            byte[] png;
            using (var bitmap = new Bitmap(30, 10))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }

            return new DocumentProfile
            {
                Name = "Standaard",
                Signature = new Signature
                {
                    Type = new Profiles.Type(),
                    LongTermValidation = new LongTermValidation(),
                    Timestamp = new Timestamp(),
                    ArchiveTimestamp = new ArchiveTimestamp(),
                    Data = new Data { Name = "Jan de Vries", Location = "Utrecht", Reason = "Akkoord" },
                    Certificate = new Certificate { Thumbprint = thumbprint },
                    Appearance = new Appearance
                    {
                        Image = new Profiles.Image { Visible = true, Content = png },
                        Position = new Position { X = 10, Y = 20, Page = 1 },
                        Size = new Profiles.Size { Width = 150, Height = 50 }
                    }
                },
                Conversion = new Conversion { ConversionType = ConversionType.None },
                Metadata = new System.Collections.Generic.List<Profiles.MetadataField> { new Profiles.MetadataField { Name = "Kenmerk", Value = "42" } }
            };
        }

        [Fact]
        public void ValidProfilePasses()
        {
            var result = new DocumentProfileValidator().Validate(ValidProfile());
            Assert.True(result.IsValid);
            Assert.Empty(result.ValidationMessages);
        }

        [Fact]
        public void EveryBrokenRuleIsReportedInOrder()
        {
            var profile = ValidProfile();
            // Enabling both timestamps without a timestamp service gives one message for each.
            profile.Signature.Timestamp.Enabled = true;
            profile.Signature.ArchiveTimestamp.Enabled = true;
            // A name of a single space counts as missing, like the empty location; Reason is left
            // null and gives no message.
            profile.Signature.Data = new Data { Name = " ", Location = "" };
            profile.Signature.Certificate.Thumbprint = null;
            // A new Position holding only page 0 produces both the page message and the position
            // message.
            profile.Signature.Appearance.Position = new Position { Page = 0 };
            profile.Signature.Appearance.Image.Content = null;
            // An empty Size counts as no size while the image is visible.
            profile.Signature.Appearance.Size = new Profiles.Size();

            var result = new DocumentProfileValidator().Validate(profile);

            Assert.False(result.IsValid);
            // The order runs timestamps, signer data, certificate, then appearance; the strings
            // must match exactly, including their spacing.
            Assert.Equal(new[]
            {
                "Als een tijdstempel is ingeschakeld dan moet er een tijdstempelservice aanwezig zijn",
                "Als een archief tijdstempel is ingeschakeld dan moet er een tijdstempelservice aanwezig zijn",
                "Naam is verplicht",
                "Plaats is verplicht",
                "Thumbprint is verplicht",
                "Het paginanummer moet groter zijn dan 0",
                "Als de afbeelding zichtbaar moet  zijn is een afbeelding verplicht",
                "Als de afbeelding zichtbaar moet  zijn is een positie verplicht",
                "Als de afbeelding zichtbaar moet  zijn is een afmeting verplicht"
            }, result.ValidationMessages);
        }

        [Fact]
        public void ImageRulesApplyOnlyToAVisibleImageAndLastPageNeedsNoPage()
        {
            var profile = ValidProfile();
            // Three bytes that are not an image fail the same way as no content, and no other rule
            // breaks.
            profile.Signature.Appearance.Image.Content = new byte[] { 1, 2, 3 };
            Assert.Equal(new[] { "Als de afbeelding zichtbaar moet  zijn is een afbeelding verplicht" }, new DocumentProfileValidator().Validate(profile).ValidationMessages);

            profile.Signature.Appearance.Image.Visible = false;
            profile.Signature.Appearance.Size = new Profiles.Size();
            // With the image hidden, the size and position rules no longer apply, and LastPage
            // lets page 0 pass.
            profile.Signature.Appearance.Position = new Position { Page = 0, LastPage = true };
            Assert.True(new DocumentProfileValidator().Validate(profile).IsValid);
        }

        [Fact]
        public void ProfileWrittenByXmlSerializerReadsBackTheSame()
        {
            var serializer = new XmlSerializer();
            var profile = ValidProfile();
            profile.Signature.Appearance.Position.FixedPosition = FixedPosition.BottomRight;
            profile.Conversion.ConversionType = ConversionType.PdfA2B;

            var copy = serializer.DeSerialize<DocumentProfile>(serializer.Serialize(profile));

            // Comparing the XML of both objects checks every serialized field at once; the asserts
            // below single out the enum and the byte array.
            Assert.Equal(serializer.Serialize(profile), serializer.Serialize(copy));
            Assert.Equal(FixedPosition.BottomRight, copy.Signature.Appearance.Position.FixedPosition);
            Assert.Equal(profile.Signature.Appearance.Image.Content, copy.Signature.Appearance.Image.Content);
        }
    }
}
