/*
 * Tests the async wrappers over SecureBlackbox classes. Each wrapper must return the result of the
 * matching synchronous member, pass on that member's exception when awaited, and return out and
 * ref values through ByRefParam. The nested subclasses override one member each, with a result the
 * tests can predict from the arguments. The Wrappers table pairs each wrapper with its expected
 * value and a call, and WrapperFiles turns the table keys into theory cases, so each new entry
 * adds a test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SBAuthenticode;
using SBAuthenticode.Async;
using SBCAdES;
using SBCAdES.Async;
using SBCMC;
using SBCMC.Async;
using SBCMS;
using SBCMS.Async;
using SBCRLEx;
using SBCRLEx.Async;
using SBOCSPServer;
using SBOCSPServer.Async;
using SBOTPClient;
using SBOTPClient.Async;
using SBOTPCommon;
using SBOTPCommon.Async;
using SBOTPServer;
using SBOTPServer.Async;
using SBPDF;
using SBPDF.Async;
using SBPKCS10;
using SBPKCS10.Async;
using SBPKCS11Base;
using SBPKCS11Base.Async;
using SBPKCS11CertStorage;
using SBPKCS11CertStorage.Async;
using SBTypes;
using SBX509;
using SBX509Ex;
using SBX509Ex.Async;
using Xunit;

namespace SOLLATRA.Desktop.Tests
{
    // 007_SBPDFAsync and 008_SBCMS run one call of the wrapped object on a task and hand back its result,
    // its out/ref values (through ByRefParam) or its exception. The SecureBlackbox stand-in members return
    // default, so each receiver below overrides one of them to give a result the test can predict.
    public class SecureBlackboxAsyncTests
    {
        /// <summary>
        /// AddSignature supplies a wrapper result; Open always throws, so the exception test can
        /// follow the error through the task.
        /// </summary>
        class PdfDocument : TElPDFDocument
        {
            public override int AddSignature() => 3;
            public override void Open(Stream Stream) => throw new InvalidDataException("geen PDF");
        }
        class PdfSignature : TElPDFSignature { public override bool Validate() => true; }
        class CAdES : TElCAdESSignatureProcessor { public override bool IsBES() => true; }
        /// <summary>
        /// Copies the request into the ref reply, so the caller can see that a value set inside the
        /// call comes back.
        /// </summary>
        class Ocsp : TElOCSPServer { public override int ProcessRequest(byte[] Request, ref byte[] Reply) { Reply = Request; return 1; } }
        /// <summary>
        /// Returns the length of the file name, so "setup.exe" gives 9.
        /// </summary>
        class AuthSigner : TElAuthenticodeSigner { public override int OpenFile(string FileName) => FileName.Length; }
        /// <summary>
        /// The index becomes the day of the month, so index 6 comes back as day 6 of the expected
        /// value.
        /// </summary>
        class AuthVerifier : TElAuthenticodeVerifier { public override DateTime GetTimestamp(int Index) => new DateTime(2024, 5, Index); }
        /// <summary>
        /// D6 pads the number to six digits: 42 gives 000042.
        /// </summary>
        class HotpGenerator : TElHOTPPasswordGenerator { public override string GeneratePassword(int Counter) => Counter.ToString("D6"); }
        class Session : TElPKCS11SessionInfo { public override bool Close() => true; }
        class Request : TElCertificateRequest
        {
            public override bool ValidateSignature() => true;
            /// <summary>
            /// Sets the out buffer, which must reach the ByRefParam that the async wrapper
            /// receives.
            /// </summary>
            public override bool SaveToBuffer(out byte[] Buffer) { Buffer = new byte[] { 0x30, 0x00 }; return true; }
        }
        /// <summary>
        /// Returns the shared Subject array, so the expected and actual values are the same
        /// instance.
        /// </summary>
        class CertificateEx : TElX509CertificateEx { public override byte[] WriteSubject() => Subject; }
        class Crl : TElCertificateRevocationListEx { public override int SaveToStream(Stream Stream, TElX509Certificate Certificate) => 5; }
        class UserStorage : TElOTPUserStorage { public override int IndexOf(TElOTPUser User) => 4; }
        /// <summary>
        /// Returns the shared Certificate, which the table expects as that very object.
        /// </summary>
        class Pkcs11Storage : TElPKCS11CertStorage { public override TElX509Certificate GetCertificates(int Index) => Certificate; }
        class PkiRequest : TElFullPKIRequest { public override int AddRequest(TElCertificateRequest Request) => 1; }
        /// <summary>
        /// Returns the shared CmsSignature, so the expected and actual values are the same object.
        /// </summary>
        class SignedMessage : TElSignedCMSMessage { public override TElCMSSignature GetSignature(int Index) => CmsSignature; }
        class Content : TElCMSContent { public override int AddKnownHash() => 2; }
        class Timestamp : TElCMSTimestamp { public override bool Validate() => true; }
        /// <summary>
        /// Returns the timestamp's length, so a three-byte array gives 3.
        /// </summary>
        class Signature : TElCMSSignature { public override int AddTimestamp(byte[] Timestamp) => Timestamp.Length; }
        /// <summary>
        /// The single byte 7 written here is what the TElCMSMessage entry expects to read back.
        /// </summary>
        class Message : TElCMSMessage { public override void Save(Stream Stream) => Stream.WriteByte(7); }
        class TotpClient : TElTOTPClient { public override string GetPassword() => "755224"; }
        /// <summary>
        /// Prefixes the counter with #, so 8 gives "#8".
        /// </summary>
        class HotpClient : TElHOTPClient { public override string GetPassword(int Counter) => "#" + Counter; }

        /// <summary>
        /// Shared instances let the table expect the exact objects the overrides return.
        /// </summary>
        static readonly byte[] Subject = { 0x30, 0x01 };
        static readonly TElX509Certificate Certificate = new TElX509Certificate();
        static readonly TElCMSSignature CmsSignature = new TElCMSSignature();

        // One value-returning wrapper per wrapper file: the expected result and the call.
        static readonly Dictionary<string, (object Expected, Func<Task<object>> Call)> Wrappers =
            new Dictionary<string, (object, Func<Task<object>>)>
        {
            // Each expected value is boxed as the type its call returns, which is why the
            // TElCMSMessage entry uses a byte to match what Single returns.
            ["TElPDFDocument_AsyncExtensions"] = (3, async () => await new PdfDocument().AddSignatureAsync()),
            ["TElPDFSignature_AsyncExtensions"] = (true, async () => await new PdfSignature().ValidateAsync()),
            ["TElCAdESSignatureProcessor_AsyncExtensions"] = (true, async () => await new CAdES().IsBESAsync()),
            ["TElOCSPServer_AsyncExtensions"] = (1, async () => await new Ocsp().ProcessRequestAsync(new byte[1], new ByRefParam<byte[]>())),
            ["TElAuthenticodeSigner_AsyncExtensions"] = (9, async () => await new AuthSigner().OpenFileAsync("setup.exe")),
            ["TElAuthenticodeVerifier_AsyncExtensions"] = (new DateTime(2024, 5, 6), async () => await new AuthVerifier().GetTimestampAsync(6)),
            ["SBOTPCommon"] = ("000042", async () => await new HotpGenerator().GeneratePasswordAsync(42)),
            ["TElPKCS11SessionInfo_AsyncExtensions"] = (true, async () => await new Session().CloseAsync()),
            ["TElCertificateRequest_AsyncExtensions"] = (true, async () => await new Request().ValidateSignatureAsync()),
            ["TElX509CertificateEx_AsyncExtensions"] = (Subject, async () => await new CertificateEx().WriteSubjectAsync()),
            ["TElCertificateRevocationListEx_AsyncExtensions"] = (5, async () => await new Crl().SaveToStreamAsync(new MemoryStream(), Certificate)),
            ["SBOTPServer"] = (4, async () => await new UserStorage().IndexOfAsync(new TElHOTPUser())),
            ["TElPKCS11CertStorage_AsyncExtensions"] = (Certificate, async () => await new Pkcs11Storage().GetCertificatesAsync(0)),
            ["TElFullPKIRequest_AsyncExtensions"] = (1, async () => await new PkiRequest().AddRequestAsync(new TElCertificateRequest())),
            ["TElSignedCMSMessage_AsyncExtensions"] = (CmsSignature, async () => await new SignedMessage().GetSignatureAsync(0)),
            ["TElCMSContent_AsyncExtensions"] = (2, async () => await new Content().AddKnownHashAsync()),
            ["TElCMSTimestamp_AsyncExtensions"] = (true, async () => await new Timestamp().ValidateAsync()),
            ["TElCMSSignature_AsyncExtensions"] = (3, async () => await new Signature().AddTimestampAsync(new byte[3])),
            // Every TElCMSMessage member is void: what Save wrote is the result.
            ["TElCMSMessage_AsyncExtensions"] = ((byte)7, async () => { var s = new MemoryStream(); await new Message().SaveAsync(s); return s.ToArray().Single(); }),
            ["TElTOTPClient_AsyncExtensions"] = ("755224", async () => await new TotpClient().GetPasswordAsync()),
            ["TElHOTPClient_AsyncExtensions"] = ("#8", async () => await new HotpClient().GetPasswordAsync(8)),
        };

        /// <summary>
        /// Each key becomes one theory case, so a failure names the wrapper that broke.
        /// </summary>
        public static IEnumerable<object[]> WrapperFiles => Wrappers.Keys.Select(k => new object[] { k });

        [Theory]
        [MemberData(nameof(WrapperFiles))]
        public async Task WrapperHandsBackTheResultOfTheSyncCall(string wrapperFile)
        {
            var (expected, call) = Wrappers[wrapperFile];
            // Awaiting call runs the wrapper and returns its result boxed as object for the
            // comparison.
            Assert.Equal(expected, await call());
        }

        [Fact]
        public async Task ExceptionOfTheSyncCallReachesTheAwaitingCaller()
        {
            // The task is created outside ThrowsAsync, so a synchronous throw would escape the
            // assertion; the test passes only if the exception is stored in the task and surfaces
            // when awaited.
            var task = new PdfDocument().OpenAsync(new MemoryStream());
            var ex = await Assert.ThrowsAsync<InvalidDataException>(() => task);
            Assert.Equal("geen PDF", ex.Message);
        }

        [Fact]
        public async Task OutAndRefValuesComeBackThroughByRefParam()
        {
            var buffer = new ByRefParam<byte[]>();
            // The out value of SaveToBuffer arrives in buffer.m_Value once the task completes.
            Assert.True(await new Request().SaveToBufferAsync(buffer));
            Assert.Equal(new byte[] { 0x30, 0x00 }, buffer.m_Value);

            var request = new byte[] { 1, 2 };
            // Reply starts as an empty array; Assert.Same then shows that the ref value set inside
            // the call replaced it.
            var reply = new ByRefParam<byte[]>(new byte[0]);
            Assert.Equal(1, await new Ocsp().ProcessRequestAsync(request, reply));
            Assert.Same(request, reply.m_Value);
        }
    }
}
