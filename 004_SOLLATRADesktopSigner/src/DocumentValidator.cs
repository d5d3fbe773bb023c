/*
 * Validates every signature in a PDF stream and returns, for each zero-based signature index, a
 * validity degree, the signer certificate when it can be read, and a list of user-facing messages.
 * Validate opens the document and first pools the certificates and CRLs embedded in all advanced
 * signatures into instance fields through ExtractRevInfo and AddRevInfoItems. It then builds one
 * result per signature with RefreshSignatureInfo. Advanced (PAdES) signatures are checked by the
 * library's own validator, which PrepareValidation supplies with the pooled data through the
 * OnCertValidatorPrepared event. Basic RSA-SHA1 signatures are checked separately by
 * ValidateCertificate. Because the pooled revocation data lives in instance fields that each
 * Validate call replaces, one instance should validate one document at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using SBCertValidator;
using SBCMS.Async;
using SBCRL;
using SBCRLStorage;
using SBCustomCertStorage;
using SBPAdES;
using SBPDF;
using SBPDF.Async;
using SBPDFSecurity;
using SBPKICommon;
using SBUtils;
using SBX509;

namespace SOLLATRA.Desktop.Signer
{
  public class DocumentValidator : IDocumentValidator
  {
    /// <summary>
    /// A signature whose SignatureType equals this value is called a certification in the messages,
    /// and any other value a signature; the value changes nothing else.
    /// </summary>
    private const int CertifyingSignatureType = 2;

    /// <summary>
    /// Filled by PrepareValidation and never cleared, so CRLs taken from earlier documents
    /// validated by this instance stay known.
    /// </summary>
    private readonly TElMemoryCRLStorage _mKnownCrLs = new TElMemoryCRLStorage();
    /// <summary>
    /// Cleared and refilled from _revocationList on every PrepareValidation call.
    /// </summary>
    private readonly TElMemoryCertStorage _mTrustedCerts = new TElMemoryCertStorage();
    /// <summary>
    /// Holds a mix of TElX509Certificate and TElCertificateRevocationList objects; AddRevInfoItems
    /// rebuilds it per document and PrepareValidation sorts it by type.
    /// </summary>
    private readonly IList<object> _revocationList = new List<object>();
    private readonly ISignerInitiator _signerInitiator = new SignerInitiator();

    /// <summary>
    /// Replaced by a new object at the start of each ExtractRevInfo call, so data from a previous
    /// document is not reused.
    /// </summary>
    private TElPDFPublicKeyRevocationInfo _mDocRevInfo = new TElPDFPublicKeyRevocationInfo();

    public DocumentValidator()
    {
      // Runs once per validator instance, before any document is validated.
      _signerInitiator.Init();
    }

    /// <summary>
    /// Returns an empty dictionary for a PDF with no signatures; the document is disposed once
    /// every result has been built.
    /// </summary>
    public async Task<IDictionary<int, ISignatureValidationInformation>> Validate(Stream stream)
    {
      var results = new Dictionary<int, ISignatureValidationInformation>();
      using (var pdfDocument = new TElPDFDocument())
      {
        await pdfDocument.OpenAsync(stream);
        // Must run before the loop, because PrepareValidation reads the _revocationList that this
        // call builds.
        await ExtractRevInfo(pdfDocument);
        for (var i = 0; i <= pdfDocument.SignatureCount - 1; i++)
        {
          var signature = await pdfDocument.GetSignatureEntryAsync(i);
          await RefreshSignatureInfo(signature, true);
          var signatureValidationInformation = await RefreshSignatureInfo(signature, true);
          results.Add(i, signatureValidationInformation);
        }
      }

      return results;
    }

    /// <summary>
    /// Every result starts out Invalid with no messages and always ends with a last-check message.
    /// The handler type decides the checks in between: an advanced handler gets a PAdES type
    /// message, a timestamp message and a final degree taken from ValidationDetails. A basic
    /// RSA-SHA1 handler gets an integrity check plus ValidateCertificate. Any other handler only
    /// gets an unknown-type message and stays Invalid.
    /// </summary>
    private async Task<ISignatureValidationInformation> RefreshSignatureInfo(TElPDFSignature sig,
      bool revalidate)
    {
      var result = new SignatureValidationInformation { SignatureValidationDegree = SignatureValidationDegree.Invalid,
        ValidationMessages = new List<IValidationMessageRule>()};

      var signatureKind = sig.SignatureType == CertifyingSignatureType ? "certificering" : "handtekening";
      var advancedHandler = sig.Handler as TElPDFAdvancedPublicKeySecurityHandler;
      if (advancedHandler != null)
      {
        // The pastEnhanced branch adds no type message; the later timestamp and validity messages
        // still apply.
        if (advancedHandler.PAdESSignatureType == TSBPAdESSignatureType.pastBasic)
        {
          result.ValidationMessages.Add(
            new ValidationMessageRule {Message = "Basis " + signatureKind, State = SignatureValidationDegree.Valid});
        }
        else if (advancedHandler.PAdESSignatureType == TSBPAdESSignatureType.pastEnhanced)
        {
        }
        else if (advancedHandler.PAdESSignatureType == TSBPAdESSignatureType.pastDocumentTimestamp)
        {
          result.ValidationMessages.Add(new ValidationMessageRule
          {
            Message = "Document tijdstempel " + signatureKind,
            State = SignatureValidationDegree.Valid
          });
        }
        else
        {
          result.ValidationMessages.Add(new ValidationMessageRule
          {
            Message = "Type " + signatureKind + " is onbekend",
            State = SignatureValidationDegree.Unknown
          });
        }
      }
      else
      {
        // Reached only when the handler is not the advanced type.
        var cryptoHandler = sig.Handler as TElPDFPublicKeySecurityHandler;
        if (cryptoHandler != null)
        {
          result.ValidationMessages.Add(
            new ValidationMessageRule {Message = "Basis " + signatureKind, State = SignatureValidationDegree.Valid});
          // Only RSA-SHA1 basic signatures are checked; any other basic type stays Invalid with an
          // unknown-type message.
          if (cryptoHandler.SignatureType == TSBPDFPublicKeySignatureType.pstX509RSASHA1)
          {
            var validationResult = await sig.ValidateAsync();
            // IsDocumentSignedAsync is only awaited when ValidateAsync returned true, so both
            // checks must pass for the document to count as unmodified.
            var docNotModified = validationResult && await sig.IsDocumentSignedAsync();
            if (docNotModified)
            {
              result.SignatureValidationDegree = SignatureValidationDegree.Valid;
              result.ValidationMessages.Add(new ValidationMessageRule
              {
                Message = "Document is niet gewijzigd",
                State = SignatureValidationDegree.Valid
              });
            }
            else
            {
              result.ValidationMessages.Add(new ValidationMessageRule
              {
                Message = "Het document is gewijzigd",
                State = SignatureValidationDegree.Invalid
              });
            }

            // If there is no chain, the index stays -1, no certificate check runs, and the degree
            // reflects the integrity result alone.
            var certIdx = -1;
            if (cryptoHandler.Certificates.ChainCount > 0)
              certIdx = cryptoHandler.Certificates.get_Chains(0);
            if (certIdx != -1)
              ValidateCertificate(cryptoHandler, certIdx, result);
            // ValidateCertificate can raise the degree to Valid or Unknown, so this step has to
            // come after it; otherwise a good certificate would hide a modified document.
            if (!docNotModified)
              result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
          }
          else
          {
            result.ValidationMessages.Add(new ValidationMessageRule
            {
              Message = "Type " + signatureKind + " is onbekend",
              State = SignatureValidationDegree.Unknown
            });
          }
        }
        else
        {
          result.ValidationMessages.Add(new ValidationMessageRule
          {
            Message = "Type " + signatureKind + " is onbekend",
            State = SignatureValidationDegree.Unknown
          });
        }
      }

      if (advancedHandler != null)
      {
        try
        {
          // Certificate 0 is taken as the signer; any exception is swallowed and leaves
          // Certificate unset.
          TElX509Certificate cert = advancedHandler.Certificates.GetCertificates(0);
          result.Certificate = cert.ToX509Certificate2(false);
        }
        catch (Exception)
        {
        }

        // A timestamp count above zero takes precedence; a document timestamp without embedded
        // timestamps gets the LTV wording; anything else is reported as Unknown.
        if (advancedHandler.TimestampCount > 0)
          result.ValidationMessages.Add(new ValidationMessageRule
          {
            Message = UppercaseFirst(signatureKind) + " bevat een tijdstempel",
            State = SignatureValidationDegree.Valid
          });
        else if (advancedHandler.PAdESSignatureType == TSBPAdESSignatureType.pastDocumentTimestamp)
          result.ValidationMessages.Add(new ValidationMessageRule
          {
            Message = UppercaseFirst(signatureKind) + " bevat een tijdstempel (LTV)",
            State = SignatureValidationDegree.Valid
          });
        else
          result.ValidationMessages.Add(new ValidationMessageRule
          {
            Message = UppercaseFirst(signatureKind) + " bevat geen tijdstempel",
            State = SignatureValidationDegree.Unknown
          });
        // Validate always passes revalidate as true, so this block runs for every advanced
        // signature. PrepareValidation has to come before ValidateAsync, so that the event handler
        // is attached when the library builds its validator.
        if (advancedHandler.ValidationDetails == TSBCMSAdvancedSignatureValidity.casvUnknown || revalidate)
        {
          PrepareValidation(advancedHandler);
          try
          {
            // The return value is ignored; the outcome is read from ValidationDetails below. An
            // exception skips the integrity message and leaves ValidationDetails as it was.
            await sig.ValidateAsync();
            var docNotModified = await sig.IsDocumentSignedAsync();
            if (docNotModified)
            {
              result.ValidationMessages.Add(new ValidationMessageRule
              {
                Message = "Document is niet gewijzigd",
                State = SignatureValidationDegree.Valid
              });
            }
            else
            {
              result.ValidationMessages.Add(new ValidationMessageRule
              {
                Message = "Het document is gewijzigd",
                State = SignatureValidationDegree.Invalid
              });
            }
          }
          catch (Exception)
          {
          }
        }

        string validationResultMessage;
        // This switch overrides any degree set earlier. For example, casvValid gives Valid, while
        // casvUntrustedCA gives Invalid with an untrusted-issuer message.
        switch (advancedHandler.ValidationDetails)
        {
          case TSBCMSAdvancedSignatureValidity.casvValid:
            validationResultMessage = "Identiteit ondertekenaar is geldig";
            result.SignatureValidationDegree = SignatureValidationDegree.Valid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvSignatureCorrupted:
            validationResultMessage = "De handtekening is beschadigd";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvSignerNotFound:
            validationResultMessage = "Identiteit ondertekenaar is ongeldig";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvIncompleteChain:
            validationResultMessage = "Certificaatketen incompleet";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvBadCountersignature:
            validationResultMessage = "Ongeldige counter handtekening";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvBadTimestamp:
            validationResultMessage = "Ongeldige timestamp";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvCertificateExpired:
            validationResultMessage = "Certificaat verlopen";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvCertificateRevoked:
            validationResultMessage = "Certificaat ingetrokken";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvCertificateCorrupted:
            validationResultMessage = "Certificaat beschadigd";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvUntrustedCA:
            validationResultMessage = "Uitgever niet vertrouwd";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvRevInfoNotFound:
            validationResultMessage = "Intrekkingscontrole informatie niet gevonden";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvTimestampInfoNotFound:
            validationResultMessage = "Tijdstempel informatie niet gevonden";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvFailure:
            validationResultMessage = "Algemene fout";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvCertificateMalformed:
            validationResultMessage = "Certificaat corrupt";
            break;
          case TSBCMSAdvancedSignatureValidity.casvUnknown:
            validationResultMessage = "Onbekend";
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            break;
          case TSBCMSAdvancedSignatureValidity.casvChainValidationFailed:
            result.SignatureValidationDegree = SignatureValidationDegree.Invalid;
            validationResultMessage = "Certificaatketen ongeldig";
            break;
          default:
            validationResultMessage = "Onbekende fout tijdens het valideren";
            break;
        }

        // The state of this message mirrors the degree that the switch has just set.
        result.ValidationMessages.Add(
          new ValidationMessageRule {Message = validationResultMessage, State = result.SignatureValidationDegree});
        // SigningTime is formatted with the current culture's default date format.
        result.ValidationMessages.Add(new ValidationMessageRule
        {
          Message = "Ondertekend op " + sig.SigningTime.ToString() + " UTC",
          State = SignatureValidationDegree.Valid
        });
      }

      // DateTime.UtcNow is read twice, so LastCheck and the message text can differ by a tiny
      // amount.
      result.LastCheck = DateTime.UtcNow;
      result.ValidationMessages.Add(new ValidationMessageRule
      {
        Message = "Laatste controle " + DateTime.UtcNow + " UTC",
        State = SignatureValidationDegree.Unknown
      });
      return result;
    }

    /// <summary>
    /// For example, "handtekening" becomes "Handtekening"; null or empty input gives an empty
    /// string. char.ToUpper uses the current culture.
    /// </summary>
    private static string UppercaseFirst(string s)
    {
      if (string.IsNullOrEmpty(s))
        return string.Empty;
      return char.ToUpper(s[0]) + s.Substring(1);
    }

    /// <summary>
    /// Checks the signer certificate of a basic signature and writes the degree and messages into
    /// the supplied result. Validity values other than the five that are handled leave the result
    /// unchanged.
    /// </summary>
    private static void ValidateCertificate(TElPDFPublicKeySecurityHandler basicHandler, int idx,
      SignatureValidationInformation signatureValidationInformation)
    {
      TElX509CertificateValidator certValidator = new TElX509CertificateValidator();
      // Starts from the Windows system stores, empties the explicit lists, and then adds the
      // signature's own certificates as known certificates for chain building.
      certValidator.InitializeWinStorages();
      certValidator.ClearTrustedCertificates();
      certValidator.ClearBlockedCertificates();
      certValidator.ClearKnownCertificates();
      certValidator.ClearKnownCRLs();
      certValidator.ClearKnownOCSPResponses();

      certValidator.AddKnownCertificates(basicHandler.Certificates);
      // Validation uses local time, not UTC.
      var validationTime = DateTime.Now;
      // Starts as cvInvalid, so a value the call leaves untouched is treated as invalid.
      var cvr = TSBCertificateValidity.cvInvalid;
      var cvrEx = 0;
      certValidator.Validate(basicHandler.Certificates.get_Certificates(idx), null, false, validationTime, ref cvr,
        ref cvrEx);

      if (cvr == TSBCertificateValidity.cvOk)
      {
        signatureValidationInformation.SignatureValidationDegree = SignatureValidationDegree.Valid;
        signatureValidationInformation.ValidationMessages.Add(new ValidationMessageRule
        {
          Message = "Identiteit ondertekenaar is geldig",
          State = SignatureValidationDegree.Valid
        });
      }
      else if (cvr == TSBCertificateValidity.cvSelfSigned)
      {
        signatureValidationInformation.SignatureValidationDegree = SignatureValidationDegree.Unknown;
        signatureValidationInformation.ValidationMessages.Add(new ValidationMessageRule
        {
          Message = "Identiteit ondertekenaar is onbekend",
          State = SignatureValidationDegree.Unknown
        });
        signatureValidationInformation.ValidationMessages.Add(new ValidationMessageRule
        {
          Message = "Het certificaat is zelf ondertekend",
          State = SignatureValidationDegree.Unknown
        });
      }
      else if (cvr == TSBCertificateValidity.cvChainUnvalidated)
      {
        signatureValidationInformation.SignatureValidationDegree = SignatureValidationDegree.Invalid;
        signatureValidationInformation.ValidationMessages.Add(new ValidationMessageRule
        {
          Message = "Identiteit ondertekenaar is ongeldig",
          State = SignatureValidationDegree.Invalid
        });
        signatureValidationInformation.ValidationMessages.Add(new ValidationMessageRule
        {
          Message = "De certificaatketen kon niet worden gecontroleerd",
          State = SignatureValidationDegree.Invalid
        });
      }
      else if (cvr == TSBCertificateValidity.cvStorageError)
      {
        signatureValidationInformation.SignatureValidationDegree = SignatureValidationDegree.Invalid;
        signatureValidationInformation.ValidationMessages.Add(new ValidationMessageRule
        {
          Message = "Identiteit ondertekenaar is ongeldig",
          State = SignatureValidationDegree.Invalid
        });
        signatureValidationInformation.ValidationMessages.Add(new ValidationMessageRule
        {
          Message = "De certificaatopslag is ongeldig",
          State = SignatureValidationDegree.Invalid
        });
      }
      else if (cvr == TSBCertificateValidity.cvInvalid)
      {
        signatureValidationInformation.SignatureValidationDegree = SignatureValidationDegree.Invalid;
        signatureValidationInformation.ValidationMessages.Add(new ValidationMessageRule
        {
          Message = "Identiteit ondertekenaar is ongeldig",
          State = SignatureValidationDegree.Invalid
        });
        var message = string.Empty;
        // cvrEx is matched against single-bit values. A combination such as 8 + 32 = 40 matches no
        // case, so the added message text stays empty.
        switch (cvrEx)
        {
          case 1:
            message = "De data is ongeldig";
            break;
          case 2:
            message = "Het certifcaat is ingetrokken";
            break;
          case 4:
            message = "De geldigheidsdatum ligt in de toekomst";
            break;
          case 8:
            message = "Het certificaat is verlopen";
            break;
          case 16:
            message = "De handtekening van het certificaat is ongeldig";
            break;
          case 32:
            message = "De uitgever is onbekend";
            break;
          case 64:
            message = "De uitgever is ongeautoriseerd";
            break;
          case 128:
            message = "De CRL kon niet geverifieerd worden";
            break;
          case 256:
            message = "De OCSP kon niet geverifieerd worden";
            break;
          case 512:
            message = "De identiteit is een mismatch";
            break;
          case 1024:
            message = "Het sleutelbeleid staat geen ondertekenen toe";
            break;
          case 2048:
            message = "Het certificaat is geblokkeerd";
            break;
        }

        signatureValidationInformation.ValidationMessages.Add(new ValidationMessageRule
        {
          Message = message,
          State = SignatureValidationDegree.Invalid
        });
      }
    }

    /// <summary>
    /// Loads the pooled document certificates and CRLs into the stores that
    /// handler_OnCertValidatorPrepared hands to the library, then attaches that handler to this
    /// signature.
    /// </summary>
    private void PrepareValidation(TElPDFAdvancedPublicKeySecurityHandler handler)
    {
      _mTrustedCerts.Clear();
      // Items that are neither a certificate nor a CRL are skipped.
      foreach (var revocationItem in _revocationList)
      {
        var cert = revocationItem as TElX509Certificate;
        if (cert != null)
        {
          _mTrustedCerts.Add(cert, false);
        }
        else
        {
          var crl = revocationItem as TElCertificateRevocationList;
          if (crl != null)
          {
            _mKnownCrLs.Add(crl);
          }
        }
      }

      // The library raises this event when it builds its certificate validator during
      // ValidateAsync, which lets the stores filled above be injected.
      handler.OnCertValidatorPrepared += handler_OnCertValidatorPrepared;
    }

    /// <summary>
    /// Pools the revocation material from every advanced signature in the document. A null document
    /// leaves _mDocRevInfo and _revocationList as they were.
    /// </summary>
    private async Task ExtractRevInfo(TElPDFDocument pdfDocument)
    {
      if (pdfDocument != null)
      {
        _mDocRevInfo = new TElPDFPublicKeyRevocationInfo();
        for (var i = 0; i < pdfDocument.SignatureCount; i++)
        {
          var sig = await pdfDocument.GetSignatureEntryAsync(i);
          var handler = sig.Handler as TElPDFAdvancedPublicKeySecurityHandler;
          if (handler != null)
          {
            // Certificates from every advanced signature's CMS data are added to one shared
            // collection.
            await handler.CMS.ExtractAllCertificatesAsync(_mDocRevInfo.Certificates);
            for (var j = 0; j < handler.CMS.CRLs.Count; j++)
            {
              // AddCRL returns the index of a new empty entry, and the CMS CRL is then copied into
              // it.
              var idx = _mDocRevInfo.AddCRL();
              _mDocRevInfo.get_CRLs(idx).Assign(handler.CMS.CRLs.get_CRLs(j));
            }

            // The handler's two revocation info objects are assigned into the pooled object after
            // the CMS data.
            _mDocRevInfo.Assign(handler.SOLLATRARevocationInfo, false);
            _mDocRevInfo.Assign(handler.RevocationInfo, false);
          }
        }

        // Flattens the pooled object into _revocationList, which PrepareValidation later reads.
        AddRevInfoItems(_mDocRevInfo);
      }
    }

    /// <summary>
    /// Clearing first ensures that only the current document's items remain; certificates are added
    /// before CRLs.
    /// </summary>
    private void AddRevInfoItems(TElPDFPublicKeyRevocationInfo revInfo)
    {
      _revocationList.Clear();
      for (var i = 0; i < revInfo.Certificates.Count; i++)
        _revocationList.Add(revInfo.Certificates.get_Certificates(i));
      for (var i = 0; i < revInfo.CRLCount; i++)
        _revocationList.Add(revInfo.get_CRLs(i));
    }

    /// <summary>
    /// Called by the library during validation with the validator it has built. It adds the pooled
    /// certificates and CRLs as known data before any chain is checked.
    /// </summary>
    private void handler_OnCertValidatorPrepared(object sender, ref TElX509CertificateValidator certValidator,
      TElX509Certificate cert)
    {
      certValidator.AddKnownCertificates(_mTrustedCerts);
      certValidator.AddKnownCRLs(_mKnownCrLs);
      // Turns off complete chain validation for chains that reach a trusted certificate.
      certValidator.ForceCompleteChainValidationForTrusted = false;
    }
  }
}
