/*
 * Offers task-returning versions of TElCMSSignature's signing, countersigning, timestamping,
 * validation-data and validation methods. Each wrapper forwards its arguments to the synchronous
 * method inside Task.Factory.StartNew, returns that method's result through the task and lets any
 * exception fault the task. Reference arguments such as certificates, storages, lists and clients
 * are shared with the caller rather than copied, so they are used only when the task runs.
 * InitiateAsyncSignAsync and CompleteAsyncSignAsync are linked through the TElDCAsyncState that
 * the first leaves in its ByRefParam holder.
 */
namespace SBCMS.Async {
	using SBCustomCertStorage;
	using SBDC;
	using SBCMS;
	using System.Collections;
	using SBPKICommon;
	using SBCertValidator;
	using SBX509;
	using SBCRLStorage;
	using SBTSPClient;
	
	public static class TElCMSSignature_AsyncExtensions {

		public static System.Threading.Tasks.Task AddCompleteValidationDataAsync(
			this SBCMS.TElCMSSignature obj, 
			SBCustomCertStorage.TElCustomCertStorage Chain, 
			SBCRLStorage.TElMemoryCRLStorage CRLs, 
			ArrayList OCSPResponses, 
			bool ReferencesOnly) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// ReferencesOnly is copied at call time, while Chain, CRLs and OCSPResponses are
				// the caller's own objects and are used when the task runs.
				obj.AddCompleteValidationData(Chain, CRLs, OCSPResponses, ReferencesOnly);
			});
		}

		public static System.Threading.Tasks.Task AddCompleteValidationDataItemAsync(
			this SBCMS.TElCMSSignature obj, 
			SBX509.TElX509Certificate Cert, 
			SBCRLStorage.TElMemoryCRLStorage CRLs, 
			ArrayList OCSPResponses, 
			bool ReferencesOnly) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// Same forwarding as AddCompleteValidationDataAsync, but for a single certificate
				// Cert instead of a whole chain storage.
				obj.AddCompleteValidationDataItem(Cert, CRLs, OCSPResponses, ReferencesOnly);
			});
		}

		public static System.Threading.Tasks.Task<int> AddContentTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			byte[] Timestamp) {
			// Overloaded with the TSP client version below; this one hands an existing Timestamp
			// array to AddContentTimestamp, and the int it returns is passed back unchanged.
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddContentTimestamp(Timestamp);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> AddContentTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			SBTSPClient.TElCustomTSPClient TSPClient) {
			// The TSPClient is used by AddContentTimestamp on whatever thread runs the task, not
			// on the caller's thread.
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddContentTimestamp(TSPClient);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> AddCountersignatureAsync(
			this SBCMS.TElCMSSignature obj) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				// The parameterless overload forwards to AddCountersignature with no input; the
				// next overload passes a Signature array instead.
				var resultInner = obj.AddCountersignature();
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> AddCountersignatureAsync(
			this SBCMS.TElCMSSignature obj, 
			byte[] Signature) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddCountersignature(Signature);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> AddTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			byte[] Timestamp) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				// Mirrors the content-timestamp pair above, forwarding to AddTimestamp instead.
				var resultInner = obj.AddTimestamp(Timestamp);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> AddTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			SBTSPClient.TElCustomTSPClient TSPClient) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddTimestamp(TSPClient);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> AddValidationTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			SBTSPClient.TElCustomTSPClient TSPClient, 
			TSBCMSTimestampType TimestampType) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				// TimestampType is forwarded with TSPClient unchanged to AddValidationTimestamp.
				var resultInner = obj.AddValidationTimestamp(TSPClient, TimestampType);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task AssignAsync(
			this SBCMS.TElCMSSignature obj, 
			SBCMS.TElCMSSignature Source) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// Assign reads Source when the task runs, not when this method is called, so
				// changes made to Source in between are what Assign sees.
				obj.Assign(Source);
			});
		}

		public static System.Threading.Tasks.Task ClearContentTimestampsAsync(
			this SBCMS.TElCMSSignature obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.ClearContentTimestamps();
			});
		}

		public static System.Threading.Tasks.Task ClearCountersignaturesAsync(
			this SBCMS.TElCMSSignature obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.ClearCountersignatures();
			});
		}

		public static System.Threading.Tasks.Task ClearTimestampsAsync(
			this SBCMS.TElCMSSignature obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.ClearTimestamps();
			});
		}

		public static System.Threading.Tasks.Task ClearValidationTimestampsAsync(
			this SBCMS.TElCMSSignature obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.ClearValidationTimestamps();
			});
		}

		public static System.Threading.Tasks.Task CompleteAsyncSignAsync(
			this SBCMS.TElCMSSignature obj, 
			SBDC.TElDCAsyncState AsyncState) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// AsyncState should be the value found in the holder's m_Value after an
				// InitiateAsyncSignAsync task has completed; reading it earlier gives whatever the
				// holder held before.
				obj.CompleteAsyncSign(AsyncState);
			});
		}

		public static System.Threading.Tasks.Task<TElCMSTimestamp> GetContentTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			int Index) {
			return System.Threading.Tasks.Task<TElCMSTimestamp>.Factory.StartNew(() => {
				// Index is forwarded unchanged; any range check is left to GetContentTimestamp,
				// and an exception it throws faults the task.
				var resultInner = obj.GetContentTimestamp(Index);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<TElCMSSignature> GetCountersignatureAsync(
			this SBCMS.TElCMSSignature obj, 
			int Index) {
			return System.Threading.Tasks.Task<TElCMSSignature>.Factory.StartNew(() => {
				var resultInner = obj.GetCountersignature(Index);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<TElSignedCMSMessage> GetSignedCMSMessageAsync(
			this SBCMS.TElCMSSignature obj) {
			return System.Threading.Tasks.Task<TElSignedCMSMessage>.Factory.StartNew(() => {
				var resultInner = obj.GetSignedCMSMessage();
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<TElCMSTimestamp> GetTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			int Index) {
			return System.Threading.Tasks.Task<TElCMSTimestamp>.Factory.StartNew(() => {
				var resultInner = obj.GetTimestamp(Index);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<TElCMSTimestamp> GetValidationTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			int Index) {
			return System.Threading.Tasks.Task<TElCMSTimestamp>.Factory.StartNew(() => {
				var resultInner = obj.GetValidationTimestamp(Index);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task InitiateAsyncSignAsync(
			this SBCMS.TElCMSSignature obj, 
			SBTypes.ByRefParam<SBDC.TElDCAsyncState> State) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// InitiateAsyncSign takes the state by ref, which a lambda cannot capture, so it
				// goes through State.m_Value; the state left there is what the caller reads after
				// awaiting, for example to hand to CompleteAsyncSignAsync.
				obj.InitiateAsyncSign(ref State.m_Value);
			});
		}

		/// <summary>
		/// The overloads differ only in what precedes State: nothing, a TSBDCAsyncSignMethod, or a
		/// signing Cert with its Chain; State is handled the same way in each.
		/// </summary>
		public static System.Threading.Tasks.Task InitiateAsyncSignAsync(
			this SBCMS.TElCMSSignature obj, 
			SBDC.TSBDCAsyncSignMethod AsyncSignMethod, 
			SBTypes.ByRefParam<SBDC.TElDCAsyncState> State) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.InitiateAsyncSign(AsyncSignMethod, ref State.m_Value);
			});
		}

		public static System.Threading.Tasks.Task InitiateAsyncSignAsync(
			this SBCMS.TElCMSSignature obj, 
			SBX509.TElX509Certificate Cert, 
			SBCustomCertStorage.TElCustomCertStorage Chain, 
			SBTypes.ByRefParam<SBDC.TElDCAsyncState> State) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.InitiateAsyncSign(Cert, Chain, ref State.m_Value);
			});
		}

		public static System.Threading.Tasks.Task RemoveContentTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			int Index) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.RemoveContentTimestamp(Index);
			});
		}

		public static System.Threading.Tasks.Task RemoveCountersignatureAsync(
			this SBCMS.TElCMSSignature obj, 
			int Index) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.RemoveCountersignature(Index);
			});
		}

		public static System.Threading.Tasks.Task RemoveTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			int Index) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.RemoveTimestamp(Index);
			});
		}

		public static System.Threading.Tasks.Task RemoveValidationTimestampAsync(
			this SBCMS.TElCMSSignature obj, 
			int Index) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.RemoveValidationTimestamp(Index);
			});
		}

		public static System.Threading.Tasks.Task SignAsync(
			this SBCMS.TElCMSSignature obj, 
			SBX509.TElX509Certificate Cert, 
			SBCustomCertStorage.TElCustomCertStorage Chain) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// Cert and Chain are forwarded to Sign as the caller's objects and are used on the
				// thread that runs the task.
				obj.Sign(Cert, Chain);
			});
		}

		public static System.Threading.Tasks.Task SignRemoteAsync(
			this SBCMS.TElCMSSignature obj, 
			SBX509.TElX509Certificate Cert, 
			SBCMS.TSBCMSRemoteSignCallback SignCallback, 
			object Param, 
			SBCustomCertStorage.TElCustomCertStorage Chain) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// SignCallback, if SignRemote invokes it, runs on the thread executing this task
				// rather than the caller's; Param is handed to SignRemote untouched.
				obj.SignRemote(Cert, SignCallback, Param, Chain);
			});
		}

		public static System.Threading.Tasks.Task UpdateCMSAsync(
			this SBCMS.TElCMSSignature obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// UpdateCMS acts on obj as it stands when the task runs, so changes from other
				// unawaited tasks on the same object may or may not be included.
				obj.UpdateCMS();
			});
		}

		public static System.Threading.Tasks.Task<SBPKICommon.TSBCMSSignatureValidity> ValidateAsync(
			this SBCMS.TElCMSSignature obj) {
			return System.Threading.Tasks.Task<SBPKICommon.TSBCMSSignatureValidity>.Factory.StartNew(() => {
				// The parameterless overload yields TSBCMSSignatureValidity, while the two taking
				// Options yield TSBCMSAdvancedSignatureValidity.
				var resultInner = obj.Validate();
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<SBPKICommon.TSBCMSAdvancedSignatureValidity> ValidateAsync(
			this SBCMS.TElCMSSignature obj, 
			short Options) {
			return System.Threading.Tasks.Task<SBPKICommon.TSBCMSAdvancedSignatureValidity>.Factory.StartNew(() => {
				var resultInner = obj.Validate(Options);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<SBPKICommon.TSBCMSAdvancedSignatureValidity> ValidateAsync(
			this SBCMS.TElCMSSignature obj, 
			SBCertValidator.TElX509CertificateValidator Validator, 
			short Options) {
			return System.Threading.Tasks.Task<SBPKICommon.TSBCMSAdvancedSignatureValidity>.Factory.StartNew(() => {
				// Validator is the caller's own instance and is used by Validate on the task's
				// thread; Options is a short copied at call time.
				var resultInner = obj.Validate(Validator, Options);
				return resultInner;
			});
		}
	}
}
