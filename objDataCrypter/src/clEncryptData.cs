using System.IO;
using System.Security.Cryptography;

namespace objDataCrypter
{
    public class clEncryptData
    {
        public void mExectuteEncryptDataInFile(string sDataObject, string sFile, byte[] arrKey, byte[] arrIV)
        {
            mEncryptDataInFile(sDataObject, sFile, arrKey, arrIV);            
        }

        /// <summary>
        /// FileMode.Create replaces any existing file. Read it back with clDecryptData using the
        /// same key and IV.
        /// </summary>
        internal static void mEncryptDataInFile(string sDataObject, string sFile, byte[] arrKey, byte[] arrIV)
        {
            Rijndael cspCryptString = Rijndael.Create();
            // The encryptor comes first, so that a key it refuses leaves the file as it was.
            ICryptoTransform ictEncryptor = cspCryptString.CreateEncryptor(arrKey, arrIV);
            FileStream fsCryptedOutput = File.Open(sFile, FileMode.Create);
            CryptoStream cscWriteData = new CryptoStream(fsCryptedOutput, ictEncryptor, CryptoStreamMode.Write);
            StreamWriter strwInputStream = new StreamWriter(cscWriteData);

            try
            {
                // WriteLine appends a newline, so the decrypted text ends with a line terminator.
                strwInputStream.WriteLine(sDataObject);
            }
            finally
            {
                // Closing the writer flushes the final padded cipher block. A failure while writing
                // reaches the caller, so it is told when the file is incomplete.
                strwInputStream.Close();
                cscWriteData.Close();
                fsCryptedOutput.Close();
            }
        }
    }
}
