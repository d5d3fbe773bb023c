using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Holds the outcome of validating one signature: its overall degree, the signing certificate,
    /// the messages behind that degree and when the check ran.
    /// </summary>
    public class SignatureValidationInformation : ISignatureValidationInformation
    {
        /// <summary>
        /// Gets or sets the signature validation degree.
        /// </summary>
        /// <value>The signature validation degree.</value>
        public SignatureValidationDegree SignatureValidationDegree { get; set; }

        /// <summary>
        /// Gets or sets the certificate.
        /// </summary>
        /// <value>The certificate.</value>
        public X509Certificate2 Certificate { get; set; }

        /// <summary>
        /// Gets or sets the validation messages.
        /// </summary>
        /// <value>The validation messages.</value>
        public IList<IValidationMessageRule> ValidationMessages { get; set; }

        /// <summary>
        /// Gets or sets the last check.
        /// </summary>
        /// <value>The last check.</value>
        public DateTime? LastCheck { get; set; }
    }
}
