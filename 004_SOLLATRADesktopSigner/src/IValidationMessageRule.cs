namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// One validation message tied to the degree it supports.
    /// </summary>
    public interface IValidationMessageRule
    {
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        string Message { get; set; }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        SignatureValidationDegree State { get; set; }
    }
}
