/*
 * Drives the main window through its menu items and checks the settings, language, about and
 * registration dialogs that it opens. Each test runs inside mRun, starts the window with mStart
 * and reaches controls by name with mGet. A dialog is answered by a handler that mWhenOpen
 * receives before the menu click that opens it. Values read inside a handler are kept in locals
 * and asserted after the click returns. The settings test closes and restarts the window to check
 * what the next start reads back.
 */
using System.Reflection;
using System.Windows.Forms;
using ListView;
using Xunit;
using static BELVIREL.Tests.clTestHost;

namespace BELVIREL.Tests
{
    /// <summary>
    /// The dialogs that the main window opens.
    /// </summary>
    public class DialogTests
    {
        private static void mSettings(frmBELVIREL frmMain, System.Action<frmSettingsBELVIREL> objAction)
        {
            // The handler is registered before the click, so it is in place when the dialog opens.
            mWhenOpen(objAction);
            mGet<ToolStripMenuItem>(frmMain, "tspmiSettings").PerformClick();
        }

        /// <summary>
        /// Changes the language through Extras, answering the dialog with the given radio button
        /// and OK.
        /// </summary>
        private static void mChangeLanguage(frmBELVIREL frmMain, string sRadioButton)
        {
            mWhenOpen<frmChangeLanguage>(frmLanguage =>
            {
                mGet<RadioButton>(frmLanguage, sRadioButton).Checked = true;
                mGet<Button>(frmLanguage, "btnOK").PerformClick();
            });
            mGet<ToolStripMenuItem>(frmMain, "tspmiChangeLanguage").PerformClick();
            // Pumps messages for 500 ms after the click, so callers read the texts of the rebuilt
            // window.
            mPump(500);
        }

        [Fact]
        public void SettingsAreShownSavedOrDiscardedAndTheNextStartHonoursThem()
        {
            mRun(() =>
            {
                frmBELVIREL frmMain = mStart();
                mSettings(frmMain, frmSettings =>
                {
                    ComboBox cbStart = mGet<ComboBox>(frmSettings, "cbDictionaryStart");
                    Assert.Equal("Eng", cbStart.Text);
                    // The start list must show Eng with 8 entries and be enabled before anything
                    // is changed.
                    Assert.Equal(8, cbStart.Items.Count);
                    Assert.True(cbStart.Enabled);
                    // Ticking the last-loaded box disables the start list.
                    mGet<CheckBox>(frmSettings, "cbDictionaryLastLoaded").Checked = true;
                    Assert.False(cbStart.Enabled);
                    cbStart.SelectedItem = "Ger";
                    mGet<Button>(frmSettings, "btnCancel").PerformClick();
                });
                // Cancel must leave both settings as they were, although the box was ticked and
                // Ger chosen in the dialog.
                Assert.Equal("Eng", Properties.Settings.Default.sStartDataObject);
                Assert.False(Properties.Settings.Default.bLoadLastDataObject);

                mSettings(frmMain, frmSettings =>
                {
                    mGet<ComboBox>(frmSettings, "cbDictionaryStart").SelectedItem = "Ger";
                    mGet<CheckBox>(frmSettings, "cbProgramInForeground").Checked = true;
                    mGet<Button>(frmSettings, "btnOK").PerformClick();
                });
                frmMain.Close();
                // Reload reads the stored settings back, so the assertion checks what OK saved and
                // not only the value held in memory.
                Properties.Settings.Default.Reload();
                Assert.Equal("Ger", Properties.Settings.Default.sStartDataObject);

                frmMain = mStart(false);
                // The restart stays on top because of the foreground box, and its first keyword,
                // Apfel, comes from the Ger start dictionary.
                Assert.True(frmMain.TopMost);
                Assert.Equal("Apfel", mGet<UserControlListView>(frmMain, "lvKeywords").BELVIRELListViewItemsText(0));
                // English is loaded and last-loaded is then ticked, so the next start must open
                // English (apple) instead of the Ger start setting.
                mGet<ToolStripMenuItem>(frmMain, "tspmiDictionaryEnglish").PerformClick();
                mSettings(frmMain, frmSettings =>
                {
                    mGet<CheckBox>(frmSettings, "cbDictionaryLastLoaded").Checked = true;
                    mGet<Button>(frmSettings, "btnOK").PerformClick();
                });
                frmMain.Close();

                frmMain = mStart(false);
                Assert.Equal("apple", mGet<UserControlListView>(frmMain, "lvKeywords").BELVIRELListViewItemsText(0));
                frmMain.Close();
            });
        }

