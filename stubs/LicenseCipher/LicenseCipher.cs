// Stand-in for the product's licence cipher, which can't be had: it decrypts nothing and encrypts
// nothing, so every licence key and every licence file is refused and every licence check stays
// in force. Built into Lambda2.dll beside LicenseRW, its only caller.
using System.Security.Cryptography;

namespace Hand.Fendevio.Lambda.License
{
    public static class LicenseCipher
    {
        const string NoCipher = "ライセンスの暗号化はできません（暗号の代替）。";

        /// <summary>No key decrypts: the text is empty, so LicenseRW refuses the key's version.</summary>
        public static string DecryptLicenseKey(string licenseKey_)
        {
            return "";
        }

        /// <summary>No licence file decrypts: the text is empty, so LicenseRW finds no licence in it.</summary>
        public static string DecryptLicenseFile(string licenseInfo_, string productLicenseFileKey_, int edition_)
        {
            return "";
        }

        public static string EncryptLicenseFile(byte[] info_, string productLicenseFileKey_, int edition_)
        {
            throw new CryptographicException(NoCipher);
        }

        public static string MakeHash(string text_)
        {
            throw new CryptographicException(NoCipher);
        }
    }
}
