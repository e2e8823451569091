/*
 * Gives the interface, for a language key such as "Ger", that language's own flag, a row of nine
 * flags and a row of nine captions. The flag and caption rows are paired by position, and the
 * caller reads both rows for the same key. In each row, slots 0 to 6 cover the seven other
 * languages, and slots 7 and 8 pair the language's own flag with its thesaurus and verb captions.
 * Each method compares the key as an exact, case-sensitive string. A key it does not know,
 * including null, gets the English result.
 */
using System;
using System.Drawing;

namespace BELVIREL
{
    /// <summary>
    /// Class that sets up all control-
    /// arrays for the different languages.
    /// </summary>
    class clLanguageHandler
    {
        #region Members
        /// <summary>
        /// Every flag row holds nine entries so that it lines up with the nine captions of the
        /// matching text row. For English, slot 3 shows the German flag beside "GERMAN", and slots
        /// 7 and 8 show the English flag beside "THESAURUS" and "VERB".
        /// </summary>
        Bitmap[] arrLanguageFlagsEng = { BELVIREL.Properties.Resources.Fren, BELVIREL.Properties.Resources.Ita, BELVIREL.Properties.Resources.Spa,
                                             BELVIREL.Properties.Resources.Ger, BELVIREL.Properties.Resources.Port, BELVIREL.Properties.Resources.Dut,
                                             BELVIREL.Properties.Resources.Swed, BELVIREL.Properties.Resources.Eng, BELVIREL.Properties.Resources.Eng };

        /// <summary>
        /// The order of the other languages is not the same in every language. Here slot 4 is Dutch
        /// and slot 6 is Portuguese, matching the German captions. A slot in a flag row must only
        /// be reordered together with the same slot in the text row for that language.
        /// </summary>
        Bitmap[] arrLanguageFlagsGer = { BELVIREL.Properties.Resources.Eng, BELVIREL.Properties.Resources.Fren, BELVIREL.Properties.Resources.Ita, 
                                             BELVIREL.Properties.Resources.Spa, BELVIREL.Properties.Resources.Dut, BELVIREL.Properties.Resources.Swed,
                                             BELVIREL.Properties.Resources.Port, BELVIREL.Properties.Resources.Ger, BELVIREL.Properties.Resources.Ger};

        /// <summary>
        /// Each row leaves out its own language from slots 0 to 6 and repeats its own flag in slots
        /// 7 and 8.
        /// </summary>
        Bitmap[] arrLanguageFlagsFren = { BELVIREL.Properties.Resources.Eng, BELVIREL.Properties.Resources.Ita, BELVIREL.Properties.Resources.Spa, 
                                            BELVIREL.Properties.Resources.Ger, BELVIREL.Properties.Resources.Port, BELVIREL.Properties.Resources.Dut, 
                                            BELVIREL.Properties.Resources.Swed, BELVIREL.Properties.Resources.Fren, BELVIREL.Properties.Resources.Fren };

        Bitmap[] arrLanguageFlagsIta = { BELVIREL.Properties.Resources.Eng, BELVIREL.Properties.Resources.Fren, BELVIREL.Properties.Resources.Spa, 
                                           BELVIREL.Properties.Resources.Ger, BELVIREL.Properties.Resources.Port, BELVIREL.Properties.Resources.Dut, 
                                           BELVIREL.Properties.Resources.Swed, BELVIREL.Properties.Resources.Ita, BELVIREL.Properties.Resources.Ita };

        Bitmap[] arrLanguageFlagsSpa = { BELVIREL.Properties.Resources.Eng, BELVIREL.Properties.Resources.Fren, BELVIREL.Properties.Resources.Ita, 
                                           BELVIREL.Properties.Resources.Ger, BELVIREL.Properties.Resources.Port, BELVIREL.Properties.Resources.Dut, 
                                           BELVIREL.Properties.Resources.Swed, BELVIREL.Properties.Resources.Spa, BELVIREL.Properties.Resources.Spa };

