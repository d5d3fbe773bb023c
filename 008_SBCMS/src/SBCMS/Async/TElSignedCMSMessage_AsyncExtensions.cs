/*
 * Wraps TElSignedCMSMessage's signature list operations and its certificate and validation-element
 * extraction in tasks started with Task.Factory.StartNew. Each wrapper forwards its arguments
 * unchanged and returns the wrapped method's result, if any, through the task.
 */
namespace SBCMS.Async {
	using SBCustomCertStorage;
	using System.Collections;
	using SBCMS;
	using SBCRLStorage;
	
	public static class TElSignedCMSMessage_AsyncExtensions {

		public static System.Threading.Tasks.Task<int> AddSignatureAsync(
			this SBCMS.TElSignedCMSMessage obj) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddSignature();
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task ClearSignaturesAsync(
			this SBCMS.TElSignedCMSMessage obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.ClearSignatures();
			});
		}

		public static System.Threading.Tasks.Task ExtractAllCertificatesAsync(
			this SBCMS.TElSignedCMSMessage obj, 
			SBCustomCertStorage.TElCustomCertStorage Storage) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// Storage is the caller's own object, handed to ExtractAllCertificates when the
				// task runs.
				obj.ExtractAllCertificates(Storage);
			});
		}

		public static System.Threading.Tasks.Task ExtractAllValidationElementsAsync(
			this SBCMS.TElSignedCMSMessage obj, 
			SBCustomCertStorage.TElCustomCertStorage Storage, 
			SBCRLStorage.TElMemoryCRLStorage Crls, 
			ArrayList Ocsps) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// Storage, Crls and Ocsps are passed as the caller's own objects, so their
				// contents after the call are only settled once the task completes.
				obj.ExtractAllValidationElements(Storage, Crls, Ocsps);
			});
		}

		public static System.Threading.Tasks.Task<TElCMSSignature> GetSignatureAsync(
			this SBCMS.TElSignedCMSMessage obj, 
			int Index) {
			return System.Threading.Tasks.Task<TElCMSSignature>.Factory.StartNew(() => {
				// Index goes to GetSignature unchanged; range handling is left to GetSignature,
				// and any exception it throws faults the task.
				var resultInner = obj.GetSignature(Index);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task RemoveSignatureAsync(
			this SBCMS.TElSignedCMSMessage obj, 
			int Index) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.RemoveSignature(Index);
			});
		}
	}
}
