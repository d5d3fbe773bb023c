/*
 * Three IHashUtility implementations that differ only in algorithm. Each hashes the stream from
 * its current position to its end and returns hex pairs with dashes.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace SOLLATRA.Desktop.Tools
{
    public class Sha512HashUtility : IHashUtility
    {
        public string CalculateHash(Stream stream)
        {
            using (var algorithm = SHA512.Create())
                return BitConverter.ToString(algorithm.ComputeHash(stream));
        }
    }

    public class Sha256HashUtility : IHashUtility
    {
        public string CalculateHash(Stream stream)
        {
            using (var algorithm = SHA256.Create())
                return BitConverter.ToString(algorithm.ComputeHash(stream));
        }
    }

    public class Md5HashUtility : IHashUtility
    {
        public string CalculateHash(Stream stream)
        {
            // MD5 yields 16 bytes, so 32 hex digits plus 15 dashes give 47 characters. SHA-256
            // gives 95 and SHA-512 gives 191.
            using (var algorithm = MD5.Create())
                return BitConverter.ToString(algorithm.ComputeHash(stream));
        }
    }
}
