// Stand-in for SecureBlackbox's SBCAdES unit: the CAdES signature processor as the 008 wrappers call it.
// Written from the callers. Plain: every member exists and returns without doing the library's work.
using SBCMS;
using SBCustomCertStorage;
using SBTSPClient;
using SBX509;

namespace SBCAdES
{
    /// <summary>
    /// The enum has no named values here, so each Validate result is the unnamed value 0.
    /// </summary>
    public enum TSBCAdESSignatureValidity { }

    public class TElCAdESSignatureProcessor
    {
        public virtual void Archive(TElCustomTSPClient ArchivalTSPClient) { }
        public virtual void ArchiveBaseline(TElCustomTSPClient ArchivalTSPClient) { }
        /// <summary>
        /// Every CanUpgradeTo check gives false for any signature, so the processor never reports
        /// an upgrade as possible.
        /// </summary>
        public virtual bool CanUpgradeToA() => default;
        public virtual bool CanUpgradeToBaselineLTA() => default;
        public virtual bool CanUpgradeToC() => default;
        public virtual bool CanUpgradeToT() => default;
        public virtual bool CanUpgradeToX() => default;
        public virtual bool CanUpgradeToXL() => default;
        public virtual bool CanUpgradeToXLType1() => default;
        public virtual bool CanUpgradeToXLType2() => default;
        public virtual bool CanUpgradeToXType1() => default;
        public virtual bool CanUpgradeToXType2() => default;
        /// <summary>
        /// Each Create overload returns without building a signature and ignores the certificate,
        /// chain, content type, policy and timestamp clients it is given. No timestamp service is
        /// contacted, and the processor holds nothing afterwards.
        /// </summary>
        public virtual void CreateBES(TElX509Certificate Cert) { }
        public virtual void CreateBES(TElX509Certificate Cert, TElCustomCertStorage Chain) { }
        public virtual void CreateBES(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType) { }
        public virtual void CreateBaselineB(TElX509Certificate Cert) { }
        public virtual void CreateBaselineB(TElX509Certificate Cert, TElCustomCertStorage Chain) { }
        public virtual void CreateBaselineB(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType) { }
        public virtual void CreateBaselineLT(TElX509Certificate Cert, TElCustomTSPClient TSPClient) { }
        public virtual void CreateBaselineLT(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient) { }
        public virtual void CreateBaselineLTA(TElX509Certificate Cert, TElCustomTSPClient TSPClient, TElCustomTSPClient ArchivalTSPClient) { }
        public virtual void CreateBaselineLTA(TElX509Certificate Cert, TElCustomCertStorage Chain, TElCustomTSPClient TSPClient, TElCustomTSPClient ArchivalTSPClient) { }
        public virtual void CreateBaselineT(TElX509Certificate Cert, TElCustomTSPClient TSPClient) { }
        public virtual void CreateBaselineT(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient) { }
        public virtual void CreateC(TElX509Certificate Cert, TElCustomTSPClient TSPClient) { }
        public virtual void CreateC(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient, bool InsertCertAndRevValues) { }
        public virtual void CreateEPES(TElX509Certificate Cert, byte[] PolicyID, int PolicyHashAlg, byte[] PolicyHash) { }
        public virtual void CreateEPES(TElX509Certificate Cert, byte[] ContentType, byte[] PolicyID, int PolicyHashAlg, byte[] PolicyHash) { }
        public virtual void CreateEPES(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, byte[] PolicyID, int PolicyHashAlg, byte[] PolicyHash, string URI, string UNOrganization, int[] UNNumbers, string ExplicitText) { }
        public virtual void CreateT(TElX509Certificate Cert, TElCustomTSPClient TSPClient) { }
        public virtual void CreateT(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient) { }
        public virtual void CreateX(TElX509Certificate Cert, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateX(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateXL(TElX509Certificate Cert, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateXL(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateXLBase(TElX509Certificate Cert, TElCustomTSPClient TSPClient) { }
        public virtual void CreateXLBase(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient) { }
        public virtual void CreateXLType1(TElX509Certificate Cert, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateXLType1(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateXLType2(TElX509Certificate Cert, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateXLType2(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateXType1(TElX509Certificate Cert, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateXType1(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateXType2(TElX509Certificate Cert, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void CreateXType2(TElX509Certificate Cert, TElCustomCertStorage Chain, byte[] ContentType, TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        /// <summary>
        /// Every Is check gives false, with or without DeepCheck, so no signature is ever
        /// recognised as any CAdES or baseline level.
        /// </summary>
        public virtual bool IsA() => default;
        public virtual bool IsA(bool DeepCheck) => default;
        public virtual bool IsBES() => default;
        public virtual bool IsBaselineB() => default;
        public virtual bool IsBaselineLT() => default;
        public virtual bool IsBaselineLT(bool DeepCheck) => default;
        public virtual bool IsBaselineLTA() => default;
        public virtual bool IsBaselineLTA(bool DeepCheck) => default;
        public virtual bool IsBaselineT() => default;
        public virtual bool IsC() => default;
        public virtual bool IsC(bool DeepCheck) => default;
        public virtual bool IsEPES() => default;
        public virtual bool IsT() => default;
        public virtual bool IsTimestampedXL() => default;
        public virtual bool IsTimestampedXL(bool DeepCheck) => default;
        public virtual bool IsX() => default;
        public virtual bool IsX(bool DeepCheck) => default;
        public virtual bool IsXL() => default;
        public virtual bool IsXL(bool DeepCheck) => default;
        public virtual bool IsXLType1() => default;
        public virtual bool IsXLType1(bool DeepCheck) => default;
        public virtual bool IsXLType2() => default;
        public virtual bool IsXLType2(bool DeepCheck) => default;
        public virtual bool IsXType1() => default;
        public virtual bool IsXType1(bool DeepCheck) => default;
        public virtual bool IsXType2() => default;
        public virtual bool IsXType2(bool DeepCheck) => default;
        /// <summary>
        /// Neither overload adds references or values. The flags are ignored.
        /// </summary>
        public virtual void UpdateValidationInformation(bool UpdateRefs, bool UpdateValues) { }
        public virtual void UpdateValidationInformation(bool UpdateRefs, bool UpdateValues, bool BaselineProfileMode) { }
        /// <summary>
        /// Every Upgrade and Archive overload returns without changing the signature or calling a
        /// timestamp client.
        /// </summary>
        public virtual void UpgradeToA(TElCustomTSPClient ArchivalTSPClient) { }
        public virtual void UpgradeToA(TElCustomTSPClient ValidationTSPClient, TElCustomTSPClient ArchivalTSPClient) { }
        public virtual void UpgradeToA(TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient, TElCustomTSPClient ArchivalTSPClient) { }
        public virtual void UpgradeToBaselineLTA(TElCustomTSPClient ArchivalTSPClient) { }
        public virtual void UpgradeToBaselineLTA(TElCustomTSPClient TSPClient, TElCustomTSPClient ArchivalTSPClient) { }
        public virtual void UpgradeToC() { }
        public virtual void UpgradeToC(TElCustomTSPClient TSPClient) { }
        public virtual void UpgradeToC(bool InsertCertAndRevValues) { }
        public virtual void UpgradeToC(TElCustomTSPClient TSPClient, bool InsertCertAndRevValues) { }
        public virtual void UpgradeToT(TElCustomTSPClient TSPClient) { }
        public virtual void UpgradeToX(TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToX(TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToXL(TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToXL(TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToXLBase() { }
        public virtual void UpgradeToXLBase(TElCustomTSPClient TSPClient) { }
        public virtual void UpgradeToXLType1(TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToXLType1(TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToXLType2(TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToXLType2(TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToXType1(TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToXType1(TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToXType2(TElCustomTSPClient ValidationTSPClient) { }
        public virtual void UpgradeToXType2(TElCustomTSPClient TSPClient, TElCustomTSPClient ValidationTSPClient) { }
        /// <summary>
        /// Both overloads give the enum's default 0 without checking the signature or the archival
        /// timestamp.
        /// </summary>
        public virtual TSBCAdESSignatureValidity Validate() => default;
        public virtual TSBCAdESSignatureValidity Validate(TElCMSTimestamp ArchivalTimestamp) => default;
    }
}
