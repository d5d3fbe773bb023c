namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// One message produced during validation, tagged with the degree it contributes to the
    /// signature's result.
    /// </summary>
    public class ValidationMessageRule : IValidationMessageRule
    {
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        public SignatureValidationDegree State { get; set; }
    }
}
