// Stand-in for SecureBlackbox's SBOTPCommon unit: the HOTP/TOTP password generators as the 008 wrappers
// call them. Written from the callers. Plain: every member exists and returns without doing the library's work.
using System;

namespace SBOTPCommon
{
    public class TElHOTPPasswordGenerator
    {
        public virtual string GeneratePassword(byte[] HashedData) => default;
        public virtual string GeneratePassword(int Counter) => default;
    }

    public class TElTOTPPasswordGenerator
    {
        public virtual string GeneratePassword(DateTime Time) => default;
    }
}
