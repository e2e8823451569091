using System;
using System.Xml;
using System.Net;
using System.Diagnostics;
using Shell32;
using System.IO;
using System.Security.Cryptography;

namespace objComm
{
    public class clComm
    {
        // Change this for testing or other versions of the program
        private static string sURLToXMLFile = "http://updates.example/BELVIREL/DL/BELVIREL.xml";
        // The source of the URL for the newest build to download
        private static string sURLToBELVIREL = "http://updates.example/BELVIREL/DL/BELVIREL.zip";
        // The signature of that build, as the XML file gives it
        private static string sSignatureOfBELVIREL = string.Empty;
        // The public half of the key that signs each build; only a build that it verifies is extracted
        private static string sPublicKeyOfBELVIREL = "<RSAKeyValue><Modulus>lOVUduaZu1vP+unBSoqTVBB2GtloQNyLXVd+P5g1HXYqseMpyAoNVO37DQ5dk+ODkqrz82wUm6EC6kEGfDHpLP1C7i7J2a5KXft8HhCqINZyzGoKqWd3Jyh5HLg7iZEd0206tbXpz9H976e1sgZbB2uXNKmEZKxM0m3wQ2k5Whu1XrA5NC3LPyO07G8Fg87TkOqplzYlZDR364IYuiCBaEONAFi+WQReWPbl761cOHJkriUjHbPOSUIUqPZfMkaf58bjHLlA7v3VvkequcJ8Xyk+W1yosxxVpNGPfmKU3JZjimXOe7IzdAf8JNK7PAlsHzIl9FhPlKeNRDrHHFYFnQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        //Checks if there are any updated available, and returns true or false
        public static bool mCheckUpdates(Version versBELVIREL)
        {
            XmlTextReader xmlReader = null;
            try
            {
                xmlReader = new XmlTextReader(sURLToXMLFile);//Load URL into reader
                xmlReader.Read();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlReader);//Make a doc out of it
                Version versNewBELVIREL = new Version(xmlDoc.ChildNodes[1].ChildNodes[0].InnerText);//The version that is written in the XML file
                sURLToBELVIREL = xmlDoc.ChildNodes[1].ChildNodes[1].InnerText;//Gets that build on the url
                sSignatureOfBELVIREL = xmlDoc.ChildNodes[1].ChildNodes[2].InnerText;//And its signature
                xmlReader.Close();//Close the stream
                if (!object.Equals(versBELVIREL, versNewBELVIREL))//Compare the two
                {
                    return true;//Yep it's an update, tell the client
                }
                else
                {
                    return false;//Nope, already up to date
                }
            }
            //If we can't load the URL, error
            catch
            {
                if (xmlReader != null)
                    xmlReader.Close();//Close the stream here too
                return false;

            }
        }
        //Downloads the updates to the TMP directory
        public static void mDownloadUpdates()
        {
            //TMP Path
            string TMPPath = Path.GetTempPath();
            //Try removing any previous extraction
            try
            {
                Directory.Delete(TMPPath + "ElreTec\\BELVIREL\\_Extracted", true);
            }
            catch
            {
                
            }
            Directory.CreateDirectory(TMPPath + "ElreTec\\BELVIREL\\");
            Directory.CreateDirectory(TMPPath + "ElreTec\\BELVIREL\\_Extracted");
            Directory.CreateDirectory(TMPPath + "ElreTec\\BELVIREL\\_Zip");
            //Clear any previous downloads
            if (File.Exists(TMPPath + "ElreTec\\BELVIREL\\_Zip\\BELVIREL.zip"))
                File.Delete(TMPPath + "ElreTec\\BELVIREL\\_Zip\\BELVIREL.zip");
            //Start the download
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(sURLToBELVIREL, TMPPath + "ElreTec\\BELVIREL\\_Zip\\BELVIREL.zip");
                    wc.Dispose();
                }
            }//If we can't download, there is nothing to extract or execute, and the client handles that
            catch
            { }
        }
        public static void mExtractUpdates()
        {
            //TMP Path
            string TMPPath = Path.GetTempPath();
            //Try extracting the ZIP-archive using Windows Shell
            try
            {
                //Extract nothing from a ZIP-archive that the signature of the build does not verify
                RSACryptoServiceProvider objKey = new RSACryptoServiceProvider();
                objKey.FromXmlString(sPublicKeyOfBELVIREL);
                if (!objKey.VerifyData(File.ReadAllBytes(TMPPath + "ElreTec\\BELVIREL\\_Zip\\BELVIREL.zip"), "SHA256", Convert.FromBase64String(sSignatureOfBELVIREL)))
                    return;
                //Get the namespace
                Shell32.Shell objShell = new Shell32.Shell();
                //Get the src namespace: the zip
                Shell32.Folder src = objShell.NameSpace(TMPPath + "ElreTec\\BELVIREL\\_Zip\\BELVIREL.zip");
                //Get the destination namespace
                Shell32.Folder dest = objShell.NameSpace(TMPPath + "ElreTec\\BELVIREL\\_Extracted\\");
                //Get all the files in the ZIP
                Shell32.FolderItems items = src.Items();
                //Copy all the files to the destination namespace
                dest.CopyHere(items, 20);
            }//If we can't extract for some reason, handle it in the client
            catch
            { }
        }
        public static bool mExecuteUpdates()
        {
            //TMP Path
            string TMPPath = Path.GetTempPath();
            try
            {//Start the executable
                Process.Start(TMPPath + "ElreTec\\BELVIREL\\_Extracted\\BELVIREL Installer.exe");
                return true;
            }
            catch
            {//If for some reason it couldn't be executed, error
                return false;
            }
        }
    }
}
