/*
 * Wraps OTP server, user, user-factory and user-storage operations in task-returning extension
 * methods. Each method captures its target and arguments in a lambda, starts it at once with
 * Task.Factory.StartNew and returns the task. Calls that return a value pass it through Task<T>,
 * and void calls complete a plain Task. Nothing here locks or orders calls, so an order such as
 * Add then IndexOf holds only if the caller awaits the first task before starting the second.
 * Exceptions from the wrapped calls are stored in the task and rethrown on await.
 */
using System;
using System.Threading.Tasks;
using System.IO;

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

namespace SBOTPServer.Async
{
	public static class TElHOTPServer_AsyncExtensions
	{
		/// <summary>
		/// Validation uses the supplied user object on the task's thread, and the bool that reaches
		/// the caller is exactly what the synchronous IsPasswordValid returns.
		/// </summary>
		public static Task<bool> IsPasswordValidAsync(this TElHOTPServer obj, TElHOTPUser User, string Password)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.IsPasswordValid(User, Password);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// This overload leaves it to the server to resolve the user from UserId, instead of taking
		/// a user object.
		/// </summary>
		public static Task<bool> IsPasswordValidAsync(this TElHOTPServer obj, string UserId, string Password)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.IsPasswordValid(UserId, Password);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
	}
	
