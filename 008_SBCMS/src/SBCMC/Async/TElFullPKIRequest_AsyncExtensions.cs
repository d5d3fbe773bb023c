/*
 * Lets the operations of a TElFullPKIRequest be awaited: each extension method starts a task with
 * Task.Factory.StartNew whose lambda forwards its arguments to the matching synchronous method on
 * obj. The wrapped method's return value becomes the task's result, and any exception it throws
 * faults the task rather than escaping the call. Nothing here adds locking, cancellation or
 * ordering, so tasks started on the same object may overlap.
 */
namespace SBCMC.Async {
	using SBCustomCertStorage;
	using SBPKCS10;
	using System;
	using System.IO;
	using SBCMC;
	
	/// <summary>
	/// StartNew without a scheduler argument uses TaskScheduler.Current, so a call made from inside
	/// a task running on a custom scheduler queues its work on that scheduler instead of the thread
	/// pool.
	/// </summary>
	public static class TElFullPKIRequest_AsyncExtensions {

		public static System.Threading.Tasks.Task<int> AddCMSAsync(
			this SBCMC.TElFullPKIRequest obj, 
			SBCMC.TElFullPKIRequest CMS) {
			// A null obj is not detected at call time; the NullReferenceException happens inside
			// the lambda and surfaces as a faulted task.
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddCMS(CMS);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> AddCMSAsync(
			this SBCMC.TElFullPKIRequest obj, 
			byte[] CMS, 
			byte[] ContentType) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddCMS(CMS, ContentType);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> AddControlAttributeAsync(
			this SBCMC.TElFullPKIRequest obj, 
			SBCMC.TElControlAttribute Attr) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddControlAttribute(Attr);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> AddOtherMsgAsync(
			this SBCMC.TElFullPKIRequest obj, 
			byte[] Msg, 
			byte[] ContentType) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddOtherMsg(Msg, ContentType);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> AddRequestAsync(
			this SBCMC.TElFullPKIRequest obj, 
			SBPKCS10.TElCertificateRequest Req) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddRequest(Req);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<SBCMC.TElFullPKIRequest> CreateSimpleRequestAsync(
			this SBCMC.TElFullPKIRequest obj, 
			SBPKCS10.TElCertificateRequest Request) {
			// The result comes from the static factory CreateSimpleRequest applied to Request; obj
			// only serves as the receiver that makes this an extension method.
			return System.Threading.Tasks.Task<SBCMC.TElFullPKIRequest>.Factory.StartNew(() => {
				var resultInner = SBCMC.TElFullPKIRequest.CreateSimpleRequest(Request);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<SBCMC.TElFullPKIRequest> CreateSimpleRequestAsync(
			this SBCMC.TElFullPKIRequest obj, 
			SBPKCS10.TElCertificateRequest Request, 
			SBCustomCertStorage.TElCustomCertStorage EncryptionCertificates) {
			return System.Threading.Tasks.Task<SBCMC.TElFullPKIRequest>.Factory.StartNew(() => {
				var resultInner = SBCMC.TElFullPKIRequest.CreateSimpleRequest(Request, EncryptionCertificates);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task<int> GetBodyPartIDAsync(
			this SBCMC.TElFullPKIRequest obj, 
			object Part) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.GetBodyPartID(Part);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task LoadFromBufferAsync(
			this SBCMC.TElFullPKIRequest obj, 
			byte[] Buffer, 
			int StartIndex, 
			int Size) {
			// Buffer is captured as a reference, not copied, so bytes changed after this method
			// returns but before the task runs are what LoadFromBuffer sees.
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.LoadFromBuffer(Buffer, StartIndex, Size);
			});
		}

		public static System.Threading.Tasks.Task LoadFromFileAsync(
			this SBCMC.TElFullPKIRequest obj, 
			string FileName) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.LoadFromFile(FileName);
			});
		}

		public static System.Threading.Tasks.Task LoadFromStreamAsync(
			this SBCMC.TElFullPKIRequest obj, 
			Stream Strm) {
			// Strm is passed through as is and is read only when the task runs, on whatever thread
			// executes it.
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.LoadFromStream(Strm);
			});
		}

		public static System.Threading.Tasks.Task RemoveCMSAsync(
			this SBCMC.TElFullPKIRequest obj, 
			int Index) {
			// Index is fixed at call time but applied when the task runs, so several unawaited
			// RemoveXAsync calls on one object carry no guarantee about which runs first.
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.RemoveCMS(Index);
			});
		}

		public static System.Threading.Tasks.Task RemoveControlAttributeAsync(
			this SBCMC.TElFullPKIRequest obj, 
			int Index) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.RemoveControlAttribute(Index);
			});
		}

		public static System.Threading.Tasks.Task RemoveOtherMsgAsync(
			this SBCMC.TElFullPKIRequest obj, 
			int Index) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.RemoveOtherMsg(Index);
			});
		}

		public static System.Threading.Tasks.Task RemoveRequestAsync(
			this SBCMC.TElFullPKIRequest obj, 
			int Index) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.RemoveRequest(Index);
			});
		}

		public static System.Threading.Tasks.Task<bool> SaveToBufferAsync(
			this SBCMC.TElFullPKIRequest obj, 
			SBTypes.ByRefParam<byte[]> Buffer, 
			int StartIndex, 
			SBTypes.ByRefParam<int> Size) {
			return System.Threading.Tasks.Task<bool>.Factory.StartNew(() => {
				// A lambda cannot capture ref parameters, so Buffer and Size come in as ByRefParam
				// holders and their m_Value fields are passed by ref. The value Size.m_Value has
				// when the task runs goes in, and whatever SaveToBuffer writes to either field is
				// visible only after the task completes.
				var resultInner = obj.SaveToBuffer(ref Buffer.m_Value, StartIndex, ref Size.m_Value);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task SaveToFileAsync(
			this SBCMC.TElFullPKIRequest obj, 
			string FileName) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.SaveToFile(FileName);
			});
		}

		public static System.Threading.Tasks.Task SaveToStreamAsync(
			this SBCMC.TElFullPKIRequest obj, 
			Stream Strm) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.SaveToStream(Strm);
			});
		}
	}
}
