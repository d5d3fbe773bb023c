/*
 * Pairs raw image bytes with the text properties of a signature.
 */
namespace SOLLATRA.Desktop.DataTransfer
{
	public class DefaultImage
	{
		public byte[] Image { get; set; }
		public ITextSignatureProperties TextSignatureProperties { get; set; }
	}
}
