using System;
using System.Linq;
using System.Threading.Tasks;
using SBAlgorithmIdentifier;
using SBPKCS10;
using SBTypes;
using SBX509;

namespace SBX509Ex.Async
{
    /// <summary> 
    /// The Asynchronous methods of the TElX509CertificateEx type.
    /// </summary> 
    public static class TElX509CertificateEx_AsyncExtensions
    {
        /// <summary>Determines if an async operation is finished. 	 
        /// </summary>
        /// 
        public static Task<bool> AsyncOperationFinishedAsync(this TElX509CertificateEx obj)
        {
            // The check happens when the task runs, not when this method is called, so the answer
            // can already be out of date when the caller reads it.
            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                bool result = obj.AsyncOperationFinished();
                return result;
            });
            return task;
        }
        /// <summary>Begins generation of a key pair.</summary>
        /// 
        public static Task BeginGenerateAsync(this TElX509CertificateEx obj, int Algorithm, int DWordsInEncryptKey)
        {
            // BeginGenerate and EndGenerate are separate tasks. EndGenerateAsync must not be
            // started until this task has completed, or End can run before Begin.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.BeginGenerate(Algorithm, DWordsInEncryptKey);
            });
            return task;
        }
        /// <summary>Begins generation of a key pair for a certificate with the given parent.</summary>
        /// 
        public static Task BeginGenerateAsync(this TElX509CertificateEx obj, TElX509Certificate Parent, int Algorithm, int DWordsInEncryptKey)
        {
            // Parent is captured by reference and read when the task runs.
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.BeginGenerate(Parent, Algorithm, DWordsInEncryptKey);
            });
            return task;
        }
        /// <summary>Generates a CA key pair.</summary>
        /// 
        public static Task CAGenerateAsync(this TElX509CertificateEx obj, int Algorithm, int DWordsInEncryptKey)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// The whole generation runs on one task, so the returned task completes only when
            	// CAGenerate returns.
            	obj.CAGenerate(Algorithm, DWordsInEncryptKey);
            });
            return task;
        }
        /// <summary>Cancels a generation in progress. 	 
        /// </summary>
        /// 
        public static Task CancelGenerationAsync(this TElX509CertificateEx obj)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// If the generation was started through an async wrapper, this task has no set
            	// order against it. Cancelling only takes effect if the generation is still
            	// running when this task executes.
            	obj.CancelGeneration();
            });
            return task;
        }
        /// <summary>Completes generation previosly begun with BeginGenerate. 	 
        /// </summary>
        /// 
        public static Task EndGenerateAsync(this TElX509CertificateEx obj)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Await the BeginGenerateAsync task before starting this one.
            	obj.EndGenerate();
            });
            return task;
        }
        /// <summary>Generates a new key pair from the supplied certificate request. 	 
        /// </summary>
        /// 
        public static Task GenerateAsync(this TElX509CertificateEx obj, TElCertificateRequest Request, TElX509CertificateEx Certificate)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Request and Certificate are both captured by reference and read on the worker
            	// thread.
            	obj.Generate(Request, Certificate);
            });
            return task;
        }
        /// <summary>Generates a key pair.</summary>
        /// 
        public static Task GenerateAsync(this TElX509CertificateEx obj, int Algorithm, int DWordsInEncryptKey)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.Generate(Algorithm, DWordsInEncryptKey);
            });
            return task;
        }
        /// <summary>Generates a key pair. 	 
        /// </summary>
        /// <param name="KeyAlgorithm">The public key algorithm that needs to be generated</param>
        /// <param name="SignatureAlgorithm">Signature algorithm used with this certificate.</param>
        /// <param name="Bits">The size of the public key, in bits</param>
        /// 
        public static Task GenerateAsync(this TElX509CertificateEx obj, TElAlgorithmIdentifier KeyAlgorithm, TElAlgorithmIdentifier SignatureAlgorithm, int Bits)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Bits is captured as a value when this method is called. The algorithm
            	// identifiers are captured as references.
            	obj.Generate(KeyAlgorithm, SignatureAlgorithm, Bits);
            });
            return task;
        }
        /// <summary>Generates a key pair for a certificate with the given parent.</summary>
        /// 
        public static Task GenerateAsync(this TElX509CertificateEx obj, TElX509Certificate Parent, int Algorithm, int DWordsInEncryptKey)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Parent must not be changed before the task completes.
            	obj.Generate(Parent, Algorithm, DWordsInEncryptKey);
            });
            return task;
        }
        /// <summary>Generates key pair and stores it into this. 	 
        /// </summary>
        /// <param name="Parent">Specifies the certificate that will serve as a parent for the new certificate.</param>
        /// <param name="KeyAlgorithm">The public key algorithm</param>
        /// <param name="SignatureAlgorithm">Signature algorithm used with this certificate.</param>
        /// <param name="Bits">The size of the public key, in bits</param>
        /// 
        public static Task GenerateAsync(this TElX509CertificateEx obj, TElX509Certificate Parent, TElAlgorithmIdentifier KeyAlgorithm, TElAlgorithmIdentifier SignatureAlgorithm, int Bits)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Parent and both algorithm identifiers are captured by reference and read when
            	// the task runs.
            	obj.Generate(Parent, KeyAlgorithm, SignatureAlgorithm, Bits);
            });
            return task;
        }
        /// <summary>Sets the CA certificate to be used in the certificate generation (this is a CA certificate to be used when generating the certificate, not the certificate being generated) from binary data. 	 
        /// </summary>
        /// 
        public static Task SetCACertificateAsync(this TElX509CertificateEx obj, byte[] Buffer)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Buffer is captured by reference, not copied. Overwriting it before the task runs
            	// changes what is set.
            	obj.SetCACertificate(Buffer);
            });
            return task;
        }
        /// <summary>Sets the CA certificate to be used in the certificate generation (this is a CA certificate to be used when generating the certificate, not the certificate being generated). 	 
        /// </summary>
        /// 
        public static Task SetCACertificateAsync(this TElX509CertificateEx obj, TElX509Certificate Cert)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.SetCACertificate(Cert);
            });
            return task;
        }
        /// <summary>Sets the CA's private key (used to sign generated certificates) from BER/DER encoded binary data. 	 
        /// </summary>
        /// 
        public static Task SetCAPrivateKeyAsync(this TElX509CertificateEx obj, byte[] Buffer)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// The key bytes stay reachable through the closure until the task completes.
            	obj.SetCAPrivateKey(Buffer);
            });
            return task;
        }
        /// <summary>Sets the certificate issuer to the supplied value. 	 
        /// </summary>
        /// 
        public static Task SetIssuerAsync(this TElX509CertificateEx obj, TName Issuer)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.SetIssuer(Issuer);
            });
            return task;
        }
        /// <summary>Sets the certificate's serial number using long binary data. 	 
        /// </summary>
        /// 
        public static Task SetLongSerialNumberAsync(this TElX509CertificateEx obj, byte[] Value)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	// Value is captured by reference. Its contents when the task runs are what gets
            	// set.
            	obj.SetLongSerialNumber(Value);
            });
            return task;
        }
        /// <summary>Sets the certificate subject to the supplied value. 	 
        /// </summary>
        /// 
        public static Task SetSubjectAsync(this TElX509CertificateEx obj, TName Subject)
        {
            Task task = Task.Factory.StartNew(() =>
            {
            	obj.SetSubject(Subject);
            });
            return task;
        }
        /// <summary>Creates the signature over the specified binary data. 	 
        /// </summary>
        /// 
        public static Task<bool> SignAsync(this TElX509CertificateEx obj, byte[] InBuffer, ByRefParam<byte[]> OutBuffer, ByRefParam<int> OutSize, bool Detached, bool IncludeCertificates)
        {
            // OutBuffer and OutSize are filled on the worker thread. Read their m_Value only after
            // the task has completed.
            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                bool result = obj.Sign(InBuffer, ref OutBuffer.m_Value, ref OutSize.m_Value, Detached, IncludeCertificates);
                return result;
            });
            return task;
        }
        /// <summary>Creates the signature over the input data. 	 
        /// </summary>
        /// 
        public static Task<bool> SignAsync(this TElX509CertificateEx obj, byte[] InBuffer, int InStartIndex, int InCount, byte[] OutBuffer, int OutStartIndex, ByRefParam<int> OutCount, bool Detached, bool IncludeCertificates)
        {
            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                // OutBuffer is written in place from OutStartIndex. The caller must not touch that
                // array until the task has completed. OutCount.m_Value is passed by ref, so its
                // value before the call is what Sign receives.
                bool result = obj.Sign(InBuffer, InStartIndex, InCount, OutBuffer, OutStartIndex, ref OutCount.m_Value, Detached, IncludeCertificates);
                return result;
            });
            return task;
        }
        /// <summary>Verifies the input buffer against the specified signature. 	 
        /// </summary>
        /// 
        public static Task<bool> VerifyAsync(this TElX509CertificateEx obj, byte[] InBuffer, byte[] Signature)
        {
            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                // InBuffer and Signature are read when the task runs, not when this method is
                // called.
                bool result = obj.Verify(InBuffer, Signature);
                return result;
            });
            return task;
        }
        /// <summary>Verifies the input buffer against the specified signature. 	 
        /// </summary>
        /// 
        public static Task<bool> VerifyAsync(this TElX509CertificateEx obj, byte[] InBuffer, int InStartIndex, int InCount, byte[] SigBuffer, int SigStartIndex, int SigCount)
        {
            Task<bool> task = Task<bool>.Factory.StartNew(() =>
            {
                // The offsets and counts are fixed at call time. The arrays they point into are
                // read when the task runs.
                bool result = obj.Verify(InBuffer, InStartIndex, InCount, SigBuffer, SigStartIndex, SigCount);
                return result;
            });
            return task;
        }
        /// <summary>Retrieves the issuer field from the certificate and encodes it according to X.500. 	 
        /// </summary>
        /// 
        public static Task<byte[]> WriteIssuerAsync(this TElX509CertificateEx obj)
        {
            Task<byte[]> task = Task<byte[]>.Factory.StartNew(() =>
            {
                // The cast binds WriteIssuer to the TElX509Certificate member. A SetIssuerAsync
                // that has not been awaited can land before or after this read.
                byte[] result = ((TElX509Certificate)obj).WriteIssuer();
                return result;
            });
            return task;
        }
        /// <summary>Retrieves the subject field from the certificate and encodes it according to X.500. 	 
        /// </summary>
        /// 
        public static Task<byte[]> WriteSubjectAsync(this TElX509CertificateEx obj)
        {
            Task<byte[]> task = Task<byte[]>.Factory.StartNew(() =>
            {
                // The cast binds WriteSubject to the TElX509Certificate member. A SetSubjectAsync
                // that has not been awaited may or may not be reflected in the result.
                byte[] result = ((TElX509Certificate)obj).WriteSubject();
                return result;
            });
            return task;
        }
    }
}
