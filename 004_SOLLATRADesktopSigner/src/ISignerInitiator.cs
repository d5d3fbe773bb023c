/*
 * Parameterless setup hook; SignerInitiator uses it for one-time library initialization.
 */
namespace SOLLATRA.Desktop.Signer
{
    public interface ISignerInitiator
    {
        void Init();
    }
}
