/*
 * Makes GetSignature, UpdateCMS and Validate on TElCMSTimestamp awaitable by running each inside
 * Task.Factory.StartNew and returning its result through the task.
 */
namespace SBCMS.Async {
	using SBCMS;
	
	public static class TElCMSTimestamp_AsyncExtensions {

		public static System.Threading.Tasks.Task<TElCMSSignature> GetSignatureAsync(
			this SBCMS.TElCMSTimestamp obj, 
			int Index) {
			return System.Threading.Tasks.Task<TElCMSSignature>.Factory.StartNew(() => {
				var resultInner = obj.GetSignature(Index);
				return resultInner;
			});
		}

		public static System.Threading.Tasks.Task UpdateCMSAsync(
			this SBCMS.TElCMSTimestamp obj) {
			return System.Threading.Tasks.Task.Factory.StartNew(() => {
				obj.UpdateCMS();
			});
		}

		public static System.Threading.Tasks.Task<bool> ValidateAsync(
			this SBCMS.TElCMSTimestamp obj) {
			return System.Threading.Tasks.Task<bool>.Factory.StartNew(() => {
				// The bool from Validate becomes the task result; an exception from Validate
				// faults the task instead.
				var resultInner = obj.Validate();
				return resultInner;
			});
		}
	}
}
