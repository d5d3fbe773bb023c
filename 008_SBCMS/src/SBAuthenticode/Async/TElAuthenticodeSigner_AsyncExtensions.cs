/*
 * Wraps each synchronous TElAuthenticodeSigner call in a task started through
 * Task.Factory.StartNew, so the call can run off the caller's thread. Every method captures obj
 * and its arguments in a lambda, forwards them unchanged, and hands back the wrapped call's return
 * value as the task result. Nothing here orders or locks calls on the same signer. Tasks started
 * without awaiting the previous one may therefore run in any order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using SBUtils;
using SBCustomCertStorage;
using SBX509;
using SBConstants;

namespace SBAuthenticode.Async {
	/// <summary>
	/// Provides asynchronous extensions for <see cref="TElAuthenticodeSigner"/>.
	/// </summary>
	public static class TElAuthenticodeSigner_AsyncExtensions {
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeSigner.AddAuthenticode"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Boolean> AddAuthenticodeAsync(this TElAuthenticodeSigner obj, System.Int16 DigestAlgorithm) {
			// The task starts at once. An exception thrown by AddAuthenticode is stored in the
			// task and surfaces on await or Result, not when AddAuthenticodeAsync returns.
			return System.Threading.Tasks.Task<System.Boolean>.Factory.StartNew(()=>{
				System.Boolean result = obj.AddAuthenticode(@DigestAlgorithm);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeSigner.AddCertificate"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Boolean> AddCertificateAsync(this TElAuthenticodeSigner obj, SBX509.TElX509Certificate Certificate) {
			return System.Threading.Tasks.Task<System.Boolean>.Factory.StartNew(()=>{
				System.Boolean result = obj.AddCertificate(@Certificate);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeSigner.AddSignature"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Int32> AddSignatureAsync(this TElAuthenticodeSigner obj, System.String Description, System.String URL, System.Int16 Algorithm, SBX509.TElX509Certificate Signer, System.Boolean AddSigner, System.Boolean AddTimestamp, System.Boolean TrustedTimestamp) {
			// All seven arguments are captured when the method is called and passed in the same
			// order. The Int32 result from AddSignature is returned as is, with no check of its
			// value here.
			return System.Threading.Tasks.Task<System.Int32>.Factory.StartNew(()=>{
				System.Int32 result = obj.AddSignature(@Description, @URL, @Algorithm, @Signer, @AddSigner, @AddTimestamp, @TrustedTimestamp);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeSigner.Clear"/>.
		/// </summary>
		public static System.Threading.Tasks.Task ClearAsync(this TElAuthenticodeSigner obj) {
			// Uses the non-generic factory because Clear returns nothing, so the task only reports
			// completion or a fault.
			return System.Threading.Tasks.Task.Factory.StartNew(()=>{
				obj.Clear();
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeSigner.CloseFile"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Int32> CloseFileAsync(this TElAuthenticodeSigner obj, System.Boolean Apply) {
			return System.Threading.Tasks.Task<System.Int32>.Factory.StartNew(()=>{
				System.Int32 result = obj.CloseFile(@Apply);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeSigner.OpenFile"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Int32> OpenFileAsync(this TElAuthenticodeSigner obj, System.String FileName) {
			return System.Threading.Tasks.Task<System.Int32>.Factory.StartNew(()=>{
				System.Int32 result = obj.OpenFile(@FileName);
				return result;
			});
		}
		/// <summary>
		/// Asynchronous counterpart of <see cref="TElAuthenticodeSigner.OpenStream"/>.
		/// </summary>
		public static System.Threading.Tasks.Task<System.Int32> OpenStreamAsync(this TElAuthenticodeSigner obj, System.IO.Stream Stream) {
			// The stream is handed to OpenStream inside the task, which may run after this method
			// returns, so the stream must stay open until the returned task has completed.
			return System.Threading.Tasks.Task<System.Int32>.Factory.StartNew(()=>{
				System.Int32 result = obj.OpenStream(@Stream);
				return result;
			});
		}
	}
}