	public static class TElHOTPUser_AsyncExtensions
	{
		/// <summary>
		/// The cast makes the compiler bind Assign as declared on TElOTPUser. A virtual override
		/// still runs, but a member hidden with new on TElHOTPUser would not.
		/// </summary>
		public static Task AssignAsync(this TElHOTPUser obj, TElOTPUser Source)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					((TElOTPUser)(obj)).Assign(Source);
				}
			);
			
			return result;
			
		}

		
		public static Task ClearAsync(this TElHOTPUser obj)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					((TElOTPUser)(obj)).Clear();
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// The new instance comes back typed as TElOTPUser, so callers that need HOTP-specific
		/// members must cast the task's result.
		/// </summary>
		public static Task<TElOTPUser> CreateInstanceAsync(this TElHOTPUser obj)
		{
			Task<TElOTPUser> result = Task<TElOTPUser>.Factory.StartNew(
				() =>
				{
					TElOTPUser func_result;

					func_result = ((TElOTPUser)(obj)).CreateInstance();

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
	}
	
	/// <summary>
	/// These methods extend the base user type, so they also serve derived user objects. Where a
	/// derived type has its own overload, as HOTP and TOTP users do for Assign, Clear and
	/// CreateInstance, overload resolution picks that one instead.
	/// </summary>
	public static class TElOTPUser_AsyncExtensions
	{
		public static Task AssignAsync(this TElOTPUser obj, TElOTPUser Source)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.Assign(Source);
				}
			);
			
			return result;
			
		}

		
		public static Task ClearAsync(this TElOTPUser obj)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.Clear();
				}
			);
			
			return result;
			
		}

		
		public static Task<TElOTPUser> CloneAsync(this TElOTPUser obj)
		{
			Task<TElOTPUser> result = Task<TElOTPUser>.Factory.StartNew(
				() =>
				{
					TElOTPUser func_result;

					func_result = obj.Clone();

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<TElOTPUser> CreateInstanceAsync(this TElOTPUser obj)
		{
			Task<TElOTPUser> result = Task<TElOTPUser>.Factory.StartNew(
				() =>
				{
					TElOTPUser func_result;

					func_result = obj.CreateInstance();

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// The stream is read on the task's thread and its position moves while the task runs, so
		/// the caller should not use the stream until the task completes.
		/// </summary>
		public static Task LoadFromStreamAsync(this TElOTPUser obj, Stream Stream)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.LoadFromStream(Stream);
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// The user's state is written as it is when the task runs, not as it was when this method
		/// was called.
		/// </summary>
		public static Task SaveToStreamAsync(this TElOTPUser obj, Stream Stream)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.SaveToStream(Stream);
				}
			);
			
			return result;
			
		}

		
	}
	
	public static class TElOTPUserFactory_AsyncExtensions
	{
		/// <summary>
		/// Name is passed to the factory unchanged. What comes back for a name that was never
		/// registered is decided by CreateInstance.
		/// </summary>
		public static Task<TElOTPUser> CreateInstanceAsync(this TElOTPUserFactory obj, string Name)
		{
			Task<TElOTPUser> result = Task<TElOTPUser>.Factory.StartNew(
				() =>
				{
					TElOTPUser func_result;

					func_result = obj.CreateInstance(Name);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Registration runs asynchronously, so a CreateInstanceAsync for this class that starts
		/// before this task completes may run first.
		/// </summary>
		public static Task RegisterClassAsync(this TElOTPUserFactory obj, TElOTPUser.MetaClass cls)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.RegisterClass(cls);
				}
			);
			
			return result;
			
		}

		
	}
	
	public static class TElOTPUserStorage_AsyncExtensions
	{
		/// <summary>
		/// Adding is not sequenced with later index-based calls. Await this task before starting
		/// IndexOfAsync or GetUserAsync calls that rely on the new entry.
		/// </summary>
		public static Task AddAsync(this TElOTPUserStorage obj, TElOTPUser User)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.Add(User);
				}
			);
			
			return result;
			
		}

		
		public static Task ClearAsync(this TElOTPUserStorage obj)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.Clear();
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Index is copied at call time but is resolved against the storage's contents when the
		/// task runs, not when this method was called.
		/// </summary>
		public static Task<TElOTPUser> GetUserAsync(this TElOTPUserStorage obj, int Index)
		{
			Task<TElOTPUser> result = Task<TElOTPUser>.Factory.StartNew(
				() =>
				{
					TElOTPUser func_result;

					func_result = obj.GetUser(Index);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<int> IndexOfAsync(this TElOTPUserStorage obj, TElOTPUser User)
		{
			Task<int> result = Task<int>.Factory.StartNew(
				() =>
				{
					int func_result;

					func_result = obj.IndexOf(User);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task LoadFromStreamAsync(this TElOTPUserStorage obj, Stream Stream)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.LoadFromStream(Stream);
				}
			);
			
			return result;
			
		}

		
		public static Task RemoveAsync(this TElOTPUserStorage obj, int Index)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.Remove(Index);
				}
			);
			
			return result;
			
		}

		
		public static Task SaveToStreamAsync(this TElOTPUserStorage obj, Stream Stream)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					obj.SaveToStream(Stream);
				}
			);
			
			return result;
			
		}

		
	}
	
	/// <summary>
	/// Same pattern as the HOTP server wrappers. The Time overloads pass a caller-chosen moment to
	/// IsPasswordValid, while the two-argument overloads leave the choice of time to the
	/// synchronous method.
	/// </summary>
	public static class TElTOTPServer_AsyncExtensions
	{
		public static Task<bool> IsPasswordValidAsync(this TElTOTPServer obj, TElTOTPUser User, string Password)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.IsPasswordValid(User, Password);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<bool> IsPasswordValidAsync(this TElTOTPServer obj, string UserId, string Password)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.IsPasswordValid(UserId, Password);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// Time is captured at call time, so a task that starts late still validates against the
		/// value given here.
		/// </summary>
		public static Task<bool> IsPasswordValidAsync(this TElTOTPServer obj, TElTOTPUser User, string Password, DateTime Time)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.IsPasswordValid(User, Password, Time);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
		public static Task<bool> IsPasswordValidAsync(this TElTOTPServer obj, string UserId, string Password, DateTime Time)
		{
			Task<bool> result = Task<bool>.Factory.StartNew(
				() =>
				{
					bool func_result;

					func_result = obj.IsPasswordValid(UserId, Password, Time);

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
	}
	
	public static class TElTOTPUser_AsyncExtensions
	{
		/// <summary>
		/// As with the HOTP user wrappers, the cast binds each call to the member as declared on
		/// TElOTPUser.
		/// </summary>
		public static Task AssignAsync(this TElTOTPUser obj, TElOTPUser Source)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					((TElOTPUser)(obj)).Assign(Source);
				}
			);
			
			return result;
			
		}

		
		public static Task ClearAsync(this TElTOTPUser obj)
		{
			Task result = Task.Factory.StartNew(
				() =>
				{
					((TElOTPUser)(obj)).Clear();
				}
			);
			
			return result;
			
		}

		
		/// <summary>
		/// The result is typed as the base TElOTPUser, so TOTP-specific members need a cast on the
		/// task's result.
		/// </summary>
		public static Task<TElOTPUser> CreateInstanceAsync(this TElTOTPUser obj)
		{
			Task<TElOTPUser> result = Task<TElOTPUser>.Factory.StartNew(
				() =>
				{
					TElOTPUser func_result;

					func_result = ((TElOTPUser)(obj)).CreateInstance();

					return func_result;
					
				}
			);
			
			return result;
			
		}

		
	}
	
}
