/*
 * Wraps TElHOTPClient.GetPassword in a task, so the string it produces for Counter is obtained by
 * awaiting instead of a blocking call.
 */
namespace SBOTPClient.Async {
	using SBOTPClient;
	
	public static class TElHOTPClient_AsyncExtensions {

		public static System.Threading.Tasks.Task<string> GetPasswordAsync(
			this SBOTPClient.TElHOTPClient obj, 
			int Counter) {
			return System.Threading.Tasks.Task<string>.Factory.StartNew(() => {
				var resultInner = obj.GetPassword(Counter);
				return resultInner;
			});
		}
	}
}
