// Stand-in for the Windows shell's COM library (Shell32), which does not exist here. Only the
// members clComm.mExtractUpdates calls: a zip file opened as a folder lists its entries, and
// CopyHere extracts them into the target folder through System.IO.Compression.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Shell32
{
    public class Shell
    {
        public Folder NameSpace(object vDir)
        {
            return new Folder(vDir.ToString());
        }
    }

    public class Folder
    {
        private string sPath;

        internal Folder(string sFolderPath)
        {
            sPath = sFolderPath;
        }

        /// <summary>
        /// The entries of the zip file that this folder stands for.
        /// </summary>
        public FolderItems Items()
        {
            using (ZipArchive objZip = ZipFile.OpenRead(sPath))
            {
                List<string> arrEntries = new List<string>();
                foreach (ZipArchiveEntry objEntry in objZip.Entries)
                {
                    arrEntries.Add(objEntry.FullName);
                }
                return new FolderItems(sPath, arrEntries);
            }
        }

        /// <summary>
        /// Extracts the zip's items into this folder, overwriting files of the same name. vOptions
        /// are the shell's dialog flags, which have no meaning here.
        /// </summary>
        public void CopyHere(object vItem, object vOptions)
        {
            FolderItems objItems = (FolderItems)vItem;
            using (ZipArchive objZip = ZipFile.OpenRead(objItems.sZipPath))
            {
                foreach (string sName in objItems.arrNames)
                {
                    string sTarget = Path.Combine(sPath, sName);
                    if (sName.EndsWith("/"))
                    {
                        Directory.CreateDirectory(sTarget);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(sTarget));
                    objZip.GetEntry(sName).ExtractToFile(sTarget, true);
                }
            }
        }
    }

    public class FolderItems
    {
        internal string sZipPath;
        internal List<string> arrNames;

        internal FolderItems(string sZip, List<string> arrItemNames)
        {
            sZipPath = sZip;
            arrNames = arrItemNames;
        }
    }
}
