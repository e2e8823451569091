/*
 * Checks clDataHandler's RTF output for dictionary texts, the serializer's round trip and the type
 * it refuses, and that clLoadData gives no data for a wrong access string. The formatting tests
 * compare exact RTF strings, so any change in spacing or control words breaks them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using objDataCrypter;
using objDataHandler;
using Xunit;

namespace BELVIREL.Tests
{
    /// <summary>
    /// The rules that loading and showing a dictionary rest on.
    /// </summary>
    public class DataRulesTests
    {
        private clDataHandler objDataHandler = new clDataHandler();

        [Fact]
        public void FormatDenotationColoursTheBracketAndEndsBoldItalicBeforeIt()
        {
            // With false the text is wrapped in \b\i and \b0\i0 before the coloured bracket; with
            // true only the leading space is left.
            Assert.Equal(@"\b\i Haus \b0\i0\cf2[n]\cf0", objDataHandler.mFormatDenotation("Haus [n]", false));
            Assert.Equal(@" Haus \cf2[n]\cf0", objDataHandler.mFormatDenotation("Haus [n]", true));
            Assert.Equal(@"\b\i Haus\b0\i0", objDataHandler.mFormatDenotation("Haus", false));
            // A closing bracket with no opening one stays plain text inside the bold italic run
            // and is not coloured.
            Assert.Equal(@"\b\i Haus n]\b0\i0", objDataHandler.mFormatDenotation("Haus n]", false));
        }

        [Fact]
        public void FormatEntrysPutsEachEntryOnItsLineAndJoinsASplitBracket()
        {
            // Entries are split at ';' and joined by ",\par - ", but a ';' inside brackets does
            // not split; it comes back as "; ".
            Assert.Equal(@"\par\li200 - laufen \cf2[v; n]\cf0,\par - rennen\par\pard", objDataHandler.mFormatEntrys("laufen [v;n];rennen"));
            Assert.Equal(@"\par\li200 - laufen n]\cf0\par\pard", objDataHandler.mFormatEntrys("laufen n]"));
        }

        [Fact]
        public void FormatTranslationNumbersFromOneAndHandlesMissingColonAndEmptyText()
        {
            // Index 0 is shown as "1.", the part before the first colon is the denotation, and
            // text after a second colon is dropped.
            Assert.Equal(@"\n\cf1\b\i 1. \b0\i0\cf0\b\i Haus \b0\i0\cf2[n]\cf0:\par\li200 - house\par\pard\par",
                objDataHandler.mFormatTranslation(0, "Haus [n]:house:ignored"));
            // Text with no colon takes the "->" form, and index 2 is shown as "3.".
            Assert.Equal(@"\n\cf1\b\i 3. -> \b0\i0\cf0 Haus\par\par", objDataHandler.mFormatTranslation(2, "Haus"));
            Assert.Equal(string.Empty, objDataHandler.mFormatTranslation(0, string.Empty));
        }

        [Fact]
        public void SerializerRoundTripsBothTablesAndItsBinderRefusesOtherTypes()
        {
            clDatabaseSerializer objSerializer = new clDatabaseSerializer();
            Dictionary<string, List<List<string>>> objData = new Dictionary<string, List<List<string>>>();
            objData.Add("Haus", new List<List<string>> { new List<string> { "Haus [n]:house", "Häuschen:cottage" }, new List<string>() });
            // The round trip keeps the inner lists, including the empty second box and the
            // non-ASCII "ä".
            Dictionary<string, List<List<string>>> objBack = objSerializer.FromBinary(objSerializer.ToBinary(objData));
            Assert.Equal(objData["Haus"], objBack["Haus"]);
            Assert.Equal(2, objSerializer.FromBinary2(objSerializer.ToBinary2(new Dictionary<string, int> { { "Haus", 2 } }))["Haus"]);
            // An empty string gives null rather than an exception.
            Assert.Null(objSerializer.FromBinary(string.Empty));

            // The static ToBinary writes a List<Version>, a type other than the two tables, which
            // FromBinary must refuse with SerializationException.
            string sForeign = clDatabaseSerializer.ToBinary(new List<Version> { new Version(1, 0) });
            Assert.Throws<SerializationException>(() => objSerializer.FromBinary(sForeign));
        }

        [Fact]
        public void LoadDataRefusesAWrongAccessString()
        {
            string sPath = Path.Combine(Path.GetTempPath(), "BELVIREL.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(sPath, "Data", "Eng"));
            clDatabaseSerializer objSerializer = new clDatabaseSerializer();
            clEncryptData objEncrypt = new clEncryptData();
            // Writes one keyword table and one data file in the layout that the example builder
            // makes, Data/<name>/0.tts and <n>.mgs, with key and IV arrays of the same sizes.
            objEncrypt.mExectuteEncryptDataInFile(objSerializer.ToBinary2(new Dictionary<string, int> { { "house", 1 } }), Path.Combine(sPath, "Data", "Eng", "0.tts"), new byte[8], new byte[16]);
            objEncrypt.mExectuteEncryptDataInFile(objSerializer.ToBinary(new Dictionary<string, List<List<string>>> { { "house", new List<List<string>> { new List<string> { "house [n]:maison [f]" } } } }), Path.Combine(sPath, "Data", "Eng", "1.mgs"), new byte[8], new byte[16]);

            clLoadData objLoadData = new clLoadData();
            // With a wrong access string both lookups come back empty, yet listing the Data folder
            // still finds Eng, so that scan does not depend on the string.
            objLoadData.mLoadDataStart("wrong", sPath, "Eng");
            Assert.Empty(objLoadData.mLoadKeywords("wrong"));
            Assert.Empty(objLoadData.mLoadKeyword("wrong", "house"));
            Assert.Equal(new[] { "Eng" }, objLoadData.mLoadDataObjects(Path.Combine(sPath, "Data")));
            Directory.Delete(sPath, true);
        }
    }
}
