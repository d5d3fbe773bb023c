/*
 * Exposes blocking TElPDFDocument operations as extension methods that return a Task. Each wrapper
 * passes its single synchronous call to Task.Factory.StartNew and returns the started task, whose
 * result is the call's return value. StartNew uses TaskScheduler.Current, so when called outside
 * another task the work runs on the thread pool. No wrapper locks or orders work on the shared
 * document. A caller who starts two tasks on the same obj without awaiting the first lets them run
 * at once, so steps such as Open, then signing, then Close must be sequenced by awaiting each
 * task.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using SBCustomCertStorage;
using SBCRLStorage;
using SBUtils;
using SBX509;
using SBXMLEvents;
using SBConstants;
using SBXMLDefs;
using SBDC;
using SBHashTable;
using SBTrustProvider;
using SBTSPClient;
using SBUTCP;

namespace SBPDF.Async
{
	/// <summary>
	/// Holds no state. Each method stands alone and closes over only its own arguments.
	/// </summary>
	public static class TElPDFDocument_AsyncExtensions
	{
		/// <summary>
		/// The task is already scheduled when it is returned. Awaiting it yields the same int that
		/// AddAttachedFile returns, and any exception from that call is stored in the task and
		/// rethrown on await or Wait.
		/// </summary>
		public static System.Threading.Tasks.Task<int> AddAttachedFileAsync(this TElPDFDocument obj)
		{
			var task = System.Threading.Tasks.Task<int>.Factory.StartNew(() =>
			{
				var ret = obj.AddAttachedFile();
				return ret;
			});
			return task;
		}

		public static System.Threading.Tasks.Task<int> AddSignatureAsync(this TElPDFDocument obj)
		{
			var task = System.Threading.Tasks.Task<int>.Factory.StartNew(() =>
			{
				var ret = obj.AddSignature();
				return ret;
			});
			return task;
		}

		/// <summary>
		/// EmptySignatureField is an int, so the lambda captures its value at call time, and later
		/// changes to the caller's variable do not reach the task.
		/// </summary>
		public static System.Threading.Tasks.Task<int> AddSignatureAsync(this TElPDFDocument obj, int EmptySignatureField)
		{
			var task = System.Threading.Tasks.Task<int>.Factory.StartNew(() =>
			{
				var ret = obj.AddSignature(EmptySignatureField);
				return ret;
			});
			return task;
		}

		public static System.Threading.Tasks.Task ClearSignaturesAsync(this TElPDFDocument obj)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.ClearSignatures();
			});
			return task;
		}

		/// <summary>
		/// Another wrapper started on obj before this task completes runs at the same time as
		/// Close, because nothing here waits for pending tasks.
		/// </summary>
		public static System.Threading.Tasks.Task CloseAsync(this TElPDFDocument obj, bool Save)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.Close(Save);
			});
			return task;
		}

		/// <summary>
		/// Stream, AsyncState and Handler are captured as references, not copies, so the caller
		/// must keep the stream open until the task completes. AsyncState has the same type that
		/// InitiateAsyncOperationAsync yields.
		/// </summary>
		public static System.Threading.Tasks.Task CompleteAsyncOperationAsync(this TElPDFDocument obj, System.IO.Stream Stream, SBDC.TElDCAsyncState AsyncState, TElPDFSecurityHandler Handler)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.CompleteAsyncOperation(Stream, AsyncState, Handler);
			});
			return task;
		}

		public static System.Threading.Tasks.Task DecryptAsync(this TElPDFDocument obj)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.Decrypt();
			});
			return task;
		}

		public static System.Threading.Tasks.Task EncryptAsync(this TElPDFDocument obj)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.Encrypt();
			});
			return task;
		}

		/// <summary>
		/// Index is not checked here. Anything GetAttachedFile throws for it faults the returned
		/// task instead of being thrown to the caller of this method.
		/// </summary>
		public static System.Threading.Tasks.Task<TElPDFFileAttachment> GetAttachedFileAsync(this TElPDFDocument obj, int Index)
		{
			var task = System.Threading.Tasks.Task<TElPDFFileAttachment>.Factory.StartNew(() =>
			{
				var ret = obj.GetAttachedFile(Index);
				return ret;
			});
			return task;
		}

		public static System.Threading.Tasks.Task<TElPDFRequirement> GetDocumentRequirementAsync(this TElPDFDocument obj, int Index)
		{
			var task = System.Threading.Tasks.Task<TElPDFRequirement>.Factory.StartNew(() =>
			{
				var ret = obj.GetDocumentRequirement(Index);
				return ret;
			});
			return task;
		}

		public static System.Threading.Tasks.Task<TElPDFSignatureInfo> GetEmptySignatureFieldAsync(this TElPDFDocument obj, int Index)
		{
			var task = System.Threading.Tasks.Task<TElPDFSignatureInfo>.Factory.StartNew(() =>
			{
				var ret = obj.GetEmptySignatureField(Index);
				return ret;
			});
			return task;
		}

		public static System.Threading.Tasks.Task<TElPDFPageInfo> GetPageInfoAsync(this TElPDFDocument obj, int Index)
		{
			var task = System.Threading.Tasks.Task<TElPDFPageInfo>.Factory.StartNew(() =>
			{
				var ret = obj.GetPageInfo(Index);
				return ret;
			});
			return task;
		}

		public static System.Threading.Tasks.Task<TElPDFSignature> GetSignatureEntryAsync(this TElPDFDocument obj, int Index)
		{
			var task = System.Threading.Tasks.Task<TElPDFSignature>.Factory.StartNew(() =>
			{
				var ret = obj.GetSignatureEntry(Index);
				return ret;
			});
			return task;
		}

		/// <summary>
		/// The state object becomes the task's result and is not kept anywhere in this class. The
		/// caller holds it between initiating and completing.
		/// </summary>
		public static System.Threading.Tasks.Task<SBDC.TElDCAsyncState> InitiateAsyncOperationAsync(this TElPDFDocument obj)
		{
			var task = System.Threading.Tasks.Task<SBDC.TElDCAsyncState>.Factory.StartNew(() =>
			{
				var ret = obj.InitiateAsyncOperation();
				return ret;
			});
			return task;
		}

		/// <summary>
		/// Forwards AsyncSignMethod unchanged. Otherwise it behaves the same as the parameterless
		/// overload.
		/// </summary>
		public static System.Threading.Tasks.Task<SBDC.TElDCAsyncState> InitiateAsyncOperationAsync(this TElPDFDocument obj, SBDC.TSBDCAsyncSignMethod AsyncSignMethod)
		{
			var task = System.Threading.Tasks.Task<SBDC.TElDCAsyncState>.Factory.StartNew(() =>
			{
				var ret = obj.InitiateAsyncOperation(AsyncSignMethod);
				return ret;
			});
			return task;
		}

		public static System.Threading.Tasks.Task<TElPDFSignature> InsertSignatureAsync(this TElPDFDocument obj, int Index)
		{
			var task = System.Threading.Tasks.Task<TElPDFSignature>.Factory.StartNew(() =>
			{
				var ret = obj.InsertSignature(Index);
				return ret;
			});
			return task;
		}

		/// <summary>
		/// Stream is handed to Open on the worker thread through the captured reference, so it must
		/// not be disposed or repositioned before the task ends.
		/// </summary>
		public static System.Threading.Tasks.Task OpenAsync(this TElPDFDocument obj, System.IO.Stream Stream)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.Open(Stream);
			});
			return task;
		}

		public static System.Threading.Tasks.Task RemoveAttachedFileAsync(this TElPDFDocument obj, int Index)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.RemoveAttachedFile(Index);
			});
			return task;
		}

		public static System.Threading.Tasks.Task RemoveEmptySignatureFieldAsync(this TElPDFDocument obj, int Index)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.RemoveEmptySignatureField(Index);
			});
			return task;
		}

		/// <summary>
		/// SigRemoveOption is forwarded as-is. Its values are not interpreted here.
		/// </summary>
		public static System.Threading.Tasks.Task RemoveEmptySignatureFieldAsync(this TElPDFDocument obj, int Index, short SigRemoveOption)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.RemoveEmptySignatureField(Index, SigRemoveOption);
			});
			return task;
		}

		public static System.Threading.Tasks.Task RemoveSignatureAsync(this TElPDFDocument obj, int Index)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.RemoveSignature(Index);
			});
			return task;
		}

		public static System.Threading.Tasks.Task RemoveSignatureAsync(this TElPDFDocument obj, int Index, short SigRemoveOption)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.RemoveSignature(Index, SigRemoveOption);
			});
			return task;
		}

		/// <summary>
		/// No cancellation token is accepted, so once started the work cannot be stopped through
		/// the task.
		/// </summary>
		public static System.Threading.Tasks.Task SignAndEncryptAsync(this TElPDFDocument obj)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.SignAndEncrypt();
			});
			return task;
		}
	}
}
