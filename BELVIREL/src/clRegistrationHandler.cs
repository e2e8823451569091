using System;
using System.Collections.Generic;
using Encryption;
using Microsoft.Win32;
using BELVIREL;

namespace BELVIREL
{
    /// <summary>
    /// Class handles all actions concerning the program status.
    /// </summary>
    class clRegistrationHandler
    {
        #region Members
        /// <summary>
        /// Holds number of programm-starts.
        /// </summary>
        static int iProgramStarts = 0; 
        #endregion

        /// <summary>
        /// Get number of program starts.
        /// <returns>
        /// Programm starts.
        /// </returns>
        /// </summary>
        internal static int mGetProgramStarts()
        {
            return iProgramStarts;
        }

        /// <summary>
        /// Count number of program starts.
        /// </summary>
        internal static void mSetProgramStarts()
        {
            // CreateSubKey makes sure the key exists before OpenSubKey asks for write access.
            // Without it, OpenSubKey returns null on first run. Both need write access to HKLM.
            Registry.LocalMachine.CreateSubKey("Software\\FENLEREN");
            RegistryKey objRegKey = Registry.LocalMachine.OpenSubKey("Software\\FENLEREN", true);
            // The registry value wins, and the saved setting is used only when the registry has
            // none. Example: a stored 4 becomes 5 and is written to both places. A non-numeric
            // stored value makes int.Parse throw.
            iProgramStarts = int.Parse(objRegKey.GetValue("ProgramStarts", BELVIREL.Properties.Settings.Default.iProgramStarts).ToString()) + 1;
            objRegKey.SetValue("ProgramStarts", iProgramStarts);
            BELVIREL.Properties.Settings.Default.iProgramStarts = iProgramStarts;
            BELVIREL.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Check wheter program is activated or not.
        /// </summary>
        /// <returns>
        /// Bollean that holds a value indicating whether key was valid or not.
        /// </returns>
        internal static bool mGetProgramStatus()
        {
            string sRegistrationKey = mGetRegistrationKey();
            string sPhrase = mGetPhrase();
            return mCheckProgramStatus(sRegistrationKey, sPhrase);
        }

        /// <summary>
        /// Save program status.
        /// </summary>
        /// <param name="sRegistrationKey">Registration number.</param>
        /// <param name="sPhrase">Phrase which will enctype.</param>
        /// <returns>
        /// Information whether program is registered (true) or not (false).
        /// </returns>
        internal static bool mSetProgramStatus(string sRegistrationKey, string sPhrase)
        {
            // Key and phrase are written only after they validate. A failing pair leaves the
            // stored values as they were.
            if (mCheckProgramStatus(sRegistrationKey, sPhrase))
            {
                Registry.LocalMachine.CreateSubKey("Software\\FENLEREN");
                RegistryKey objRegKey = Registry.LocalMachine.OpenSubKey("Software\\FENLEREN\\", true);
                objRegKey.SetValue("RegistrationKey", sRegistrationKey);
                objRegKey.SetValue("Phrase", sPhrase);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Check registration key against the encrypted phrase.
        /// </summary>
        /// <returns>
        /// Boolean indicating whether the key matches.
        /// </returns>
        static bool mCheckProgramStatus(string sRegistrationKey, string sPhrase)
        {
            // The product ID is the encryption key, so a key valid on one machine fails on another
            // with a different ID.
            string sRegistrationID = mGetRegistrationID();
            string sEncPhrase = string.Empty;

            //Encrypt Phrase.
            if (!string.IsNullOrEmpty(sRegistrationKey))
            {
                sEncPhrase = Encrypt(ref sPhrase, sRegistrationID.ToUpper());
                // Only the first 16 hex characters of the ciphertext are compared with the key.
                if (sEncPhrase.Length > 16)
                {
                    sEncPhrase = sEncPhrase.Remove(16, sEncPhrase.Length - 16);
                }
            }
            else
            {
                // A null or empty key never validates.
                return false;
            }      

            // Dashes are ignored on both sides, so a grouped key such as "ABCD-EFGH-..." is
            // accepted. String.Equals compares ordinally and case-sensitively.
            sRegistrationKey = sRegistrationKey.Replace("-", "");
            sEncPhrase = sEncPhrase.Replace("-", "");
            //Values do match?
            if (String.Equals(sRegistrationKey, sEncPhrase))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Encrypts the given Phrase
        /// </summary>
        /// <param name="sPhrase">Phrase to be encrypted</param>
        /// <param name="sRegistrationID">Registration ID used as key for encryption</param>
        /// <returns>Encrypted text of supplied phrase</returns>
        static string Encrypt(ref string sPhrase, string sRegistrationID)
        {
            //If the registration ID is blank, return an empty string.
            if (sRegistrationID.Trim().Length == 0)
            {
                return "";
            }
            else
            {
                // Because sPhrase is passed by ref, the cut to 16 characters is written back to
                // the caller's variable.
                if (sPhrase.Length > 16)
                {
                    sPhrase = sPhrase.Substring(0, 16);
                }

                //Convert phrase to Data.
                Data objData = new Data(sPhrase);
                //  Create the symmetric encryption object, 
                //  using the Rijndael algorithm.
                Symmetric objSymmetric = new Symmetric(Symmetric.Provider.Rijndael, true);
                //  Encrypt the the phrase, using the Symmetric encryption object.
                Data objEncrypted = objSymmetric.Encrypt(new Data(sRegistrationID), objData);

                //  Return the encrypted phrase.
                return objEncrypted.ToHex();
            }
        }

        /// <summary>
        /// Gets computer ID.
        /// </summary>
        /// <returns>Computer ID.</returns>
        internal static string mGetRegistrationID()
        {
            RegistryKey objRegKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion", true);
            // A missing ProductId value yields an empty string.
            string sProductID = objRegKey.GetValue("ProductId", string.Empty).ToString();
            return sProductID;
        }

        /// <summary>
        /// Get saved registration number.
        /// </summary>
        /// <returns>Registration number.</returns>
        internal static string mGetRegistrationKey()
        {
            // Same create-then-open order as mSetProgramStarts. A missing value yields an empty
            // string.
            Registry.LocalMachine.CreateSubKey("Software\\FENLEREN");
            RegistryKey objRegKey = Registry.LocalMachine.OpenSubKey("Software\\FENLEREN\\", true);
            string sRegistrationKey = objRegKey.GetValue("RegistrationKey", string.Empty).ToString();
            return sRegistrationKey;
        }

        /// <summary>
        /// Get saved registration phrase.
        /// </summary>
        /// <returns>Phrase.</returns>
        internal static string mGetPhrase()
        {
            Registry.LocalMachine.CreateSubKey("Software\\FENLEREN");
            RegistryKey objRegKey = Registry.LocalMachine.OpenSubKey("Software\\FENLEREN\\", true);
            string sPhrase = objRegKey.GetValue("Phrase", string.Empty).ToString();
            return sPhrase;
        }
    }
}
