/*
 * Exposes certificate-request operations as tasks: loading requests and keys from buffers and
 * streams, generating a request, saving it and its key in raw, PEM or PVK form, and checking the
 * signature. Each wrapper starts the synchronous call with Task.Factory.StartNew and returns at
 * once. Out and ref arguments travel in ByRefParam holders whose m_Value field the call writes, so
 * those values are meaningful only after the task has completed. No locking is added, so when one
 * call on a request must see another's effect, as Save must see Generate, the caller has to await
 * them in order.
 */
using System;
using System.Threading.Tasks;
using System.IO;

using SBConstants;
using SBTypes;
using SBUtils;
using SBSymmetricCrypto;
using SBUtilTypes;
using SBStrUtils;
using SBRandom;
using SBX509;
using SBASN1Tree;
using SBRevocation;
using SBDirUtil;
using SBX509Extensions;
using SBX509V1Attributes;
using SBPKCS10;
using SBPublicKeyCrypto;
using SBPointCompression;
using SBPKCS12;
using SBAlgorithmIdentifier;
using SBAttributeFilter;
using SBRDN;
using SBRelativeDistinguishedName;
using SBSDN;
using SBDSA;
using SBRSA;
using SBUTCTime;

namespace SBPKCS10.Async
{
	public static class TElCertificateRequest_AsyncExtensions
	{
		/// <summary>
		/// This calls the static DetectCertReqFileFormat, so the result depends only on Stream and
		/// not on the request instance. Reading happens on the task's thread.
		/// </summary>
		public static Task<int> DetectCertReqFileFormatAsync(this TElCertificateRequest obj, Stream Stream)
		{
			Task<int> result = Task<int>.Factory.StartNew(
				() =>
				{
					int func_result;

					func_result = TElCertificateRequest.DetectCertReqFileFormat(Stream);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Any file access for FileName happens when the task runs, not when this method is called.
		/// </summary>
		public static Task<int> DetectCertReqFileFormatAsync(this TElCertificateRequest obj, string FileName)
		{
			Task<int> result = Task<int>.Factory.StartNew(
				() =>
				{
					int func_result;

					func_result = TElCertificateRequest.DetectCertReqFileFormat(FileName);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Exceptions from Generate surface only when the returned task is awaited, so argument
		/// errors are reported late, not at this call.
		/// </summary>
		public static Task GenerateAsync(this TElCertificateRequest obj, TElAlgorithmIdentifier PublicKeyAlgorithm, int Bits, TElAlgorithmIdentifier SignatureAlgorithm)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.Generate(PublicKeyAlgorithm, Bits, SignatureAlgorithm);
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// This overload takes the algorithms as int codes instead of identifier objects and
		/// forwards them unchanged.
		/// </summary>
		public static Task GenerateAsync(this TElCertificateRequest obj, int PublicKeyAlgorithm, int Bits, int SignatureAlgorithm)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.Generate(PublicKeyAlgorithm, Bits, SignatureAlgorithm);
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// All eight holders are passed by ref. The values in P, PSize, Q, QSize, G, GSize, Y and
		/// YSize on entry go into GetDSAParams, and whatever it writes back is visible in the
		/// holders only after the task completes. Reading them earlier may show the old values.
		/// </summary>
		public static Task<bool> GetDSAParamsAsync(this TElCertificateRequest obj, ByRefParam<byte[]> P, ByRefParam<int> PSize, ByRefParam<byte[]> Q, ByRefParam<int> QSize, ByRefParam<byte[]> G, ByRefParam<int> GSize, ByRefParam<byte[]> Y, ByRefParam<int> YSize)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.GetDSAParams(ref P.m_Value, ref PSize.m_Value, ref Q.m_Value, ref QSize.m_Value, ref G.m_Value, ref GSize.m_Value, ref Y.m_Value, ref YSize.m_Value);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Buffer is passed as out, so GetPrivateKey cannot read its previous m_Value, and the
		/// field is overwritten when the task runs.
		/// </summary>
		public static Task<bool> GetPrivateKeyAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.GetPrivateKey(out Buffer.m_Value);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// In this ref form, the caller's current Buffer and Size are handed in and the call may
		/// update both. The bool is GetPrivateKey's own result.
		/// </summary>
		public static Task<bool> GetPrivateKeyAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer, ByRefParam<int> Size)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.GetPrivateKey(ref Buffer.m_Value, ref Size.m_Value);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Uses the same ref pattern as GetDSAParamsAsync, here for the RSA modulus and exponent
		/// with their sizes.
		/// </summary>
		public static Task<bool> GetRSAParamsAsync(this TElCertificateRequest obj, ByRefParam<byte[]> PublicModulus, ByRefParam<int> PublicModulusSize, ByRefParam<byte[]> PublicExponent, ByRefParam<int> PublicExponentSize)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.GetRSAParams(ref PublicModulus.m_Value, ref PublicModulusSize.m_Value, ref PublicExponent.m_Value, ref PublicExponentSize.m_Value);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// The Buffer array is captured by reference and read only when the task runs, so it must
		/// stay unchanged until the task completes.
		/// </summary>
		public static Task LoadFromBufferAsync(this TElCertificateRequest obj, byte[] Buffer)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.LoadFromBuffer(Buffer);
				}
			);
			
			return result;
			
		}

		
		public static Task LoadFromBufferPEMAsync(this TElCertificateRequest obj, byte[] Buffer)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.LoadFromBufferPEM(Buffer);
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Count is forwarded unchanged. The stream is read on the task's thread, and its position
		/// changes while the task runs.
		/// </summary>
		public static Task LoadFromStreamAsync(this TElCertificateRequest obj, Stream Stream, int Count)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.LoadFromStream(Stream, Count);
				}
			);
			
