/*
 * Keeps the most recently loaded maps in two fields: each store call replaces the previous
 * reference outright, and the getters hand back the stored objects themselves, not copies. Until a
 * store call runs, both fields are null.
 */
using System.Collections.Generic;

namespace objDataHandler 
{
    internal class clStoreData 
    {
        private Dictionary<string, int> objTTS;
        private Dictionary<string, List<List<string>>> objMGS;

        internal void mExecuteStoreDataAccessObject(Dictionary<string, int> objDataAccessObject) {
            mStoreDataAccessObject(objDataAccessObject);
        }

        internal void mExecuteStoreDataObject(Dictionary<string, List<List<string>>> objDataObject) {
            mStoreDataObject(objDataObject);
        }

        private void mStoreDataAccessObject(Dictionary<string, int> objDataAccessObject) {
            mClearObject(objTTS);
            objTTS = objDataAccessObject;
        }

        private void mStoreDataObject(Dictionary<string, List<List<string>>> objDataObject) {
            mClearObject(objMGS);
            objMGS = objDataObject;
        }

        private void mClearObject(object oClearObject) {
            if (!object.Equals(oClearObject, null)) {
                oClearObject = null;
            }
        }

        internal Dictionary<string, int> mGetDataAccessObject() {
            return objTTS;
        }

        internal Dictionary<string, List<List<string>>> mGetDataObject() {
            return objMGS;
        }

        /// <summary>
        /// Indexes the map directly, so an unknown keyword raises KeyNotFoundException, and a null
        /// map before any .mgs load raises NullReferenceException.
        /// </summary>
        internal List<List<string>> mGetSingleDataObject(string sKeyword) {
            return objMGS[sKeyword];
        }
    }
}
