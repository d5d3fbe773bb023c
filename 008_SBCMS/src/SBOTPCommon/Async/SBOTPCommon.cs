/*
 * Gives the HOTP and TOTP password generators task-returning wrappers. Each one queues the
 * synchronous GeneratePassword overload with Task.Factory.StartNew and exposes its string as the
 * task result. The wrappers add no cancellation or locking, so the generator object is used on the
 * task's thread while the caller carries on.
 */
using System;
using System.Threading.Tasks;

using SBConstants;
using SBTypes;
using SBUtils;
using SBSymmetricCrypto;
using SBUtilTypes;
using SBStrUtils;
using SBRandom;
using SBX509;
using SBASN1Tree;
using SBRevocation;
using SBDirUtil;
using SBX509Extensions;
using SBX509V1Attributes;
using SBPKCS10;
using SBPublicKeyCrypto;
using SBPointCompression;
using SBPKCS12;
using SBAlgorithmIdentifier;
using SBAttributeFilter;
using SBRDN;
using SBRelativeDistinguishedName;
using SBSDN;
using SBDSA;
using SBRSA;
using SBUTCTime;
using SBOTP;

namespace SBOTPCommon.Async
{
	public static class TElHOTPPasswordGenerator_AsyncExtensions
	{
		/// <summary>
		/// The HashedData array is captured by reference, so changes made to its contents before or
		/// while the task runs change the input the generator sees.
		/// </summary>
		public static Task<string> GeneratePasswordAsync(this TElHOTPPasswordGenerator obj, byte[] HashedData)
		{
			Task<string> result = Task<string>.Factory.StartNew(
				() =>
				{
					string func_result;

					func_result = obj.GeneratePassword(HashedData);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Counter is copied when this method is called. Each call starts its own task, so tasks
		/// for successive counters may finish in any order.
		/// </summary>
		public static Task<string> GeneratePasswordAsync(this TElHOTPPasswordGenerator obj, int Counter)
		{
			Task<string> result = Task<string>.Factory.StartNew(
				() =>
				{
					string func_result;

					func_result = obj.GeneratePassword(Counter);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
	}
	
	public static class TElTOTPPasswordGenerator_AsyncExtensions
	{
		public static Task<string> GeneratePasswordAsync(this TElTOTPPasswordGenerator obj, DateTime Time)
		{
			Task<string> result = Task<string>.Factory.StartNew(
				() =>
				{
					string func_result;

					func_result = obj.GeneratePassword(Time);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
	}
	
}
