using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using objDataHandler;

namespace BELVIREL
{
    /// <summary>
    /// Class handles all Set-, Get- and Load-methods to and from/with the data base object.
    /// </summary>
    class clDataHandler
    {     
        #region Members
        /// <summary>
        /// Object to load data from data base.
        /// </summary>
        clLoadData objLoadData = new clLoadData();

        /// <summary>
        /// "Constant"-Access-String
        /// </summary>
        static string sAccess = "MLDTT09-04-01MGS";
        #endregion

        /// <summary>
        /// Start loading the dictionary data.
        /// </summary>
        /// <param name="sApplicationPath">Path of the application.</param>
        /// <param name="sCurrentDataObject">Current data object.</param>
        internal void mLoadDataStart(string sApplicationPath, string sCurrentDataObject)
        {
            // Every call into clLoadData passes the shared access string as its first argument.
            objLoadData.mLoadDataStart(sAccess, sApplicationPath, sCurrentDataObject);
        }

        internal void mLoadData(string sApplicationPath, string sCurrentDataObject, string sDataFile)
        {
            objLoadData.mLoadData(sAccess, sApplicationPath, sCurrentDataObject, sDataFile);
        }

        /// <summary>
        /// Builds one ListViewItem per keyword, in the dictionary's enumeration order, with the
        /// keyword's int value kept in Tag. An empty dictionary gives an empty array.
        /// </summary>
        internal ListViewItem[] mLoadKeywords()
        {
            Dictionary<string, int> arrKeywords = objLoadData.mLoadKeywords(sAccess);
            ListViewItem[] arrListView = new ListViewItem[arrKeywords.Count];

            ListViewItem objListView;
            int i = 0;
            foreach (KeyValuePair<string, int> objKeyValuePair in arrKeywords)
            {
                objListView = new ListViewItem(objKeyValuePair.Key);
                objListView.Tag = objKeyValuePair.Value;
                arrListView[i] = objListView;
                i++;
            }

            return arrListView;
        }

        /// <summary>
        /// Returns one RTF string per inner list, with that list's translations numbered from 1. An
        /// empty inner list still adds an empty string, so the result keeps the same count and
        /// order as the loaded data.
        /// </summary>
        internal List<string> mLoadKeyword(string sKeyword)
        {
            List<List<string>> arrKeyword = objLoadData.mLoadKeyword(sAccess, sKeyword);

            List<string> arrTranslations = new List<string>();
            StringBuilder strTranslation = new StringBuilder();
            string strTransLanguage = string.Empty;
            int iLenTranslations = 0;
            int iLenLanguages = arrKeyword.Count;

            for (int i = 0; i < iLenLanguages;i++)
            {
                // A fresh builder per language keeps one language's text out of the next.
                strTranslation = new StringBuilder();
                iLenTranslations = arrKeyword[i].Count;

                for (int j = 0; j < iLenTranslations; j++)
                {
                    strTransLanguage = arrKeyword[i][j];
                    strTranslation.Append(mFormatTranslation(j, strTransLanguage));
                }

                arrTranslations.Add(strTranslation.ToString());
            }

            return arrTranslations;
        }

        /// <summary>
        /// Expects "denotation:entries". Only the first two ':' parts are used, so text after a
        /// second colon is dropped. Without a colon, the whole text is shown after "-&gt;" as a
        /// denotation, and empty text yields "" with no number. Example: j = 0 gives the label
        /// "1.".
        /// </summary>
        internal string mFormatTranslation(int j, string sTranslation)
        {
            string[] arrWords = sTranslation.Split(':');
            if (arrWords.Length < 2)
            {
                // Split always returns at least one element, so index 0 exists.
                if (arrWords[0].Length > 0)
                {
                    return @"\n\cf1\b\i " + (j + 1) + @". -> \b0\i0\cf0" + mFormatDenotation(arrWords[0], true) + @"\par\par";
                }
                else
                {
                    return string.Empty;
                }
            }
            string strDenotation = mFormatDenotation(arrWords[0], false);
            string strEntrys = mFormatEntrys(arrWords[1]);
            return @"\n\cf1\b\i " + (j + 1) + @". \b0\i0\cf0" + strDenotation +
                ":" + strEntrys + @"\par";
        }

