// Stand-in for SecureBlackbox's SBOTPClient unit: the HOTP/TOTP clients as the 008 wrappers call them.
// Written from the callers. Plain: every member exists and returns without doing the library's work.
using System;

namespace SBOTPClient
{
    public class TElHOTPClient
    {
        public virtual string GetPassword(int Counter) => default;
    }

    public class TElTOTPClient
    {
        public virtual string GetPassword() => default;
        public virtual string GetPassword(DateTime Time) => default;
    }
}
