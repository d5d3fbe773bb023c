namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Selects between an ordinary signature and a modification detection and prevention signature
    /// when signing.
    /// </summary>
    public enum SignatureType
    {
        /// <summary>
        /// The official one
        /// </summary>
        Signature = 0,

        /// <summary>
        /// Modification detection and prevention signature
        /// </summary>
        Mdp = 1,
        /// <summary>
        /// No type was chosen: the choice was cancelled
        /// </summary>
        None = 2
    }
}