        Bitmap[] arrLanguageFlagsPort = { BELVIREL.Properties.Resources.Eng, BELVIREL.Properties.Resources.Fren, BELVIREL.Properties.Resources.Ita,
                                            BELVIREL.Properties.Resources.Spa, BELVIREL.Properties.Resources.Ger, BELVIREL.Properties.Resources.Dut, 
                                            BELVIREL.Properties.Resources.Swed, BELVIREL.Properties.Resources.Port, BELVIREL.Properties.Resources.Port };

        Bitmap[] arrLanguageFlagsDut = { BELVIREL.Properties.Resources.Eng, BELVIREL.Properties.Resources.Fren, BELVIREL.Properties.Resources.Ita, 
                                           BELVIREL.Properties.Resources.Spa, BELVIREL.Properties.Resources.Ger, BELVIREL.Properties.Resources.Port, 
                                           BELVIREL.Properties.Resources.Swed, BELVIREL.Properties.Resources.Dut, BELVIREL.Properties.Resources.Dut };

        Bitmap[] arrLanguageFlagsSwed = { BELVIREL.Properties.Resources.Eng, BELVIREL.Properties.Resources.Fren, BELVIREL.Properties.Resources.Ita, 
                                            BELVIREL.Properties.Resources.Spa, BELVIREL.Properties.Resources.Ger, BELVIREL.Properties.Resources.Port, 
                                            BELVIREL.Properties.Resources.Dut, BELVIREL.Properties.Resources.Swed, BELVIREL.Properties.Resources.Swed };

        /// <summary>
        /// Caption rows are index-paired with the flag rows above. The caption "THESAURUS" at slot
        /// 7 and "VERB" at slot 8 sit beside the language's own flag rather than a foreign one.
        /// </summary>
        string[] arrLanguageTextsEng = { "FRENCH", "ITALIAN", "SPANISH", "GERMAN", "PORTUGUESE", 
                                           "DUTCH", "SWEDISH", "THESAURUS", "VERB" };

        /// <summary>
        /// Slots 4 to 6 follow the German flag row's order of Dutch, Swedish and Portuguese. In the
        /// other rows, Portuguese comes before Dutch and Swedish.
        /// </summary>
        string[] arrLanguageTextsGer = { "ENGLISCH", "FRANZÖSISCH", "ITALIENISCH", "SPANISCH", "NIEDERLÄNDISCH", 
                                           "SCHWEDISCH", "PORTUGIESISCH", "THESAURUS", "ZEITWORT" };

        string[] arrLanguageTextsFren = { "ANGLAIS", "ITALIEN", "ESPAGNOL", "ALLEMAND", "PORTUGAIS", "HOLLANDAIS",
                                            "SUÉDOIS", "DICTIONNAIRE DE SYNONYMES", "VERBE" };

        string[] arrLanguageTextsIta = { "INGLESE", "FRANCESE", "SPAGNOLO", "TEDESCO", "PORTOGHESE", 
                                           "OLANDESE", "SVEDESE", "DIZIONARIO DI SINONIMI", "VERBO" };

        string[] arrLanguageTextsSpa = { "INGLÉS", "FRANCÉS", "ITALIANO", "ALEMÁN", "PORTUGUÉS", "HOLANDÉS", 
                                           "SUECO", "DICCIONARIO DE SINÓNIMOS", "VERBO" };

        string[] arrLanguageTextsPort = {"INGLÊS", "FRANCÊS", "ITALIANO", "ESPANHOL", "ALEMÃO", "NEERLANDÊS", 
                                           "SUECO", "DICIONÁRIO DE SINÔNIMOS", "VERBO" };

        string[] arrLanguageTextsDut = { "ENGELS", "FRANS", "ITALIAANS", "SPAANS", "DUITS", "PORTUGEES",
                                           "ZWEEDS", "THESAURUS", "WERKWOORD" };

