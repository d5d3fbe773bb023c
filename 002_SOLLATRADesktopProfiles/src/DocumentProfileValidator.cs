/*
 * Checks a document profile against a fixed set of rules and collects a Dutch message for each
 * rule that is broken. Validate runs private predicates in a set order, each returning true when
 * its rule is broken, so messages keep that order. The profile's Conversion and Signature, and the
 * Signature's Timestamp, ArchiveTimestamp, Data, Certificate and Appearance parts, must all be
 * non-null.
 */
namespace SOLLATRA.Desktop.Profiles
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using Tools;

    public class DocumentProfileValidator : IDocumentProfileValidator
    {
        /// <summary>
        /// Every check runs even after an earlier one fails, so one call can report several
        /// messages at once.
        /// </summary>
        public IDocumentProfileValidatorResult Validate(DocumentProfile documentProfile)
        {
            List<string> messages = new List<string>();
            if (WhenTimestampIsEnabledItMustHaveAnUri(documentProfile))
            {
                messages.Add("Als een tijdstempel is ingeschakeld dan moet er een tijdstempelservice aanwezig zijn");
            }

            if (WhenArchiveTimestampIsEnabledItMustHaveAnUri(documentProfile))
            {
                messages.Add("Als een archief tijdstempel is ingeschakeld dan moet er een tijdstempelservice aanwezig zijn");
            }

            if (NameCannotBeEmpty(documentProfile))
            {
                messages.Add("Naam is verplicht");
            }

            if (LocationCannotBeEmpty(documentProfile))
            {
                messages.Add("Plaats is verplicht");
            }

            if (ThumbprintCannotBeEmpty(documentProfile))
            {
                messages.Add("Thumbprint is verplicht");
            }

            if (PageCannotBeZero(documentProfile))
            {
                messages.Add("Het paginanummer moet groter zijn dan 0");
            }

            // Both image checks share one message. A visible image with no content makes both
            // true, but the message is still added only once.
            if (WhenAppearanceIsVisibleAnImageMustBePresent(documentProfile) || ImageShouldBeValid(documentProfile))
            {
                messages.Add("Als de afbeelding zichtbaar moet  zijn is een afbeelding verplicht");
            }

            if (WhenAppearanceIsVisibleAnImagePositionMustBePresent(documentProfile))
            {
                messages.Add("Als de afbeelding zichtbaar moet  zijn is een positie verplicht");
            }

            if (WhenAppearanceIsVisibleAnImageSizeMustBePresent(documentProfile))
            {
                messages.Add("Als de afbeelding zichtbaar moet  zijn is een afmeting verplicht");
            }

            if (PdfConversionTypeMustBeValid(documentProfile))
            {
                messages.Add("Het type conversie is ongeldig");
            }

            // IsValid is derived from the list, so the two always agree.
            return new DocumentProfileValidatorResult
            {
                ValidationMessages = messages,
                IsValid = !messages.Any()
            };
        }

        /// <summary>
        /// Returns true when the conversion type's name, such as PdfA2B, does not parse as a
        /// PdfConversionType member; this Enum.TryParse overload matches names case-sensitively.
        /// </summary>
        private static bool PdfConversionTypeMustBeValid(DocumentProfile documentProfile)
        {
            return !Enum.TryParse(documentProfile.Conversion.ConversionType.ToString(), out PdfConversionType _);
        }

        /// <summary>
        /// A blank ServiceUri is null, empty or whitespace only; a disabled timestamp passes
        /// whatever its URI.
        /// </summary>
        private static bool WhenTimestampIsEnabledItMustHaveAnUri(DocumentProfile documentProfile)
        {
            return documentProfile.Signature.Timestamp.Enabled && string.IsNullOrWhiteSpace(documentProfile.Signature.Timestamp.ServiceUri);
        }

        private static bool WhenArchiveTimestampIsEnabledItMustHaveAnUri(DocumentProfile documentProfile)
        {
            return documentProfile.Signature.ArchiveTimestamp.Enabled && string.IsNullOrWhiteSpace(documentProfile.Signature.ArchiveTimestamp.ServiceUri);
        }

        /// <summary>
        /// Name, Location and Thumbprint are required whatever else is set, and whitespace-only
        /// values count as missing.
        /// </summary>
        private static bool NameCannotBeEmpty(DocumentProfile documentProfile)
        {
            return string.IsNullOrWhiteSpace(documentProfile.Signature.Data.Name);
        }

        private static bool LocationCannotBeEmpty(DocumentProfile documentProfile)
        {
            return string.IsNullOrWhiteSpace(documentProfile.Signature.Data.Location);
        }

        private static bool ThumbprintCannotBeEmpty(DocumentProfile documentProfile)
        {
            return string.IsNullOrWhiteSpace(documentProfile.Signature.Certificate.Thumbprint);
        }

        private static bool WhenAppearanceIsVisibleAnImageMustBePresent(DocumentProfile documentProfile)
        {
            return documentProfile.Signature.Appearance.Image.Visible && documentProfile.Signature.Appearance.Image.Content == null;
        }

        private static bool WhenAppearanceIsVisibleAnImagePositionMustBePresent(DocumentProfile documentProfile)
        {
            // The rule fails if either coordinate is missing, so a visible image needs both X and
            // Y, even when a fixed position is chosen.
            return documentProfile.Signature.Appearance.Image.Visible && (!documentProfile.Signature.Appearance.Position.Y.HasValue || !documentProfile.Signature.Appearance.Position.X.HasValue);
        }

        private static bool WhenAppearanceIsVisibleAnImageSizeMustBePresent(DocumentProfile documentProfile)
        {
            return documentProfile.Signature.Appearance.Image.Visible && (!documentProfile.Signature.Appearance.Size.Width.HasValue || !documentProfile.Signature.Appearance.Size.Height.HasValue);
        }

        /// <summary>
        /// Page 0 with LastPage false fails, while Page 0 with LastPage true passes; this applies
        /// even when the image is hidden.
        /// </summary>
        private static bool PageCannotBeZero(DocumentProfile documentProfile)
        {
            return documentProfile.Signature.Appearance.Position.Page <= 0 && !documentProfile.Signature.Appearance.Position.LastPage;
        }

        /// <summary>
        /// Returns true for a visible image whose bytes are missing or cannot be decoded; hidden
        /// images always pass.
        /// </summary>
        private static bool ImageShouldBeValid(DocumentProfile documentProfile)
        {
            if (!documentProfile.Signature.Appearance.Image.Visible)
            {
                return false;
            }

            if (documentProfile.Signature.Appearance.Image.Content == null)
            {
                return true;
            }

            // Wraps the bytes in a stream so System.Drawing can try to decode them; the stream is
            // disposed on every exit.
            using (var stream = new System.IO.MemoryStream(documentProfile.Signature.Appearance.Image.Content))
            {
                try
                {
                    // Fully qualified because Image inside this namespace resolves to the profile
                    // Image class. The decoded image is disposed at once, since only success
                    // matters.
                    using (System.Drawing.Image.FromStream(stream))
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    // Any decode failure, whatever the exception type, is reported as an invalid
                    // image rather than thrown.
                    return true;
                }
            }
        }
    }

}
