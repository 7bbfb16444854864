// Stand-in for the maker's DRAROTEC.Cryptography library: a deterministic hash of a text
// (the first eight bytes of its SHA-256 over UTF-8), used as the seed of worker keys.
using System;
using System.Security.Cryptography;
using System.Text;

namespace DRAROTEC.Cryptography
{
    public static class CryptoUtility
    {
        public static long GetHash(string text)
        {
            byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(text ?? string.Empty));
            return BitConverter.ToInt64(hash, 0);
        }
    }
}
