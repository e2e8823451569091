using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace objDataCrypter
{
    public class clDecryptData
    {
        /// <summary>
        /// arrKey and arrIV must be the same values that were passed to the encrypt call that wrote
        /// the file.
        /// </summary>
        public string mExectuteDecryptDataFromFile(string sFile, byte[] arrKey, byte[] arrIV)
        {
            return mDecryptDataFromFile(sFile, arrKey, arrIV);
        }

        internal static string mDecryptDataFromFile(string sFile, byte[] arrKey, byte[] arrIV)
        {
            Rijndael cspCryptString = Rijndael.Create();
            // The decryptor comes first, so that a key it refuses leaves no file open.
            ICryptoTransform ictDecryptor = cspCryptString.CreateDecryptor(arrKey, arrIV);
            FileStream fsCryptedInput = File.Open(sFile, FileMode.Open);
            CryptoStream cscGetData = new CryptoStream(fsCryptedInput, ictDecryptor, CryptoStreamMode.Read);
            StreamReader strrReadData = new StreamReader(cscGetData);
            StringBuilder strbldOutputData = new StringBuilder();
            
            // If reading or decryption fails, the error reaches the caller once the streams are
            // closed. Text that was written with WriteLine comes back with a trailing line
            // terminator.
            try
            {
                strbldOutputData.Append(strrReadData.ReadToEnd());
            }
            finally
            {
                // Streams are closed innermost first, so the reader and decryptor are released
                // before the file handle.
                strrReadData.Close();
                cscGetData.Close();
                fsCryptedInput.Close();
            }

            return strbldOutputData.ToString();
        }
    }
}
