// Stand-in for the outside "Encryption" library that clRegistrationHandler calls; no package
// registry serves it. Written from that caller alone: Data wraps bytes, Symmetric encrypts them
// for real with Rijndael, and ToHex gives the ciphertext as upper-case hex.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Encryption
{
    /// <summary>
    /// Bytes of a text, UTF-8 encoded.
    /// </summary>
    public class Data
    {
        internal byte[] arrBytes;

        public Data(string sText)
        {
            arrBytes = Encoding.UTF8.GetBytes(sText);
        }

        internal Data(byte[] arrData)
        {
            arrBytes = arrData;
        }

        public string ToHex()
        {
            return BitConverter.ToString(arrBytes).Replace("-", "");
        }
    }

    /// <summary>
    /// Symmetric encryption. The key is cut or zero-padded to the largest key size of the
    /// provider; with bUseDefaultInitializationVector the IV is all zeros, so the same key and
    /// data always give the same ciphertext.
    /// </summary>
    public class Symmetric
    {
        public enum Provider
        {
            Rijndael
        }

        private SymmetricAlgorithm objAlgorithm;

        public Symmetric(Provider eProvider, bool bUseDefaultInitializationVector)
        {
            objAlgorithm = Rijndael.Create();
            if (bUseDefaultInitializationVector)
            {
                objAlgorithm.IV = new byte[objAlgorithm.BlockSize / 8];
            }
        }

        public Data Encrypt(Data objKey, Data objData)
        {
            byte[] arrKey = new byte[objAlgorithm.LegalKeySizes[0].MaxSize / 8];
            Array.Copy(objKey.arrBytes, arrKey, Math.Min(arrKey.Length, objKey.arrBytes.Length));
            objAlgorithm.Key = arrKey;

            using (MemoryStream msEncrypted = new MemoryStream())
            {
                using (CryptoStream csEncrypt = new CryptoStream(msEncrypted, objAlgorithm.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    csEncrypt.Write(objData.arrBytes, 0, objData.arrBytes.Length);
                }
                return new Data(msEncrypted.ToArray());
            }
        }
    }
}
