using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using objDataCrypter;

namespace BuildDictionaries
{
    /// <summary>
    /// Example of objDataCrypter: builds the dictionary files that the program reads from the
    /// plain text sources. Usage: BuildDictionaries &lt;source folder&gt; &lt;Data folder&gt;. Each
    /// &lt;name&gt;.txt becomes &lt;Data folder&gt;\&lt;name&gt;\0.tts and one &lt;n&gt;.mgs per data file.
    /// A source line is: keyword TAB data file TAB nine boxes, each box's texts parted by " | ".
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Key and IV of clGetData, which reads the files back.
        /// </summary>
        private static byte[] arrKey = new byte[8];
        private static byte[] arrIV = new byte[16];

        private static void Main(string[] args)
        {
            clDatabaseSerializer objSerializer = new clDatabaseSerializer();
            clEncryptData objEncryptData = new clEncryptData();

            foreach (string sSource in Directory.GetFiles(args[0], "*.txt"))
            {
                string sTarget = Path.Combine(args[1], Path.GetFileNameWithoutExtension(sSource));
                Directory.CreateDirectory(sTarget);
                Dictionary<string, int> arrKeywords = new Dictionary<string, int>();
                Dictionary<int, Dictionary<string, List<List<string>>>> arrDataFiles = new Dictionary<int, Dictionary<string, List<List<string>>>>();

                foreach (string sLine in File.ReadAllLines(sSource, Encoding.UTF8))
                {
                    if (sLine.Length == 0 || sLine.StartsWith("#"))
                    {
                        continue;
                    }
                    string[] arrFields = sLine.Split('\t');
                    int iDataFile = int.Parse(arrFields[1]);
                    List<List<string>> arrBoxes = new List<List<string>>();
                    for (int i = 2; i < arrFields.Length; i++)
                    {
                        arrBoxes.Add(new List<string>(mEscapeRTF(arrFields[i]).Split(new string[] { " | " }, StringSplitOptions.RemoveEmptyEntries)));
                    }
                    arrKeywords.Add(arrFields[0], iDataFile);
                    if (!arrDataFiles.ContainsKey(iDataFile))
                    {
                        arrDataFiles.Add(iDataFile, new Dictionary<string, List<List<string>>>());
                    }
                    arrDataFiles[iDataFile].Add(arrFields[0], arrBoxes);
                }

                objEncryptData.mExectuteEncryptDataInFile(objSerializer.ToBinary2(arrKeywords), Path.Combine(sTarget, "0.tts"), arrKey, arrIV);
                foreach (KeyValuePair<int, Dictionary<string, List<List<string>>>> objDataFile in arrDataFiles)
                {
                    objEncryptData.mExectuteEncryptDataInFile(objSerializer.ToBinary(objDataFile.Value), Path.Combine(sTarget, objDataFile.Key + ".mgs"), arrKey, arrIV);
                }
                Console.WriteLine(sTarget + ": " + arrKeywords.Count + " keywords");
            }
        }

        /// <summary>
        /// The program puts the box texts into RTF as they are, so a character beyond ASCII is
        /// written as the RTF escape of its byte in code page 1252, the code page of that RTF.
        /// </summary>
        private static string mEscapeRTF(string sText)
        {
            StringBuilder strbldText = new StringBuilder();
            foreach (char cCharacter in sText)
            {
                if (cCharacter < 128)
                {
                    strbldText.Append(cCharacter);
                }
                else
                {
                    strbldText.Append("\\'" + Encoding.GetEncoding(1252).GetBytes(new char[] { cCharacter })[0].ToString("x2"));
                }
            }
            return strbldText.ToString();
        }
    }
}
