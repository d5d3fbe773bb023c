/*
 * Runs TElCMSMessage's lifecycle calls (creating, opening, saving, clearing and closing) as tasks
 * started with Task.Factory.StartNew. Because each call is scheduled independently, a caller that
 * needs Open or CreateNew to finish before Save must await each task in turn.
 */
namespace SBCMS.Async {
	using System.IO;
	using SBCMS;
	
	public static class TElCMSMessage_AsyncExtensions {

		public static System.Threading.Tasks.Task ClearAsync(
			this SBCMS.TElCMSMessage obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.Clear();
			});
		}

		public static System.Threading.Tasks.Task CloseAsync(
			this SBCMS.TElCMSMessage obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.Close();
			});
		}

		public static System.Threading.Tasks.Task CreateNewAsync(
			this SBCMS.TElCMSMessage obj, 
			byte[] Buffer, 
			int StartIndex, 
			int Size) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.CreateNew(Buffer, StartIndex, Size);
			});
		}

		public static System.Threading.Tasks.Task CreateNewAsync(
			this SBCMS.TElCMSMessage obj, 
			Stream DataStream, 
			long Offset, 
			long Size) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.CreateNew(DataStream, Offset, Size);
			});
		}

		public static System.Threading.Tasks.Task OpenAsync(
			this SBCMS.TElCMSMessage obj, 
			Stream CMSStream, 
			Stream DataStream, 
			long CMSCount, 
			long DataCount) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				// Both streams and both counts reach Open exactly as given; neither stream is
				// touched until the task runs.
				obj.Open(CMSStream, DataStream, CMSCount, DataCount);
			});
		}

		public static System.Threading.Tasks.Task SaveAsync(
			this SBCMS.TElCMSMessage obj, 
			Stream DestStream) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.Save(DestStream);
			});
		}
	}
}
