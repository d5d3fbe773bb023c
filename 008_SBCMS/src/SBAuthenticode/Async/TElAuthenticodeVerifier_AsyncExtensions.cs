/*
 * Wraps each synchronous TElAuthenticodeVerifier call in a task from Task.Factory.StartNew,
 * forwarding the arguments unchanged. It returns the wrapped call's result, or nothing for
 * CloseFile. Values that the synchronous method gives back through out parameters are passed back
 * through ByRefParam holders, whose m_Value fields the task writes. Calls on one verifier are not
 * serialized here, so await each task before starting one that depends on it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using SBUtils;
using SBTypes;
using SBPKCS7;
using SBTSPClient;
using SBConstants;

namespace SBAuthenticode.Async {
	/// <summary>
	/// Provides asynchronous extensions for <see cref="TElAuthenticodeVerifier"/>.
	/// </summary>
	public static class TElAuthenticodeVerifier_AsyncExtensions {
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeVerifier.CloseFile"/>.
		/// </summary>
		public static System.Threading.Tasks.Task CloseFileAsync(this TElAuthenticodeVerifier obj) {
			// Exceptions from CloseFile are kept in the returned task rather than thrown to the
			// caller.
			return System.Threading.Tasks.Task.Factory.StartNew(()=>{
				obj.CloseFile();
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeVerifier.GetSignature"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<SBPKCS7.TElPKCS7Signer> GetSignatureAsync(this TElAuthenticodeVerifier obj, System.Int32 Index) {
			return System.Threading.Tasks.Task<SBPKCS7.TElPKCS7Signer>.Factory.StartNew(()=>{
				SBPKCS7.TElPKCS7Signer result = obj.GetSignature(@Index);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeVerifier.GetSignatureInfo"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Boolean> GetSignatureInfoAsync(this TElAuthenticodeVerifier obj, System.Int32 Index, ByRefParam<System.String> Description, ByRefParam<System.String> URL, ByRefParam<System.DateTime> TimeStamp, ByRefParam<SBTSPClient.TElClientTSPInfo> TrustedTimeStamp) {
			return System.Threading.Tasks.Task<System.Boolean>.Factory.StartNew(()=>{
				// The out arguments write straight into each holder's m_Value inside the task
				// body, so none of them is set until the task completes; read them only after
				// awaiting. The Boolean from GetSignatureInfo becomes the task result.
				System.Boolean result = obj.GetSignatureInfo(@Index, out Description.m_Value, out URL.m_Value, out TimeStamp.m_Value, out TrustedTimeStamp.m_Value);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeVerifier.GetTimestamp"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.DateTime> GetTimestampAsync(this TElAuthenticodeVerifier obj, System.Int32 Index) {
			return System.Threading.Tasks.Task<System.DateTime>.Factory.StartNew(()=>{
				System.DateTime result = obj.GetTimestamp(@Index);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeVerifier.GetTrustedTimestamp"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<SBTSPClient.TElClientTSPInfo> GetTrustedTimestampAsync(this TElAuthenticodeVerifier obj, System.Int32 Index) {
			// Returns whatever object GetTrustedTimestamp returns for Index. No index check is
			// made here, so an out-of-range Index is left to the wrapped call.
			return System.Threading.Tasks.Task<SBTSPClient.TElClientTSPInfo>.Factory.StartNew(()=>{
				SBTSPClient.TElClientTSPInfo result = obj.GetTrustedTimestamp(@Index);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeVerifier.OpenFile"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Int32> OpenFileAsync(this TElAuthenticodeVerifier obj, System.String FileName, System.Boolean OpenReadOnly) {
			return System.Threading.Tasks.Task<System.Int32>.Factory.StartNew(()=>{
				System.Int32 result = obj.OpenFile(@FileName, @OpenReadOnly);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeVerifier.OpenStream"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Int32> OpenStreamAsync(this TElAuthenticodeVerifier obj, System.IO.Stream Stream, System.Boolean OpenReadOnly) {
			// OpenReadOnly is passed through unchanged. The stream must remain usable until the
			// task finishes, because OpenStream may run after this method returns.
			return System.Threading.Tasks.Task<System.Int32>.Factory.StartNew(()=>{
				System.Int32 result = obj.OpenStream(@Stream, @OpenReadOnly);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeVerifier.RemoveAuthenticode"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Int32> RemoveAuthenticodeAsync(this TElAuthenticodeVerifier obj) {
			return System.Threading.Tasks.Task<System.Int32>.Factory.StartNew(()=>{
				System.Int32 result = obj.RemoveAuthenticode();
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeVerifier.VerifySignature"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Int32> VerifySignatureAsync(this TElAuthenticodeVerifier obj, System.Int32 Index) {
			// The Int32 from VerifySignature is returned unchanged; this wrapper does not
			// interpret it.
			return System.Threading.Tasks.Task<System.Int32>.Factory.StartNew(()=>{
				System.Int32 result = obj.VerifySignature(@Index);
				return result;
			});
		}
	}
}
