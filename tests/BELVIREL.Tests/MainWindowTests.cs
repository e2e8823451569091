/*
 * Drives the main window on a single-threaded apartment thread through clTestHost, which resets
 * the settings, passes the trial dialog with its Trial button, shows the form and pumps messages.
 * Each test reads private fields and calls private handlers by reflection, and pumps messages
 * after any step that works through timers or events. Properties.Settings.Default and the
 * ProgramStarts registry value are shared by every test, so a test that changes them puts them
 * back in its finally block.
 */
using System.Windows.Forms;
using ListView;
using Xunit;
using static BELVIREL.Tests.clTestHost;

namespace BELVIREL.Tests
{
    /// <summary>
    /// The jobs of the main window, started as a user starts it.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Reads the private field named "rtb" plus the number, so 9 gives "rtb9". If no field has
        /// that name, mGet fails with a NullReferenceException.
        /// </summary>
        private static RichTextBox.UserControlRichTextBox mBox(frmBELVIREL frmMain, int iBox)
        {
            return mGet<RichTextBox.UserControlRichTextBox>(frmMain, "rtb" + iBox);
        }

        [Fact]
        public void StartPassesTheTrialAndShowsKeywordsCountFlagsAndTheFirstKeyword()
        {
            // mRun waits for its thread and throws again any exception from it, so an assertion
            // that fails inside the lambda fails the test.
            mRun(() =>
            {
                // Because mStart resets the settings, the first keyword, the headers and the count
                // below are those of the default dictionary.
                frmBELVIREL frmMain = mStart();
                Assert.True(frmMain.Visible);
                Assert.Equal("12", mGet<ToolStripStatusLabel>(frmMain, "tsslKeywords").Text);
                Assert.Equal("apple", mGet<UserControlListView>(frmMain, "lvKeywords").BELVIRELListViewSearchText);
                Assert.Equal("FRENCH", mBox(frmMain, 1).RTFBoxHeaderText);
                Assert.Equal("VERB", mBox(frmMain, 9).RTFBoxHeaderText);
                Assert.NotNull(mBox(frmMain, 1).RTFBoxHeaderImage);
                Assert.Contains("1. apple [n]:", mBox(frmMain, 1).RTFBoxText);
                Assert.Contains("pomme", mBox(frmMain, 1).RTFBoxText);
                Assert.Contains("Apfel", mBox(frmMain, 4).RTFBoxText);
                frmMain.Close();
            });
        }

        [Fact]
        public void PastTwentyStartsTheTrialIsRefusedAndClosingTheDialogEndsTheProgram()
        {
            mRun(() =>
            {
                RegistrationTests.mSetHostProductId();
                // This is written before the main window is built, so the registration dialog it
                // opens already sees twenty starts and offers none.
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software\\FENLEREN").SetValue("ProgramStarts", 20);
                try
                {
                    string sRemaining = null;
                    bool bTrialEnabled = true;
                    // The dialog's values are copied into locals inside the callback, so they can
                    // be checked after it has closed.
                    mWhenOpen<frmRegistrationBELVIREL>(frmTrial =>
                    {
                        sRemaining = mGet<Label>(frmTrial, "lblProgramStarts").Text;
                        bTrialEnabled = mGet<Button>(frmTrial, "btnTrial").Enabled;
                        frmTrial.Close();
                    });
                    frmBELVIREL frmMain = new frmBELVIREL();
                    frmMain.Show();
                    // 300 ms covers at least one tick of mWhenOpen's 100 ms timer, and the closing
                    // of the dialog that then disposes the main window.
                    mPump(300);
                    Assert.Equal("0", sRemaining);
                    Assert.False(bTrialEnabled);
                    Assert.True(frmMain.IsDisposed);
                    // The check by which the program ends, once idle, when no window is open.
                    Assert.True(Program.mNoWindowOpen());
                }
                finally
                {
                    // The tests' own registry starts over for the tests that follow.
                    Microsoft.Win32.Registry.LocalMachine.CreateSubKey("Software\\FENLEREN").SetValue("ProgramStarts", 0);
                    // Also undoes any setting this start wrote, so a later mStart(false) does not
                    // inherit it.
                    Properties.Settings.Default.Reset();
                }
            });
        }

        [Fact]
        public void ClickingOrSearchingAKeywordShowsItsTranslationsAlsoFromDataFileTwo()
        {
            mRun(() =>
            {
                frmBELVIREL frmMain = mStart();
                UserControlListView objList = mGet<UserControlListView>(frmMain, "lvKeywords");
                // Item 8 comes from the second data file, as sCurrentDataFile then shows.
                objList.BELVIRELListViewItemsSelected(8, true);
                mPump(500);
                Assert.Equal("2", mGet<string>(frmMain, "sCurrentDataFile"));
                Assert.Contains("courir", mBox(frmMain, 1).RTFBoxText);
                Assert.Contains("ran", mBox(frmMain, 9).RTFBoxText);

                // The query is upper case, yet the French "écrire" is expected, so the search must
                // not depend on case.
                objList.BELVIRELListViewSearchText = "WRI";
                mPump(500);
                Assert.Contains("\u00e9crire", mBox(frmMain, 1).RTFBoxText);
                frmMain.Close();
            });
        }

