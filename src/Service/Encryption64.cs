using System;
using System.Security.Cryptography;
using System.Text;

namespace LORVETRO.NetNetLicenseBL.Service
{
    /// <summary>
    /// Reads the licence file format: Base64 text of AES-256-CBC cipher text with PKCS7 padding.
    /// The key is the SHA-256 of the UTF-8 bytes of the passphrase followed by the salt, and the IV
    /// is sixteen zero bytes.
    /// </summary>
    public static class Encryption64
    {
        #region Public Methods

        /// <summary>
        /// Returns the UTF-8 plain text. Text that is not Base64, or that does not decrypt with the
        /// key, throws; the callers catch it.
        /// </summary>
        public static string Decrypt(string strText, string strKey, string strSaltKey)
        {
            byte[] arrCipherBytes = Convert.FromBase64String(strText.Trim());
            byte[] arrKeyBytes = SHA256.HashData(Encoding.UTF8.GetBytes(strKey + strSaltKey));

            using (Aes objAes = Aes.Create())
            {
                objAes.Key = arrKeyBytes;
                byte[] arrPlainBytes = objAes.DecryptCbc(arrCipherBytes, new byte[16], PaddingMode.PKCS7);
                return Encoding.UTF8.GetString(arrPlainBytes);
            }
        }

        #endregion
    }
}
