/*
 * Gives TElPDFSignature the same Task wrappers as the document extensions. Each method runs one
 * blocking call through Task.Factory.StartNew and returns the started task, which carries the bool
 * result where there is one. Nothing coordinates calls on one signature object, so tasks started
 * together run concurrently.
 */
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
	public static class TElPDFSignature_AsyncExtensions
	{
		/// <summary>
		/// Stream reaches GetSignedVersion on another thread, so the caller must keep it open and
		/// unmoved until the task completes.
		/// </summary>
		public static System.Threading.Tasks.Task GetSignedVersionAsync(this TElPDFSignature obj, System.IO.Stream Stream)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.GetSignedVersion(Stream);
			});
			return task;
		}

		public static System.Threading.Tasks.Task<bool> IsDocumentSignedAsync(this TElPDFSignature obj)
		{
			var task = System.Threading.Tasks.Task<bool>.Factory.StartNew(() =>
			{
				var ret = obj.IsDocumentSigned();
				return ret;
			});
			return task;
		}

		public static System.Threading.Tasks.Task TimestampAsync(this TElPDFSignature obj)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.Timestamp();
			});
			return task;
		}

		public static System.Threading.Tasks.Task UpdateAsync(this TElPDFSignature obj)
		{
			var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				obj.Update();
			});
			return task;
		}

		public static System.Threading.Tasks.Task<bool> ValidateAsync(this TElPDFSignature obj)
		{
			var task = System.Threading.Tasks.Task<bool>.Factory.StartNew(() =>
			{
				var ret = obj.Validate();
				return ret;
			});
			return task;
		}

		/// <summary>
		/// MDPLiberalMode is copied into the closure at call time. The task result is whatever
		/// Validate returns for it, and an exception from Validate faults the task instead of
		/// producing false.
		/// </summary>
		public static System.Threading.Tasks.Task<bool> ValidateAsync(this TElPDFSignature obj, bool MDPLiberalMode)
		{
			var task = System.Threading.Tasks.Task<bool>.Factory.StartNew(() =>
			{
				var ret = obj.Validate(MDPLiberalMode);
				return ret;
			});
			return task;
		}
	}
}