        /// <summary>
        /// Example: "Haus [n]" becomes "\b\i Haus \b0\i0\cf2[n]\cf0". The bold italic ends at the
        /// bracket, and the bracket text is shown in color 2. A ']' without '[' is plain text.
        /// </summary>
        internal string mFormatDenotation(string sDenotation, bool bOnlyDenotation)
        {
            sDenotation = sDenotation.Insert(0, @"\b\i ");

            if (sDenotation.Contains("["))
            {
                // Both inserts look up '[' again, so "\b0\i0" lands before "\cf2" and both precede
                // the bracket.
                sDenotation = sDenotation.Insert(sDenotation.IndexOf("["), @"\b0\i0");
                sDenotation = sDenotation.Insert(sDenotation.IndexOf("["), @"\cf2");
                sDenotation = sDenotation.Insert(sDenotation.IndexOf("]") + 1, @"\cf0");
            }
            else
            {
                sDenotation = sDenotation.Insert(sDenotation.Length, @"\b0\i0");
            }

            // Strips only the bold and italic codes and keeps the colour codes around the bracket.
            if (bOnlyDenotation)
            {
                sDenotation = sDenotation.Replace(@"\b\i", "");
                sDenotation = sDenotation.Replace(@"\b0\i0", "");
            }

            return sDenotation;
        }

        /// <summary>
        /// Entries are separated by ';'. Each one goes on its own line as "- entry,", and the first
        /// also sets the \li200 indent. Example: "laufen [v;n];rennen" gives "\par\li200 - laufen
        /// \cf2[v; n]\cf0,\par - rennen\par\pard".
        /// </summary>
        internal string mFormatEntrys(string sEntrys)
        {
            string[] arrEntrys = sEntrys.Split(';');
            string strEntry = string.Empty;
            StringBuilder strBuilder = new StringBuilder();
            int iLenEntrys = arrEntrys.Length;

            for (int i = 0; i < iLenEntrys; i++)
            {
                strEntry = arrEntrys[i];
                // A ']' without '[' continues a bracket that ';' split apart. The previous
                // trailing comma is dropped and the piece is joined with "; ". In the first entry
                // there is nothing to continue, so it starts the list as any other.
                if (strEntry.Contains("]") == true && strEntry.Contains("[") == false && strBuilder.Length > 0)
                {
                    strBuilder.Remove(strBuilder.Length - 1, 1);
                    strEntry = "; " + arrEntrys[i] + ",";
                }
                else
                {
                    //Is there an other entry before the actual one?
                    if (strBuilder.Length > 0)
                    {
                        strEntry = @"\par - " + arrEntrys[i] + ",";
                    }
                    else
                    {
                        strEntry = @"\par\li200 - " + arrEntrys[i] + ",";
                    }
                }

                // \cf2 goes before '[' and \cf0 after ']', so only the bracketed text changes
                // colour.
                int iStart = strEntry.IndexOf("[");
                int iEnd = strEntry.IndexOf("]");

                if (iStart >= 0)
                {
                    strEntry = strEntry.Insert(strEntry.IndexOf("["), @"\cf2");
                }

                if (iEnd >= 0)
                {
                    strEntry = strEntry.Insert(strEntry.IndexOf("]") + 1, @"\cf0");

                }

                //Create string, including all entrys for this specific language.
                strBuilder.Append(strEntry);
            }            

            //remove last comma.
            strBuilder.Remove(strBuilder.Length - 1, 1);
            // \pard resets paragraph formatting so the \li200 indent does not carry over.
            strBuilder.Append(@"\par\pard");

            return strBuilder.ToString();
        }

        internal string[] mLoadDataObjects(string sApplicationPath)
        {
            return objLoadData.mLoadDataObjects(sApplicationPath);
        }
    }
}
