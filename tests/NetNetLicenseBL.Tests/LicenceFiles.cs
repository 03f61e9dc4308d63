/*
 * Builds licence files for the tests by doing the reverse of Encryption64.Decrypt. It uses the
 * same SHA-256 key from passphrase plus salt, a zero IV, PKCS7 padding and Base64 text. Write
 * encrypts and saves the text, while WriteText saves text exactly as given, for files that must
 * fail to decrypt.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LORVETRO.NetNetLicenseBL.Tests
{
    /// <summary>
    /// Writes licence files to a temp folder in the format Encryption64.Decrypt reads.
    /// </summary>
    internal static class LicenceFiles
    {
        public const string ViewerPassphrase = "YOUR_LICENSE_PASSPHRASE";
        public const string VerifierPassphrase = "%&rf;y};+#";

        /// <summary>
        /// Created once when the class is first used, and every file these helpers write goes into
        /// it.
        /// </summary>
        private static readonly string strFolder = Directory.CreateTempSubdirectory("netnetlicense").FullName;

        public static string Write(string strText, string strKey, string strSaltKey = "")
        {
            using (Aes objAes = Aes.Create())
            {
                objAes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(strKey + strSaltKey));
                byte[] arrCipherBytes = objAes.EncryptCbc(Encoding.UTF8.GetBytes(strText), new byte[16], PaddingMode.PKCS7);
                return WriteText(Convert.ToBase64String(arrCipherBytes));
            }
        }

        public static string WriteText(string strFileText)
        {
            // Each call gets a fresh GUID name, so tests never share a file. GUID names are 32 hex
            // digits, so this never produces the name MissingPath returns.
            string strPath = Path.Combine(strFolder, Guid.NewGuid().ToString("N") + ".lic");
            File.WriteAllText(strPath, strFileText);
            return strPath;
        }

        public static string MissingPath()
        {
            return Path.Combine(strFolder, "missing.lic");
        }
    }
}
