/*
 * Public entry point that checks every load and lookup by an exact, case-sensitive match of a
 * caller string against a fixed private string. Call mLoadDataStart before any lookup: it stores
 * the .tts map and the .mgs file named "1" in the shared clStoreData, and mLoadData later swaps in
 * another .mgs file. On a mismatch, loads do nothing and lookups return new empty collections.
 */
using System;
using System.Collections.Generic;

namespace objDataHandler 
{
    public class clLoadData 
    {
        private clGetData objGetData = new clGetData();
        private clStoreData objStoreData = new clStoreData();
        private static string sAccessDB = "MLDTT09-04-01MGS";

        public void mLoadDataStart(string sAccess, string sApplicationPath, string sCurrentDataObject) {
            if (String.Equals(sAccess, sAccessDB)) {
                objStoreData.mExecuteStoreDataAccessObject(objGetData.mGetDataObjectFromTTS(sApplicationPath, sCurrentDataObject));
                objStoreData.mExecuteStoreDataObject(objGetData.mGetDataObjectFromMGS(sApplicationPath, sCurrentDataObject, "1"));
            }
        }

        public void mLoadData(string sAccess, string sApplicationPath, string sCurrentDataObject, string sDataFile) {
            if (String.Equals(sAccess, sAccessDB)) {
                objStoreData.mExecuteStoreDataObject(objGetData.mGetDataObjectFromMGS(sApplicationPath, sCurrentDataObject, sDataFile));
            }
        }

        public Dictionary<string, int> mLoadKeywords(string sAccess) {
            if (String.Equals(sAccess, sAccessDB)) {
                return objStoreData.mGetDataAccessObject();
            } else {
                return new Dictionary<string, int>();
            }
        }

        public List<List<string>> mLoadKeyword(string sAccess, string sKeyword) {
            if (String.Equals(sAccess, sAccessDB)) {
                // Returns the list held in the store itself, so changes made by the caller reach
                // the loaded data.
                return objStoreData.mGetSingleDataObject(sKeyword);
            } else {
                return new List<List<string>>();
            }
        }

        /// <summary>
        /// This call has no access check and lists folder names directly under the path given.
        /// </summary>
        public string[] mLoadDataObjects(string sApplicationPath) 
        {
            return objGetData.mGetDataObjects(sApplicationPath);
        }
    }
}
