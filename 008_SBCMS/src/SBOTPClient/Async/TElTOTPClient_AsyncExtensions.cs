/*
 * Runs TOTP client password generation off the caller's thread. Each overload queues a lambda with
 * Task.Factory.StartNew that calls the matching synchronous GetPassword and returns its string
 * through the task, so any exception is raised only when the task is awaited.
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
using SBOTPCommon;

namespace SBOTPClient.Async
{
	public static class TElTOTPClient_AsyncExtensions
	{
		public static Task<string> GetPasswordAsync(this TElTOTPClient obj)
		{
			Task<string> result = Task<string>.Factory.StartNew(
				() =>
				{
					string func_result;

					func_result = obj.GetPassword();

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Time is captured when this method is called, so later changes to the caller's variable
		/// do not change the moment the task generates a password for.
		/// </summary>
		public static Task<string> GetPasswordAsync(this TElTOTPClient obj, DateTime Time)
		{
			Task<string> result = Task<string>.Factory.StartNew(
				() =>
				{
					string func_result;

					func_result = obj.GetPassword(Time);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
	}
	
}