        [Fact]
        public void SwitchingTheDictionaryReloadsEverythingAndIsRemembered()
        {
            mRun(() =>
            {
                frmBELVIREL frmMain = mStart();
                // PerformClick runs the menu handler directly. The pump then lets the reload
                // finish before the new headers and keywords are read.
                mGet<ToolStripMenuItem>(frmMain, "tspmiDictionaryGerman").PerformClick();
                mPump(500);
                Assert.Equal("ENGLISCH", mBox(frmMain, 1).RTFBoxHeaderText);
                Assert.Equal("Apfel", mGet<UserControlListView>(frmMain, "lvKeywords").BELVIRELListViewItemsText(0));
                Assert.Contains("apple", mBox(frmMain, 1).RTFBoxText);
                Assert.Equal("12", mGet<ToolStripStatusLabel>(frmMain, "tsslKeywords").Text);
                Assert.Equal("Ger", Properties.Settings.Default.sLastDataObject);
                // Only the dictionary items that are not in use stay available: German is now the
                // reference dictionary and French is hidden.
                Assert.True(mGet<ToolStripMenuItem>(frmMain, "tspmiRefDictionaryGerman").Available);
                Assert.False(mGet<ToolStripMenuItem>(frmMain, "tspmiDictionaryFrench").Available);

                // The handler is called by reflection with a left click, and it must open
                // cmsDictionary for the next click to reach an item.
                mCall(frmMain, "btnDictionary_MouseClick", frmMain, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                Assert.True(mGet<ContextMenuStrip>(frmMain, "cmsDictionary").Visible);
                mGet<ToolStripMenuItem>(frmMain, "tspmiRefDictionaryEnglish").PerformClick();
                mPump(500);
                Assert.Equal("FRENCH", mBox(frmMain, 1).RTFBoxHeaderText);
                Assert.Equal("Eng", Properties.Settings.Default.sLastDataObject);
                frmMain.Close();
            });
        }

        [Fact]
        public void FontSizeStaysWithinSeventeenAndNineteen()
        {
            mRun(() =>
            {
                frmBELVIREL frmMain = mStart();
                ToolStripMenuItem tspmiIncrease = mGet<ToolStripMenuItem>(frmMain, "tspmiIncreaseFontSize");
                ToolStripMenuItem tspmiDecrease = mGet<ToolStripMenuItem>(frmMain, "tspmiDecreaseFontSize");
                // The default size is the lowest allowed, so Decrease starts disabled; two clicks
                // of Increase reach the highest, 19.
                Assert.False(tspmiDecrease.Enabled);
                tspmiIncrease.PerformClick();
                tspmiIncrease.PerformClick();
                // The size is read from the RTF control word \fs that follows it in box 5's text.
                Assert.Contains(@"\fs19", mBox(frmMain, 5).RTFBoxRTF);
                Assert.False(tspmiIncrease.Enabled);
                tspmiDecrease.PerformClick();
                Assert.Contains(@"\fs18", mBox(frmMain, 5).RTFBoxRTF);
                mGet<ToolStripMenuItem>(frmMain, "tspmiStandardFontSize").PerformClick();
                // After Standard no \fs18 may remain, which shows the whole text is reformatted
                // and not only the new runs.
                Assert.Contains(@"\fs17", mBox(frmMain, 5).RTFBoxRTF);
                Assert.DoesNotContain(@"\fs18", mBox(frmMain, 5).RTFBoxRTF);
                frmMain.Close();
            });
        }

        [Fact]
        public void MaximizeExpandMinimizeAndExitDoTheirJobs()
        {
            mRun(() =>
            {
                frmBELVIREL frmMain = mStart();
                string sExtendedText = null;
                mWhenOpen<frmExtendedBELVIREL>(frmExtended =>
                {
                    sExtendedText = mGet<RichTextBox.UserControlRichTextBox>(frmExtended, "rtbExtended").RTFBoxHeaderText;
                    frmExtended.Close();
                });
                // No pump follows, so the timer callback has to run while this call is still open,
                // inside the extended window's own message loop.
                mCall(frmMain, "btnMaximize2_Click", frmMain, System.EventArgs.Empty);
                Assert.Equal("ITALIAN", sExtendedText);

                Button btnExpand = mGet<Button>(frmMain, "btnExpand");
                // Each click toggles the width, first to the form's MaximumSize and then back to
                // its MinimumSize.
                btnExpand.PerformClick();
                Assert.Equal(frmMain.MaximumSize.Width, frmMain.Width);
                btnExpand.PerformClick();
                Assert.Equal(frmMain.MinimumSize.Width, frmMain.Width);

                // Xvfb has no window manager to minimize the window, so the step that Resize takes
                // on minimizing is called here.
                mCall(frmMain, "mChangeWindowState", "Minimize");
                Assert.False(frmMain.Visible);
                Assert.True(mGet<NotifyIcon>(frmMain, "nfiBELVIREL").Visible);
                // A double click on the tray icon has to show the window again.
                mCall(frmMain, "nfiBELVIREL_MouseDoubleClick", frmMain, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(frmMain.Visible);

                mGet<ToolStripMenuItem>(frmMain, "tspmiExit").PerformClick();
                mPump(300);
                // Exit has to close the main window, not only hide it.
                Assert.True(frmMain.IsDisposed);
            });
        }
    }
}
