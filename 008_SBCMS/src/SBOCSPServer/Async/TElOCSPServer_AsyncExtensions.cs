/*
 * Runs TElOCSPServer.ProcessRequest as a task, passing Request through and routing the by-ref
 * Reply through the holder's m_Value, which carries whatever ProcessRequest assigns once the task
 * completes.
 */
namespace SBOCSPServer.Async {
	using SBOCSPMessages;
	using SBOCSPServer;
	
	public static class TElOCSPServer_AsyncExtensions {

		public static System.Threading.Tasks.Task<int> ProcessRequestAsync(
			this SBOCSPServer.TElOCSPServer obj, 
			byte[] Request, 
			SBTypes.ByRefParam<byte[]> Reply) {
			return System.Threading.Tasks.Task<int>.Factory.StartNew(() => {
				var resultInner = obj.ProcessRequest(Request, ref Reply.m_Value);
				return resultInner;
			});
		}
	}
}
