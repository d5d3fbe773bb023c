// Stand-in for SecureBlackbox's SBOTPServer unit: OTP users, their factory and storage, and the HOTP/TOTP
// servers as the 008 wrappers call them (the HOTP/TOTP user wrappers go through TElOTPUser). Written from
// the callers. Plain: every member exists and returns without doing the library's work.
using System;
using System.IO;

namespace SBOTPServer
{
    public class TElOTPUser
    {
        // The class reference that TElOTPUserFactory.RegisterClass takes.
        public class MetaClass { }

        public virtual void Assign(TElOTPUser Source) { }
        public virtual void Clear() { }
        public virtual TElOTPUser Clone() => default;
        public virtual TElOTPUser CreateInstance() => default;
        public virtual void LoadFromStream(Stream Stream) { }
        public virtual void SaveToStream(Stream Stream) { }
    }

    public class TElHOTPUser : TElOTPUser { }
    public class TElTOTPUser : TElOTPUser { }

    public class TElOTPUserFactory
    {
        public virtual TElOTPUser CreateInstance(string Name) => default;
        public virtual void RegisterClass(TElOTPUser.MetaClass cls) { }
    }

    public class TElOTPUserStorage
    {
        public virtual void Add(TElOTPUser User) { }
        public virtual void Clear() { }
        public virtual TElOTPUser GetUser(int Index) => default;
        public virtual int IndexOf(TElOTPUser User) => default;
        public virtual void LoadFromStream(Stream Stream) { }
        public virtual void Remove(int Index) { }
        public virtual void SaveToStream(Stream Stream) { }
    }

    public class TElHOTPServer
    {
        public virtual bool IsPasswordValid(TElHOTPUser User, string Password) => default;
        public virtual bool IsPasswordValid(string UserId, string Password) => default;
    }

    public class TElTOTPServer
    {
        public virtual bool IsPasswordValid(TElTOTPUser User, string Password) => default;
        public virtual bool IsPasswordValid(string UserId, string Password) => default;
        public virtual bool IsPasswordValid(TElTOTPUser User, string Password, DateTime Time) => default;
        public virtual bool IsPasswordValid(string UserId, string Password, DateTime Time) => default;
    }
}
