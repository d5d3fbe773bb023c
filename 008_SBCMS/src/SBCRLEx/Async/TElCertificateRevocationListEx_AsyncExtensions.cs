/*
 * Turns TElCertificateRevocationListEx's save methods into tasks: each overload targets a buffer
 * or a stream, in plain or PEM form, by forwarding to the synchronous method inside
 * Task.Factory.StartNew and returning its int result through the task.
 */
namespace SBCRLEx.Async {
	using System.IO;
	using SBCRLEx;
	using System;
	using SBX509;
	
	public static class TElCertificateRevocationListEx_AsyncExtensions {

		public static System.Threading.Tasks.Task<int> SaveToBufferAsync(
			this SBCRLEx.TElCertificateRevocationListEx obj, 
			SBTypes.ByRefParam<byte[]> Buffer, 
			SBX509.TElX509Certificate Certificate) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				// SaveToBuffer uses out here, so if it returns normally it has assigned
				// Buffer.m_Value, replacing whatever array the holder had; the caller reads it
				// after the task completes.
				var resultInner = obj.SaveToBuffer(out Buffer.m_Value, Certificate);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> SaveToBufferAsync(
			this SBCRLEx.TElCertificateRevocationListEx obj, 
			SBTypes.ByRefParam<byte[]> Buffer, 
			SBTypes.ByRefParam<int> Size, 
			SBX509.TElX509Certificate Certificate) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				// This overload passes both fields by ref instead: the array and Size.m_Value
				// present when the task runs go in, and any values SaveToBuffer assigns come back
				// through the same holders.
				var resultInner = obj.SaveToBuffer(ref Buffer.m_Value, ref Size.m_Value, Certificate);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> SaveToBufferPEMAsync(
			this SBCRLEx.TElCertificateRevocationListEx obj, 
			SBTypes.ByRefParam<byte[]> Buffer, 
			SBX509.TElX509Certificate Certificate, 
			string Passphrase) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				// Passphrase is forwarded unchanged with Certificate; the out and ref handling of
				// Buffer and Size follows the non-PEM overloads above.
				var resultInner = obj.SaveToBufferPEM(out Buffer.m_Value, Certificate, Passphrase);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> SaveToBufferPEMAsync(
			this SBCRLEx.TElCertificateRevocationListEx obj, 
			SBTypes.ByRefParam<byte[]> Buffer, 
			SBTypes.ByRefParam<int> Size, 
			SBX509.TElX509Certificate Certificate, 
			string Passphrase) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.SaveToBufferPEM(ref Buffer.m_Value, ref Size.m_Value, Certificate, Passphrase);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> SaveToStreamAsync(
			this SBCRLEx.TElCertificateRevocationListEx obj, 
			Stream Stream, 
			SBX509.TElX509Certificate Certificate) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.SaveToStream(Stream, Certificate);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> SaveToStreamPEMAsync(
			this SBCRLEx.TElCertificateRevocationListEx obj, 
			Stream Stream, 
			SBX509.TElX509Certificate Certificate, 
			string Passphrase) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.SaveToStreamPEM(Stream, Certificate, Passphrase);
				return resultInner;
			});
		}
	}
}
