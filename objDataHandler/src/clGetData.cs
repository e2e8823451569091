/*
 * Reads dictionary data from disk: builds a path under the application folder's Data directory,
 * decrypts that file with the key and IV held in this class, and turns the decrypted data into
 * dictionaries through the database serializer. A folder's .tts file becomes a string-to-int map,
 * and a named .mgs file becomes a map from string to nested string lists. Directory listing
 * returns bare folder names.
 */
using objDataCrypter;
using System.Collections.Generic;
using System.IO;

namespace objDataHandler 
{
    internal class clGetData 
    {
        private clDecryptData objDecryptData = new clDecryptData();
        private clDatabaseSerializer objDatabaseSerializer = new clDatabaseSerializer();

        /// <summary>
        /// The same 8-byte key and 16-byte IV are passed to both decrypt calls.
        /// </summary>
        private byte[] arrKey = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        private byte[] arrIV = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        internal Dictionary<string, int> mGetDataObjectFromTTS(string sApplicationPath, string sCurrentDictionary) {
            // The file name is fixed, so App and En give App\Data\En\0.tts, unlike the .mgs
            // reader, which takes its file name from the caller.
            var sData = objDecryptData.mExectuteDecryptDataFromFile(sApplicationPath + "\\Data\\" + sCurrentDictionary + "\\0.tts", arrKey, arrIV);
            return objDatabaseSerializer.FromBinary2(sData);
        }

        internal Dictionary<string, List<List<string>>> mGetDataObjectFromMGS(string sApplicationPath, string sCurrentDictionary, string sDataFile) {
            var sData = objDecryptData.mExectuteDecryptDataFromFile(sApplicationPath + "\\Data\\" + sCurrentDictionary + "\\" + sDataFile + ".mgs", arrKey, arrIV);
            return objDatabaseSerializer.FromBinary(sData);
        }

        /// <summary>
        /// Lists only the immediate subfolders of the given path, not of its Data subfolder, and
        /// returns their names without the parent path.
        /// </summary>
        internal string[] mGetDataObjects(string sApplicationPath) {
            var objDir = new DirectoryInfo(sApplicationPath);
            var arrDir = objDir.GetDirectories("*", SearchOption.TopDirectoryOnly);
            var arrDirPath = new string[arrDir.Length];
            for (var i = 0; i < arrDir.Length; i++) {
                arrDirPath[i] = arrDir[i].Name;
            }

            return arrDirPath;
        }
    }
}
