using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace SOLLATRA.Desktop.Signer
{
    public interface ISignatureValidationInformation
    {
        /// <summary>
        /// Gets or sets the signature validation degree.
        /// </summary>
        /// <value>The signature validation degree.</value>
        SignatureValidationDegree SignatureValidationDegree { get; set; }

        /// <summary>
        /// Gets or sets the certificate.
        /// </summary>
        /// <value>The certificate.</value>
        X509Certificate2 Certificate { get; set; }

        /// <summary>
        /// Gets or sets the validation messages.
        /// </summary>
        /// <value>The validation messages.</value>
        IList<IValidationMessageRule> ValidationMessages { get; set; }

        /// <summary>
        /// Gets or sets the last check.
        /// </summary>
        /// <value>The last check.</value>
        DateTime? LastCheck { get; set; }
    }
}
