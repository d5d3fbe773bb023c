namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// The Init value marks results that have not been checked yet; the numeric values are fixed,
    /// so do not reorder the members.
    /// </summary>
    public enum SignatureValidationDegree
    {
        /// <summary>
        /// Valid signature
        /// </summary>
        Valid = 0,

        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 1,

        /// <summary>
        /// Invalid signature
        /// </summary>
        Invalid = 2,

        /// <summary>
        /// Ready to be validated when value is set
        /// </summary>
        Init = 3
    }
}
