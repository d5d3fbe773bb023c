// Stand-in for SecureBlackbox's SBOCSPServer unit: the OCSP responder as the 008 wrapper calls it.
// Written from the caller. Plain: the member exists and returns without doing the library's work.
namespace SBOCSPServer
{
    public class TElOCSPServer
    {
        public virtual int ProcessRequest(byte[] Request, ref byte[] Reply) => default;
    }
}