        [Fact]
        public void ChangingTheLanguageRebuildsTheWindowWithItsDataAndEnglishReturns()
        {
            mRun(() =>
            {
                frmBELVIREL frmMain = mStart();
                mChangeLanguage(frmMain, "rbtnGerman");
                Assert.Equal("Datei", mGet<ToolStripSplitButton>(frmMain, "tspbMenue").Text);
                Assert.Equal("Stichw\u00f6rter:", mGet<ToolStripStatusLabel>(frmMain, "tsslKeywordsInfo").Text);
                // Only the interface language changes: the count, the English keywords, the FRENCH
                // box and its text stay loaded.
                Assert.Equal("12", mGet<ToolStripStatusLabel>(frmMain, "tsslKeywords").Text);
                Assert.Equal("apple", mGet<UserControlListView>(frmMain, "lvKeywords").BELVIRELListViewItemsText(0));
                Assert.NotNull(mGet<UserControlListView>(frmMain, "lvKeywords").BELVIRELListViewImage);
                Assert.Equal("FRENCH", mGet<RichTextBox.UserControlRichTextBox>(frmMain, "rtb1").RTFBoxHeaderText);
                Assert.Contains("pomme", mGet<RichTextBox.UserControlRichTextBox>(frmMain, "rtb1").RTFBoxText);
                Assert.True(mGet<ToolStripMenuItem>(frmMain, "tspmiDictionaryGerman").Available);
                // The rebuilt font size items keep their state at the standard size.
                Assert.False(mGet<ToolStripMenuItem>(frmMain, "tspmiDecreaseFontSize").Enabled);
                Assert.True(mGet<ToolStripMenuItem>(frmMain, "tspmiIncreaseFontSize").Enabled);

                bool bGermanMarked = false;
                mWhenOpen<frmChangeLanguage>(frmLanguage =>
                {
                    // Read inside the handler, so it shows whether the reopened dialog marks
                    // German as the current language.
                    bGermanMarked = mGet<RadioButton>(frmLanguage, "rbtnGerman").Checked;
                    mGet<RadioButton>(frmLanguage, "rbtnEnglish").Checked = true;
                    mGet<Button>(frmLanguage, "btnOK").PerformClick();
                });
                mGet<ToolStripMenuItem>(frmMain, "tspmiChangeLanguage").PerformClick();
                mPump(500);
                Assert.True(bGermanMarked);
                Assert.Equal("File", mGet<ToolStripSplitButton>(frmMain, "tspbMenue").Text);
                // Switching back keeps the same keyword count.
                Assert.Equal("12", mGet<ToolStripStatusLabel>(frmMain, "tsslKeywords").Text);
                frmMain.Close();
            });
        }

        [Fact]
        public void ChangingTheLanguageFromTheOverflowClosesTheOldOverflowDropDown()
        {
            mRun(() =>
            {
                frmBELVIREL frmMain = mStart();
                // After the culture change Extras sits on the overflow, which the next lines need
                // to change the language from an open overflow drop-down.
                mCall(frmMain, "mChangeCulture", "fr");
                Assert.True(mGet<ToolStripSplitButton>(frmMain, "tspbExtras").IsOnOverflow);
                ToolStripOverflowButton tsobOverflow = mGet<ToolStrip>(frmMain, "tsBELVIREL").OverflowButton;
                tsobOverflow.ShowDropDown();
                mChangeLanguage(frmMain, "rbtnEnglish");
                Assert.Equal("File", mGet<ToolStripSplitButton>(frmMain, "tspbMenue").Text);
                // The overflow drop-down that was open before the rebuild must be hidden
                // afterwards.
                Assert.False(tsobOverflow.DropDown.Visible);
                frmMain.Close();
            });
        }

        [Fact]
        public void AboutShowsProductAndLicenceAndRegisterRefusesAWrongKey()
        {
            mRun(() =>
            {
                Assembly objProgram = typeof(frmBELVIREL).Assembly;
                // Product, company and version come from the program's assembly attributes, which
                // the About labels are compared against below.
                Assert.Equal("BELVIREL", objProgram.GetCustomAttribute<AssemblyProductAttribute>().Product);
                Assert.Equal("ElreTec", objProgram.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
                Assert.Equal("1.0.0.0", objProgram.GetName().Version.ToString());

                frmBELVIREL frmMain = mStart();
                string[] arrLabels = null;
                mWhenOpen<frmAboutBELVIREL>(frmAbout =>
                {
                    arrLabels = new string[] { mGet<Label>(frmAbout, "lblProduct").Text, mGet<Label>(frmAbout, "lblCompany").Text,
                        mGet<Label>(frmAbout, "lblRegistrationID").Text, mGet<Label>(frmAbout, "lblRegistrationKey").Text, mGet<Label>(frmAbout, "lblPhrase").Text };
                    mGet<Button>(frmAbout, "btnOK").PerformClick();
                });
                mGet<ToolStripMenuItem>(frmMain, "tspmiAbout").PerformClick();
                Assert.Equal("Product: " + Application.ProductName, arrLabels[0]);
                Assert.Equal("Company: " + Application.CompanyName, arrLabels[1]);
                Assert.Equal("Registration ID: " + clRegistrationHandler.mGetRegistrationID(), arrLabels[2]);
                // With no registration, the key and phrase labels end after the colon and space.
                Assert.Equal("Registration key: ", arrLabels[3]);
                Assert.Equal("Phrase: ", arrLabels[4]);

                bool bRefused = false;
                mWhenOpen<frmRegistrationBELVIREL>(frmRegistration =>
                {
                    mGet<TextBox>(frmRegistration, "tbRegistrationKey").Text = "0123-4567-89AB-CDEF";
                    mGet<TextBox>(frmRegistration, "tbPhrase").Text = "phrase";
                    // A second handler, for the form named MessageBoxForm, records the refusal and
                    // closes that message; it is set inside the registration handler before
                    // Register is clicked.
                    mWhenOpen<Form>(frmMessage => { bRefused = true; frmMessage.Close(); }, "MessageBoxForm");
                    mGet<Button>(frmRegistration, "btnRegister").PerformClick();
                    // A refused key keeps the registration dialog visible, and Trial is then
                    // clicked to leave it.
                    Assert.True(frmRegistration.Visible);
                    mGet<Button>(frmRegistration, "btnTrial").PerformClick();
                });
                mGet<ToolStripMenuItem>(frmMain, "tspmiRegister").PerformClick();
                Assert.True(bRefused);
                // The refused key must not be stored.
                Assert.Equal(string.Empty, clRegistrationHandler.mGetRegistrationKey());
                frmMain.Close();
            });
        }
    }
}