        /// <summary>
        /// Slots 0 to 6 hold the seven languages other than Swedish, ending with Dutch at slot 6 to
        /// match the Swedish flag row.
        /// </summary>
        string[] arrLanguageTextsSwed = { "ENGELSK" ,"FRANSK", "ITALIENSK", "SPANSK", "TYSK", "PORTUGISISK", 
                                            "NEDERLÄNDSK","TESAURUS", "VERB"};
        #endregion

        /// <summary>
        /// Get Language-flag.
        /// </summary>
        /// <param name="sLanguage">Language.</param>
        /// <returns>Language-Flag.</returns>
        internal Bitmap mGetLanguageFlag(string sLanguage)
        {
            // Reads the resource property on each call, while the flag arrays were filled once
            // when this handler was constructed.
            switch (sLanguage)
            {
                case "Eng":
                    return BELVIREL.Properties.Resources.Eng;
                case "Ger":
                    return BELVIREL.Properties.Resources.Ger;
                case "Fren":
                    return BELVIREL.Properties.Resources.Fren;
                case "Ita":
                    return BELVIREL.Properties.Resources.Ita;
                case "Spa":
                    return BELVIREL.Properties.Resources.Spa;
                case "Port":
                    return BELVIREL.Properties.Resources.Port;
                case "Dut":
                    return BELVIREL.Properties.Resources.Dut;
                case "Swed":
                    return BELVIREL.Properties.Resources.Swed;
                // An unrecognized key such as "eng" or "de-DE" falls back to the English flag
                // instead of failing.
                default:
                    return BELVIREL.Properties.Resources.Eng;
            }
        }

        /// <summary>
        /// Get Language-flags array.
        /// </summary>
        /// <param name="sLanguage">Language.</param>
        /// <returns>Language-Flags.</returns>
        internal Bitmap[] mGetLanguageFlags(string sLanguage)
        {
            // Returns the field array itself and not a copy. If a caller writes into the returned
            // array, later calls for the same key see that change.
            switch (sLanguage)
            {
                case "Eng":
                    return arrLanguageFlagsEng;
                case "Ger":
                    return arrLanguageFlagsGer;
                case "Fren":
                    return arrLanguageFlagsFren;
                case "Ita":
                    return arrLanguageFlagsIta;
                case "Spa":
                    return arrLanguageFlagsSpa;
                case "Port":
                    return arrLanguageFlagsPort;
                case "Dut":
                    return arrLanguageFlagsDut;
                case "Swed":
                    return arrLanguageFlagsSwed;
                // The fallback returns the English row, so a caller using an unknown key gets
                // English flags that still pair by slot with the English captions from the text
                // lookup.
                default:
                    return arrLanguageFlagsEng;
            }
        }

        /// <summary>
        /// Get Language-texts array.
        /// </summary>
        /// <param name="sLanguage">Language.</param>
        /// <returns>Language-Texts.</returns>
        internal string[] mGetLanguageTexts(string sLanguage)
        {
            // The keys are the same as in the flag lookups. A caller pairing the two results must
            // pass the same key to both, or a caption can end up beside the wrong flag.
            switch (sLanguage)
            {
                case "Eng":
                    return arrLanguageTextsEng;
                case "Ger":
                    return arrLanguageTextsGer;
                case "Fren":
                    return arrLanguageTextsFren;
                case "Ita":
                    return arrLanguageTextsIta;
                case "Spa":
                    return arrLanguageTextsSpa;
                case "Port":
                    return arrLanguageTextsPort;
                case "Dut":
                    return arrLanguageTextsDut;
                case "Swed":
                    return arrLanguageTextsSwed;
                // Unknown keys give the English captions, which stay consistent with the English
                // flags the flag lookup returns for the same key.
                default:
                    return arrLanguageTextsEng;
            }
        }
    }
}
