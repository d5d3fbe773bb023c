/*
 * Exposes TElCMSContent's hash, clearing, initialization and reading methods as tasks; each
 * wrapper runs the synchronous call inside Task.Factory.StartNew and passes its result or
 * exception through the task.
 */
namespace SBCMS.Async {
	using System.IO;
	using SBCMS;
	
	public static class TElCMSContent_AsyncExtensions {

		public static System.Threading.Tasks.Task<int> AddKnownHashAsync(
			this SBCMS.TElCMSContent obj) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddKnownHash();
				return resultInner;
			});
		}

		/// <summary>
		/// AlgID, HashAlgParams and Hash go to AddKnownHash unchanged; the arrays are shared with
		/// the caller, not copied.
		/// </summary>
		public static System.Threading.Tasks.Task<int> AddKnownHashAsync(
			this SBCMS.TElCMSContent obj, 
			int AlgID, 
			byte[] HashAlgParams, 
			byte[] Hash) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.AddKnownHash(AlgID, HashAlgParams, Hash);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task ClearAsync(
			this SBCMS.TElCMSContent obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.Clear();
			});
		}

		public static System.Threading.Tasks.Task ClearKnownHashesAsync(
			this SBCMS.TElCMSContent obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.ClearKnownHashes();
			});
		}

		public static System.Threading.Tasks.Task InitAsync(
			this SBCMS.TElCMSContent obj, 
			byte[] Buffer, 
			int StartIndex, 
			int Size) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.Init(Buffer, StartIndex, Size);
			});
		}

		/// <summary>
		/// The stream overload takes long Offset and Size, unlike the buffer overload's int
		/// StartIndex and Size; the stream is used only when the task runs.
		/// </summary>
		public static System.Threading.Tasks.Task InitAsync(
			this SBCMS.TElCMSContent obj, 
			Stream Stream, 
			long Offset, 
			long Size) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.Init(Stream, Offset, Size);
			});
		}

		public static System.Threading.Tasks.Task<int> ReadAsync(
			this SBCMS.TElCMSContent obj, 
			SBTypes.ByRefParam<byte[]> Buffer, 
			int StartIndex, 
			int Size, 
			long Offset) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				// Read takes the array by ref, which a lambda cannot capture, so it goes through
				// Buffer.m_Value; any array Read stores there replaces the holder's value, and the
				// int Read returns becomes the task result.
				var resultInner = obj.Read(ref Buffer.m_Value, StartIndex, Size, Offset);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task RemoveKnownHashAsync(
			this SBCMS.TElCMSContent obj, 
			int Index) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.RemoveKnownHash(Index);
			});
		}
	}
}