			return result;
			
		}

		
		public static Task LoadFromStreamPEMAsync(this TElCertificateRequest obj, Stream Stream, int Count)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.LoadFromStreamPEM(Stream, Count);
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// No argument is checked here. StartIndex and Size go straight to LoadKeyFromBuffer, so
		/// range problems appear only when the task runs. Its int becomes the task result
		/// unchanged.
		/// </summary>
		public static Task<int> LoadKeyFromBufferAsync(this TElCertificateRequest obj, byte[] Buffer, int StartIndex, int Size)
		{
			Task<int> result = Task<int>.Factory.StartNew(
				() =>
				{
					int func_result;

					func_result = obj.LoadKeyFromBuffer(Buffer, StartIndex, Size);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<int> LoadKeyFromBufferPEMAsync(this TElCertificateRequest obj, byte[] Buffer, int StartIndex, int Size, string Passphrase)
		{
			Task<int> result = Task<int>.Factory.StartNew(
				() =>
				{
					int func_result;

					func_result = obj.LoadKeyFromBufferPEM(Buffer, StartIndex, Size, Passphrase);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<int> LoadKeyFromStreamAsync(this TElCertificateRequest obj, Stream Stream, int Count)
		{
			Task<int> result = Task<int>.Factory.StartNew(
				() =>
				{
					int func_result;

					func_result = obj.LoadKeyFromStream(Stream, Count);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Passphrase comes before Count here, unlike LoadKeyFromBufferPEMAsync, where the
		/// passphrase is the last argument.
		/// </summary>
		public static Task<int> LoadKeyFromStreamPEMAsync(this TElCertificateRequest obj, Stream Stream, string Passphrase, int Count)
		{
			Task<int> result = Task<int>.Factory.StartNew(
				() =>
				{
					int func_result;

					func_result = obj.LoadKeyFromStreamPEM(Stream, Passphrase, Count);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// This out form ignores Buffer's old m_Value and replaces it with whatever SaveKeyToBuffer
		/// produces when the task runs.
		/// </summary>
		public static Task<bool> SaveKeyToBufferAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.SaveKeyToBuffer(out Buffer.m_Value);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// In this ref form, the caller's Buffer and Size go in and may be rewritten, unlike the
		/// out overload, which ignores the old Buffer.
		/// </summary>
		public static Task<bool> SaveKeyToBufferAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer, ByRefParam<int> Size)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.SaveKeyToBuffer(ref Buffer.m_Value, ref Size.m_Value);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<bool> SaveKeyToBufferPEMAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer, string Passphrase)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.SaveKeyToBufferPEM(out Buffer.m_Value, Passphrase);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<bool> SaveKeyToBufferPEMAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer, ByRefParam<int> Size, string Passphrase)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.SaveKeyToBufferPEM(ref Buffer.m_Value, ref Size.m_Value, Passphrase);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// EncryptionAlgorithm and EncryptionMode are forwarded as given. The out Buffer is filled
		/// only when the task runs.
		/// </summary>
		public static Task<bool> SaveKeyToBufferPEMAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer, int EncryptionAlgorithm, TSBSymmetricCryptoMode EncryptionMode, string Passphrase)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.SaveKeyToBufferPEM(out Buffer.m_Value, EncryptionAlgorithm, EncryptionMode, Passphrase);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Size sits between EncryptionMode and Passphrase here, following the argument order of
		/// the ref overload of SaveKeyToBufferPEM.
		/// </summary>
		public static Task<bool> SaveKeyToBufferPEMAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer, int EncryptionAlgorithm, TSBSymmetricCryptoMode EncryptionMode, ByRefParam<int> Size, string Passphrase)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.SaveKeyToBufferPEM(ref Buffer.m_Value, EncryptionAlgorithm, EncryptionMode, ref Size.m_Value, Passphrase);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Unlike the other buffer savers, this one returns SaveKeyToBufferPVK's int rather than a
		/// bool.
		/// </summary>
		public static Task<int> SaveKeyToBufferPVKAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer, string Password, bool UseStrongEncryption)
		{
			Task<int> result = Task<int>.Factory.StartNew(
				() =>
				{
					int func_result;

					func_result = obj.SaveKeyToBufferPVK(out Buffer.m_Value, Password, UseStrongEncryption);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<int> SaveKeyToBufferPVKAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer, ByRefParam<int> Size, string Password, bool UseStrongEncryption)
		{
			Task<int> result = Task<int>.Factory.StartNew(
				() =>
				{
					int func_result;

					func_result = obj.SaveKeyToBufferPVK(ref Buffer.m_Value, ref Size.m_Value, Password, UseStrongEncryption);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// The key is written to the stream on the task's thread and reflects the request's state
		/// at that moment, so any earlier Generate or key-load task should be awaited first.
		/// </summary>
		public static Task SaveKeyToStreamAsync(this TElCertificateRequest obj, Stream Stream)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.SaveKeyToStream(Stream);
				}
			);
			
			return result;
			
		}

		
		public static Task SaveKeyToStreamPEMAsync(this TElCertificateRequest obj, Stream Stream, string Passphrase)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.SaveKeyToStreamPEM(Stream, Passphrase);
				}
			);
			
			return result;
			
		}

		
		public static Task SaveKeyToStreamPEMAsync(this TElCertificateRequest obj, Stream Stream, int EncryptionAlgorithm, TSBSymmetricCryptoMode EncryptionMode, string Passphrase)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.SaveKeyToStreamPEM(Stream, EncryptionAlgorithm, EncryptionMode, Passphrase);
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Passes through the int from SaveKeyToStreamPVK, as the buffer PVK variants do.
		/// </summary>
		public static Task<int> SaveKeyToStreamPVKAsync(this TElCertificateRequest obj, Stream Stream, string Password, bool UseStrongEncryption)
		{
			Task<int> result = Task<int>.Factory.StartNew(
				() =>
				{
					int func_result;

					func_result = obj.SaveKeyToStreamPVK(Stream, Password, UseStrongEncryption);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Saves the request itself, not its key as the SaveKey methods do. The out Buffer is
		/// written when the task runs.
		/// </summary>
		public static Task<bool> SaveToBufferAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.SaveToBuffer(out Buffer.m_Value);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<bool> SaveToBufferAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer, ByRefParam<int> Size)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.SaveToBuffer(ref Buffer.m_Value, ref Size.m_Value);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<bool> SaveToBufferPEMAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.SaveToBufferPEM(out Buffer.m_Value);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<bool> SaveToBufferPEMAsync(this TElCertificateRequest obj, ByRefParam<byte[]> Buffer, ByRefParam<int> Size)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.SaveToBufferPEM(ref Buffer.m_Value, ref Size.m_Value);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task SaveToStreamAsync(this TElCertificateRequest obj, Stream Stream)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.SaveToStream(Stream);
				}
			);
			
			return result;
			
		}

		
		public static Task SaveToStreamPEMAsync(this TElCertificateRequest obj, Stream Stream)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.SaveToStreamPEM(Stream);
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// KeyMaterial is captured by reference, so changes made to it before the task runs are
		/// seen by SetKeyMaterial.
		/// </summary>
		public static Task SetKeyMaterialAsync(this TElCertificateRequest obj, TElPublicKeyMaterial KeyMaterial)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.SetKeyMaterial(KeyMaterial);
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// The signature is checked against the request's contents when the task executes. A load
		/// started as another task must be awaited first, or this may check the older contents.
		/// </summary>
		public static Task<bool> ValidateSignatureAsync(this TElCertificateRequest obj)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.ValidateSignature();

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
	}
	
}
