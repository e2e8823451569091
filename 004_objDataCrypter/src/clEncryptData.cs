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
            FileStream fsCryptedOutput = File.Open(sFile, FileMode.Create);
            Rijndael cspCryptString = Rijndael.Create();
            CryptoStream cscWriteData = new CryptoStream(fsCryptedOutput, cspCryptString.CreateEncryptor(arrKey, arrIV), CryptoStreamMode.Write);
            StreamWriter strwInputStream = new StreamWriter(cscWriteData);

            try
            {
                // WriteLine appends a newline, so the decrypted text ends with a line terminator.
                strwInputStream.WriteLine(sDataObject);
            }
            catch
            {
            }
            finally
            {
                // Closing the writer flushes the final padded cipher block. Failures while writing
                // are swallowed, so the caller is not told when the file is incomplete.
                strwInputStream.Close();
                cscWriteData.Close();
                fsCryptedOutput.Close();
            }
        }
    }
}
