/*
 * Main window of a keyword lookup: a virtual keyword list on the left and nine rich-text boxes on
 * the right that show the selected keyword's strings, with menus to switch the data object, the UI
 * culture and the font size. Load picks a data object from the Data folder and the saved settings,
 * hands it to clDataHandler, then applies the installed UI culture, which on this first call
 * always rebuilds the controls and loads keywords, flags and the status count. Afterwards the list
 * view pulls its items through RetrieveVirtualItem, and the selected item drives loading of its
 * data file and keyword strings, cached in sCurrentDataFile and sCurrentKeyword. A culture change
 * disposes and recreates all controls, so run-time state and menu visibility are applied again
 * after each rebuild, and data-object changes are saved through Properties.Settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;
using System.IO;

namespace BELVIREL
{
    public class frmBELVIREL : Form
    {
        #region "Declarations"
        #region "Classes"
        /// <summary>
        /// One instance serves every data call from this form; the form calls mLoadDataStart or
        /// mLoadData on it before asking for keywords, and reloads only when the data object or
        /// data file changes.
        /// </summary>
        private clDataHandler objDataHandler = new clDataHandler();
        /// <summary>
        /// Supplies the list-view flag and the nine header flags and texts for a data object; it is
        /// read only in mLoadLanguages.
        /// </summary>
        private clLanguageHandler objLanguageHandler = new clLanguageHandler();
        #endregion
        #region "Other Declarations"
        /// <summary>
        /// Data-object names found in the Data folder at Load; mCheckDataObjects compares them with
        /// the stored settings and mShowDataObjects compares them with the menu Tags.
        /// </summary>
        string[] arrDataObjects = null; 
        /// <summary>
        /// Keyword items backing the virtual list view; its length is the virtual list size and the
        /// count in the status strip, and it stays null until mRetrieveVirtualItems first runs.
        /// </summary>
        private ListViewItem[] arrVirtualItems = null;
        internal static bool bTopMost = false;
        /// <summary>
        /// Culture name that mChangeLanguage passes to mChangeCulture after the language dialog
        /// closes.
        /// </summary>
        internal static string sCultureInfo = String.Empty;
        /// <summary>
        /// Property determining the culture changed.
        /// </summary>
        public CultureInfo objCulture;
        #endregion
        #region "Boolean"
        /// <summary>
        /// Set by the first mRetrieveVirtualItems call, so a later call with false does nothing.
        /// </summary>
        private bool bVirtualItemsLoaded = false;
        #endregion
        #region "String"
        /// <summary>
        /// Keyword whose strings are in the nine boxes; an empty value makes mHandleVirtualItem
        /// reload them even when the same keyword is selected again.
        /// </summary>
        private string sCurrentKeyword = "";
        /// <summary>
        /// Data file now loaded for the data object, compared with each selected item's Tag;
        /// mLoadData resets it to "1" whenever the data object changes.
        /// </summary>
        private string sCurrentDataFile = "1";
        /// <summary>
        /// Control names of the nine boxes in scMain.Panel2, looked up by name; position i takes
        /// string i from mLoadKeyword and flag and text i from the language handler.
        /// </summary>
        private string[] listKeywordFields = { "rtb1", "rtb2", "rtb3", "rtb4", "rtb5", "rtb6", "rtb7", "rtb8", "rtb9" };
        #region "RTF String"
        /// <summary>
        /// Prefix put in front of every keyword string, which is then closed with a single brace;
        /// it defines a red, green and blue colour table and Tahoma, and \fs17 means 8.5 pt because
        /// RTF counts font size in half-points. mEditRTFFontSize rewrites the \fs value in this
        /// field, so it always carries the current size.
        /// </summary>
        private string sRTFHeader = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1031{\colortbl ;\red255\green0\blue0;\red0\green128\blue0;\red0\green0\blue255;}{\fonttbl{\f0\fnil\fcharset0 Tahoma;}}" + "\r\n" + @"\viewkind4\uc1\pard\f0\fs17\par" + "\r\n";
        #endregion
        #endregion
        #region "Integer"
        /// <summary>
        /// Half-point size that the standard font-size item restores, and the lower limit for
        /// decreasing.
        /// </summary>
        int iStandardRTFFontSize = 17;
        /// <summary>
        /// Size currently written into sRTFHeader and the boxes; mEditRTFFontSize searches for this
        /// value, so it may change only after the text has been rewritten.
        /// </summary>
        int iCurrentRTFFontSize = 17;
        #endregion
        #endregion
        /// <summary>
        /// Builds the controls from resources, then turns on double-buffered, user-painted drawing
        /// for the form to cut flicker on repaint.
        /// </summary>
        public frmBELVIREL()
        {
            InitializeComponent();
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        #region "Form Event Procedure"
        /// <summary>
        /// The order matters: the registration dialog comes first, then the data object is chosen
        /// and loaded before mChangeCulture, because objCulture is still null here, so
        /// mChangeCulture always rebuilds the controls and loads keywords, flags and the count from
        /// that data. Menu visibility is set last because the rebuild recreates the menu items.
        /// </summary>
        private void frmBELVIREL_Load(object sender, EventArgs e)
        {
            mRegistration();
            mChangeWindowProperties();
            // The names returned here are compared with the stored settings and with the menu
            // items' Tags.
            arrDataObjects = objDataHandler.mLoadDataObjects(Application.StartupPath + "\\Data\\");
            objDataHandler.mLoadDataStart(Application.StartupPath, mChooseDataObject(arrDataObjects));
            // InstalledUICulture is the operating system's UI language, so every start begins in
            // that culture.
            mChangeCulture(System.Globalization.CultureInfo.InstalledUICulture.Name);
            mShowDataObjects(arrDataObjects);
        }

        /// <summary>
        /// Load has already run mRetrieveVirtualItems(true) through the culture rebuild, so the
        /// false call here loads keywords only if that did not happen; the font menu is then set
        /// for the current size.
        /// </summary>
        private void frmBELVIREL_Shown(object sender, EventArgs e)
        {
            /// Initialize Form with Data for the first Keyword.
            mRetrieveVirtualItems(false);
            mCreateStandardRTFStream();
            mInitializeFontSizeControls();
        }
        #endregion
        #region "Startup"
        #region "Functions"
        /// <summary>
        /// Returns sDataObject when an entry equals it exactly (ordinal, case-sensitive); otherwise
        /// returns the first entry and saves it as both the current and the last data object.
        /// Example: a saved "Ita" with folder entries {"Eng","Ger"} gives "Eng". The fallback needs
        /// at least one entry.
        /// </summary>
        private string mCheckDataObjects(string[] arrDataObjects, string sDataObject)
        {
            bool bCheck = false;
            int iCount = arrDataObjects.Length;
            for (int i = 0; i < iCount; i++)
            {
                // Check, if the data object exists.
                if (String.Equals(sDataObject, arrDataObjects[i]))
                {
                    bCheck = true;
                    break;
                }
            }
            if (!bCheck)
            {
                /// Data object doesn't exist.
                /// So, take the first object and store it to the settings.
                sDataObject = arrDataObjects[0];
                BELVIREL.Properties.Settings.Default.sCurrentDataObject = sDataObject;
                BELVIREL.Properties.Settings.Default.sLastDataObject = sDataObject;
                BELVIREL.Properties.Settings.Default.Save();
            }
            return sDataObject;
        }

        /// <summary>
        /// For every folder entry that equals an item's Tag ("Eng", "Ger", "Fren", "Ita", "Spa",
        /// "Port", "Dut", "Swed"), makes both the main-menu and the context-menu item visible;
        /// entries with no matching Tag are ignored and no item is hidden here.
        /// </summary>
        private void mShowDataObjects(string[] arrDataObjects)
        {
            int iCount = arrDataObjects.Length;
            for (int i = 0; i < iCount; i++)
            {
                string sDataObject = arrDataObjects[i];
                if (Object.Equals(tspmiDictionaryDutch.Tag, sDataObject))
                {
                    tspmiDictionaryDutch.Visible = true;
                    tspmiRefDictionaryDutch.Visible = true;
                }
                else if (Object.Equals(tspmiDictionaryEnglish.Tag, sDataObject))
                {
                    tspmiDictionaryEnglish.Visible = true;
                    tspmiRefDictionaryEnglish.Visible = true;
                }
                else if (Object.Equals(tspmiDictionaryFrench.Tag, sDataObject))
                {
                    tspmiDictionaryFrench.Visible = true;
                    tspmiRefDictionaryFrench.Visible = true;
                }
                else if (Object.Equals(tspmiDictionaryGerman.Tag, sDataObject))
                {
                    tspmiDictionaryGerman.Visible = true;
                    tspmiRefDictionaryGerman.Visible = true;
                }
                else if (Object.Equals(tspmiDictionaryItalian.Tag, sDataObject))
                {
                    tspmiDictionaryItalian.Visible = true;
                    tspmiRefDictionaryItalian.Visible = true;
                }
                else if (Object.Equals(tspmiDictionaryPortuguese.Tag, sDataObject))
                {
                    tspmiDictionaryPortuguese.Visible = true;
                    tspmiRefDictionaryPortuguese.Visible = true;
                }
                else if (Object.Equals(tspmiDictionarySpanish.Tag, sDataObject))
                {
                    tspmiDictionarySpanish.Visible = true;
                    tspmiRefDictionarySpanish.Visible = true;
                }
                else if (Object.Equals(tspmiDictionarySwedish.Tag, sDataObject))
                {
                    tspmiDictionarySwedish.Visible = true;
                    tspmiRefDictionarySwedish.Visible = true;
                }
            }
        }

        /// <summary>
        /// With bLoadLastDataObject set, the last used object is taken; otherwise the start object,
        /// which is also written to sCurrentDataObject without saving. Either one is then checked
        /// against the folder list.
        /// </summary>
        private string mChooseDataObject(string[] arrDataObjects)
        {
            string sDataObject = string.Empty;
            if (Properties.Settings.Default.bLoadLastDataObject)
            {                
                //// Retrieve the last loaded object and store it in the variable.
                sDataObject = Properties.Settings.Default.sLastDataObject;
            }
            else
            {
                /// Retrieve the standard data object.
                Properties.Settings.Default.sCurrentDataObject = Properties.Settings.Default.sStartDataObject;
                sDataObject = Properties.Settings.Default.sStartDataObject;
            }
            /// Check data objects on file exist. If they do not exist, take the first in the collection.
            sDataObject = mCheckDataObjects(arrDataObjects, sDataObject);
            return sDataObject;
        }

        /// <summary>
        /// Runs from Load, so the registration dialog appears before the main window; nothing
        /// happens when mGetProgramStatus returns true.
        /// </summary>
        private void mRegistration()
        {
            // Check registration status.
            if (!clRegistrationHandler.mGetProgramStatus())
            {
                // set program starts.
                clRegistrationHandler.mSetProgramStarts();
                // open registration form.
                frmRegistrationBELVIREL objForm = new frmRegistrationBELVIREL();
                objForm.ShowDialog();
                // A modal dialog is not disposed when it closes, so it is disposed here, on the
                // thread that owns its window.
                objForm.Dispose();
            }
        }
        #endregion
        #endregion
        #region "File Menue"
        #region "Event Procedures"
        private void tspmiExit_Click(object sender, EventArgs e)
        {
            mExit();
        }
        #endregion
        #region "Functions"
        /// <summary>
        /// Application.Exit ends the application's message loops and closes all its forms, not only
        /// this one.
        /// </summary>
        private void mExit()
        {
            Application.Exit();
        }
        #endregion
        #endregion
        #region "Extras Menue"
        #region "Event Procedures"
        private void tspmiSettings_Click(object sender, EventArgs e)
        {
            mSettings();
        }
        #endregion
        #region "Sub Procedures"
        /// <summary>
        /// Modal; the foreground setting it may change is applied by mChangeWindowProperties, which
        /// this form calls only from Load.
        /// </summary>
        private void mSettings()
        {
            frmSettingsBELVIREL objForm = new frmSettingsBELVIREL();
            objForm.ShowDialog();
            objForm.Dispose();
        }
        #endregion
        #endregion
        #region "Help Menue"
        #region "Event Procedures"
        private void tspmiCheckForUpdates_Click(object sender, EventArgs e)
        {
            mCheckForUpdates();
        }
        #endregion
        #region "Sub Procedures"
        private void mCheckForUpdates()
        {
            frmUpdateBELVIREL objForm = new frmUpdateBELVIREL();
            objForm.ShowDialog();
            objForm.Dispose();
        }
        #endregion
        #endregion
        #region "Notification Icon"
        #region "Event Procedures"
        /// <summary>
        /// Double-clicking the tray icon restores the window that frmBELVIREL_Resize hid.
        /// </summary>
        private void nfiBELVIREL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            mChangeWindowState("Show");
        }
        #endregion
        #endregion
        #region "Form Event Procedure"
        /// <summary>
        /// Minimizing hides the window and leaves only the tray icon.
        /// </summary>
        private void frmBELVIREL_Resize(object sender, EventArgs e)
        {
            // If Program is minimized, let the Program shrink in Notify Area.
            if (FormWindowState.Minimized == WindowState)
            {
                mChangeWindowState("Minimize");
            }
        }
        #endregion
        #region "Expand"
        #region "Event Procedures"
        private void btnExpand_Click(object sender, EventArgs e)
        {
            mExpand();
        }
        #endregion
        #region "Sub Procedures"
        /// <summary>
        /// Only ever sets TopMost to true; with the setting off, the form keeps its current TopMost
        /// value.
        /// </summary>
        private void mChangeWindowProperties()
        {
            /// Initiation of program, when it should appear in foreground.
            if (Properties.Settings.Default.bProgramInForeground)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Any other string falls through the switch and changes nothing. Show runs before the
        /// state goes back to Normal, and Hide before Minimized.
        /// </summary>
        private void mChangeWindowState(string sWindowState)
        {
            switch (sWindowState)
            {
                case "Show" :
                    // The form shall be displayed, restored from minimized state
                    // to original size, and the icon in the notify area is removed.
                    Show();
                    WindowState = FormWindowState.Normal;
                    nfiBELVIREL.Visible = false;
                    break;
                case "Minimize" :
                    // The form is hidden, minimized to notify area, and the icon
                    // in the notify area is shown.
                    Hide();
                    WindowState = FormWindowState.Minimized;
                    nfiBELVIREL.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Toggles on the button text: "&gt;" widens the form to MaximumSize.Width and shows
        /// "&lt;"; any other text narrows it to MinimumSize.Width and shows "&gt;".
        /// </summary>
        private void mExpand()
        {
            if (String.Equals(btnExpand.Text, ">"))
            {
                Width = MaximumSize.Width;
                btnExpand.Text = "<";
            }
            else
            {
                Width = MinimumSize.Width;
                btnExpand.Text = ">";
            }
        }
        #endregion
        #endregion
        #region "Status Strip"
        #region "Sub Procedures"
        /// <summary>
        /// Needs arrVirtualItems loaded; the label shows its length, so 1200 keywords give "1200".
        /// </summary>
        private void mRefreshStatusLabel()
        {
            tsslKeywords.Text = arrVirtualItems.Length.ToString();
        }
        #endregion
        #endregion
        #region "Translation Update"
        #region "Event Procedures"
        private void tspmiChangeLanguage_Click(object sender, EventArgs e)
        {
            mChangeLanguage();
        }
        #endregion
        #region "Sub Procedures"
        /// <summary>
        /// After the dialog, mChangeCulture rebuilds the controls only if the chosen name differs;
        /// the menu items are then made visible again from a fresh folder scan, because a rebuild
        /// recreates them.
        /// </summary>
        private void mChangeLanguage()
        {
            // Under Mono the toolstrip's overflow drop-down is still open when the item's Click
            // runs, and the rebuild would leave it on screen without its owner.
            tsBELVIREL.OverflowButton.HideDropDown();
            // Open the form in which the Language can be changed.
            frmChangeLanguage objForm = new frmChangeLanguage(objCulture.Name);
            objForm.ShowDialog();
            objForm.Dispose();
            // Change Culture.
            mChangeCulture(sCultureInfo);
            // Change Data Objects.
            string[] arrDataObjects = objDataHandler.mLoadDataObjects(Application.StartupPath + "\\Data");
            mShowDataObjects(arrDataObjects);
        }

        private void mChangeCulture(string sLanguage)
        {
            // A rebuild runs when the name differs from the thread culture or when no objCulture
            // exists yet, which holds on the first call from Load.
            if (!String.Equals(sLanguage, Thread.CurrentThread.CurrentCulture.Name) || (null == objCulture))
            {
                /// Carry out Culture initialization only, when:
                /// 1. The selected culture is not the current culture.
                /// 2. When no culture object has been generated yet.
                objCulture = new CultureInfo(sLanguage);
                // Write Culture to the current Thread.
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(sLanguage);
                // CreateSpecificCulture turns a neutral name into a specific one, for example "de"
                // into "de-DE"; ApplyResources in InitializeComponent then reads resources for
                // this UI culture.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(sLanguage);
                // Change GUI.
                mChangeGUICulture();
            }
        }

        /// <summary>
        /// Controls.Clear and InitializeComponent recreate every control from resources under the
        /// new UI culture, with event handlers attached again. Anything set on controls at run time
        /// is lost, so the keywords, flags, count and font menu state are reapplied here, and any
        /// new run-time setting must be reapplied here too.
        /// </summary>
        private void mChangeGUICulture()
        {
            // The old controls and components (the notify icon among them) are released first.
            components.Dispose();
            // Disposing a child removes it from Controls, so the loop runs from the end to keep
            // the remaining indices valid.
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                Controls[i].Dispose();
            }
            Controls.Clear();
            // Runs the designer code again under the new CurrentUICulture, which creates a new
            // components container and new controls.
            InitializeComponent();
            // The new boxes are empty, so the marked keyword's translations are loaded again.
            sCurrentKeyword = String.Empty;
            // Change Controls with culture dependent Strings.
            mRetrieveVirtualItems(true);
            mLoadLanguages();
            mRefreshStatusLabel();
            mInitializeFontSizeControls();
        }
        #endregion
        #endregion
        #region "List View"
        #region "Event Procedures"
        /// <summary>
        /// Wired both to tbSearch and to the list view's search-text event; both lead to the same
        /// search.
        /// </summary>
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            mSearchVirtualItem();
        }

        /// <summary>
        /// Raised by the list view for each index it needs to show.
        /// </summary>
        private void lvKeywords_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            mHandleVirtualItem(e);
        }
        #endregion
        #region "Sub Procedures"
        /// <summary>
        /// Loads keywords when none are loaded yet or when a reload is asked for, sizes the virtual
        /// list to match and selects the first keyword; that selection expects the list to hold at
        /// least one item.
        /// </summary>
        private void mRetrieveVirtualItems(bool bVirtualItemsLoadAgain)
        {
            if ((!bVirtualItemsLoaded) | (bVirtualItemsLoadAgain))
            {
                /// Retrieve a collection with virtual items.
                arrVirtualItems = objDataHandler.mLoadKeywords();
                lvKeywords.BELVIRELListViewVirtualMode = true;
                lvKeywords.BELVIRELListViewVirtualListSize = arrVirtualItems.Length;
                bVirtualItemsLoaded = true;
                mMarkVirtualItem(0);
            }
        }

        /// <summary>
        /// Selects the item at the index and copies its text into the list view's search text.
        /// </summary>
        private void mMarkVirtualItem(int iVirtualItemIndex)
        {
            /// Force the given Item in the Virtual Collection to be selected.
            lvKeywords.BELVIRELListViewItemsSelected(iVirtualItemIndex, true);
            lvKeywords.BELVIRELListViewSearchText = lvKeywords.BELVIRELListViewItemsText(iVirtualItemIndex);
        }

        /// <summary>
        /// Scrolls to and selects the first keyword that starts with the search text, ignoring case
        /// under the current culture; an empty search text matches index 0, and no match changes
        /// nothing.
        /// </summary>
        private void mSearchVirtualItem()
        {
            /// Retrieve string to be searched for.
            string sSearchWord = lvKeywords.BELVIRELListViewSearchText;
            /// Retrieve Height of the LIstView
            int iDisplayRectangleHeight = lvKeywords.BELVIRELListViewDisplayRectangleHeight / 36;
            /// Search for String in all virtual items.
            int iLength = arrVirtualItems.Length;
            for (int i = 0; i < iLength; i++)
            {
                /// Start search at the beginning. The String must be found always at the beginning.
                if (arrVirtualItems[i].Text.StartsWith(sSearchWord, true, null))
                {
                    // A match away from both ends scrolls iDisplayRectangleHeight rows past it;
                    // near either end the match itself is made visible. Example with 10 and 100
                    // items: a match at 25 scrolls to 35, while a match at 5 or at 95 scrolls to
                    // itself.
                    if ((i + iDisplayRectangleHeight < iLength) && (i > iDisplayRectangleHeight))
                    {
                        /// If another Item is available, Scroll down.
                        lvKeywords.BELVIRELListViewEnsureVisible(i + iDisplayRectangleHeight);
                    }
                    else
                    {
                        /// When the End of the list is reached, Scroll up.
                        lvKeywords.BELVIRELListViewEnsureVisible(i);
                    }
                    arrVirtualItems[i].Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// The list view asks for items on every redraw, so work is done only for the selected
        /// item, and only when its data file or keyword differs from what is loaded.
        /// </summary>
        private void mHandleVirtualItem(RetrieveVirtualItemEventArgs objKeyword)
        {
            /// Retrieve item for display with index.
            objKeyword.Item = arrVirtualItems[objKeyword.ItemIndex];
			/// If item is marked.
			if (objKeyword.Item.Selected)
            {
                // The Tag names the data file that holds this keyword; if it differs from the
                // loaded file, that file is loaded before the keyword is looked up.
                string sDataFile = objKeyword.Item.Tag.ToString();
                // If the data file shall be loaded.
                if (!(String.Equals(sDataFile, sCurrentDataFile)))
                {
                    /// Data Object and Data File are taken to retrieve the XML data.
                    objDataHandler.mLoadData(Application.StartupPath, Properties.Settings.Default.sCurrentDataObject, sDataFile);
                    sCurrentDataFile = sDataFile;
                }
                // Retrieve keyword from the Item which is currently selected.
                string sKeyword = objKeyword.Item.Text;
                // If the keyword is not the same as the currently loaded keyword.
                if (!(String.Equals(sKeyword, sCurrentKeyword)) || String.IsNullOrEmpty(sCurrentKeyword))
                {
                    // The Strings in the RTF Controls stand for different languages.
                    List<string> arrKeywordStrings = objDataHandler.mLoadKeyword(sKeyword);
					// Fill RTF Controls with text from the XML data file.
                    for (int i = 0; i < listKeywordFields.Length; i++)
                    {
                        // Retrieve the keywords from the current form.
                        RichTextBox.UserControlRichTextBox rtbText = scMain.Panel2.Controls[listKeywordFields[i]] as RichTextBox.UserControlRichTextBox;
                        // A box with no matching string (fewer than nine entries) raises in the
                        // try and gets an empty document with the same header instead.
                        try
                        {
                            // The loop runs for all keywords.
                            rtbText.RTFBoxRTF = sRTFHeader + arrKeywordStrings[i] + "}";
                        }
                        catch
                        { rtbText.RTFBoxRTF = sRTFHeader + "}"; }
                    }
                    /// Save the current Keyword in a variable, so that the string in the RTF Control is not reloaded every time.
                    sCurrentKeyword = sKeyword;
                    // If the List view is activated, the Text in the Search Box can be changed.
                    if (lvKeywords.BELVIRELListViewFocused)
                    {
                        /// For the Preview. Show the Item which is currently selected in the textbox.
                        lvKeywords.BELVIRELListViewSearchText = sKeyword;
                    }
                }
			}
		}
		#endregion
		#endregion
		#region "Font Size"
		#region "Click Event Procedures"
        /// <summary>
        /// Each menu item passes a step of -1, +1 or a request for the standard size to
        /// mAdjustFontSize.
        /// </summary>
        private void tspmiDecreaseFontSize_Click(object sender, EventArgs e)
        {
            mAdjustFontSize(-1, false);
        }

        private void tspmiIncreaseFontSize_Click(object sender, EventArgs e)
        {
            mAdjustFontSize(+1, false);
        }

        private void tspmiStandardFontSize_Click(object sender, EventArgs e)
        {
            mAdjustFontSize(0, true);
        }
        #endregion
        #region "Functions"
        private void mCreateStandardRTFStream()
        {
        }

        private string mCreateRTFFontTable()
        {
            return String.Empty;
        }

        private string mCreateRTFColorTable()
        {
            return String.Empty;
        }

        /// <summary>
        /// Replaces "fs" plus the current size with "fs" plus the new size. With empty input it
        /// edits sRTFHeader itself and returns empty; otherwise it returns an edited copy. Example:
        /// current 17 and new 18 turn \fs17 into \fs18.
        /// </summary>
        private string mEditRTFFontSize(string sRTF, int iFontSize)
        {
            string sOldFontString = "fs" + iCurrentRTFFontSize.ToString();
            string sNewFontString = "fs" + iFontSize.ToString();
            
            if (String.IsNullOrEmpty(sRTF))
            {
                sRTFHeader = sRTFHeader.Replace(sOldFontString, sNewFontString);
                return String.Empty;
            }
            else
            {
                return sRTF.Replace(sOldFontString, sNewFontString);
            }
        }

        /// <summary>
        /// Works out the new size (current plus step, or the standard), then rewrites the header
        /// and every box while iCurrentRTFFontSize still holds the old size, and only after that
        /// stores the new size and updates the menu items. Example: at 18, decrease gives 17 and
        /// replaces fs18 with fs17 everywhere.
        /// </summary>
        private void mAdjustFontSize(int iAdjustFontSize, bool bSetStandardFontSize)
        {
            int iModifiedFontSize;
            if (!(bSetStandardFontSize))
            {
                iModifiedFontSize = iCurrentRTFFontSize + iAdjustFontSize;
            }
            else
            {
                iModifiedFontSize = iStandardRTFFontSize;
            }
            mEditRTFFontSize(String.Empty, iModifiedFontSize);                        
            int iCount = listKeywordFields.Length;
            for(int i = 0; i < iCount; i++)
            {
                // Retrieve the keywords from the current form.
                RichTextBox.UserControlRichTextBox rtbText = scMain.Panel2.Controls[listKeywordFields[i]] as RichTextBox.UserControlRichTextBox;
                rtbText.RTFBoxRTF = mEditRTFFontSize(rtbText.RTFBoxRTF, iModifiedFontSize);
            }
            /// Due to the procedure of setting the rich text box controls back to normal size, store the font size in a global variable,
            /// so that it will be available for setting the control back to standard font size.
            iCurrentRTFFontSize = iModifiedFontSize;
            mInitializeFontSizeControls();
        }

        /// <summary>
        /// Decrease is enabled only above the standard 17 and increase only below 19, so the menu
        /// keeps sizes between 17 and 19; at 18 both items are enabled.
        /// </summary>
        private void mInitializeFontSizeControls()
        {
            tspmiDecreaseFontSize.Enabled = iCurrentRTFFontSize > iStandardRTFFontSize;
            tspmiIncreaseFontSize.Enabled = iCurrentRTFFontSize < 19;
        }
        #endregion
        #endregion
        #region "Language"
        #region "Sub Procedures"
        /// <summary>
        /// Takes the list-view flag and nine flags and texts for sCurrentDataObject; both arrays
        /// need at least nine entries, which are matched to the boxes in listKeywordFields order.
        /// </summary>
        private void mLoadLanguages()
        {
            // Load Language Flags from DLL into memory.
            Bitmap bitDictionaryLanguageFlag = objLanguageHandler.mGetLanguageFlag(Properties.Settings.Default.sCurrentDataObject);
            Bitmap[] bitKeywordLanguageFlags = objLanguageHandler.mGetLanguageFlags(Properties.Settings.Default.sCurrentDataObject);            
            string[] arrKeywordLanguageTexts = objLanguageHandler.mGetLanguageTexts(Properties.Settings.Default.sCurrentDataObject);
            // Set picture in button.
            lvKeywords.BELVIRELListViewImage = bitDictionaryLanguageFlag;
            for (int i = 0; i < listKeywordFields.Length; i++)
            {
                // Retrieve the keywords from the current form.
                RichTextBox.UserControlRichTextBox rtbText =scMain.Panel2.Controls[listKeywordFields[i]] as RichTextBox.UserControlRichTextBox;
                // Assign Photo to the current rich text box control.
                rtbText.RTFBoxHeaderImage = bitKeywordLanguageFlags[i];
                // Assign Text to the current rich text box control.
                rtbText.RTFBoxHeaderText = arrKeywordLanguageTexts[i];
            }
        }
        #endregion
        #endregion
        #region "RTF Preview"
        /// <summary>
        /// Each box's maximize event opens the shared preview for that box.
        /// </summary>
        private void btnMaximize1_Click(object sender, EventArgs e)
        {
            mMaximize(rtb1);
        }

        private void btnMaximize2_Click(object sender, EventArgs e)
        {
            mMaximize(rtb2);
        }

        private void btnMaximize3_Click(object sender, EventArgs e)
        {
            mMaximize(rtb3);
        }

        private void btnMaximize4_Click(object sender, EventArgs e)
        {
            mMaximize(rtb4);
        }

        private void btnMaximize5_Click(object sender, EventArgs e)
        {
            mMaximize(rtb5);
        }

        private void btnMaximize6_Click(object sender, EventArgs e)
        {
            mMaximize(rtb6);
        }

        private void btnMaximize7_Click(object sender, EventArgs e)
        {
            mMaximize(rtb7);
        }

        private void btnMaximize8_Click(object sender, EventArgs e)
        {
            mMaximize(rtb8);
        }

        private void btnMaximize9_Click(object sender, EventArgs e)
        {
            mMaximize(rtb9);
        }

        /// <summary>
        /// Passes the box itself to the modal preview and disposes the preview after it closes.
        /// </summary>
        private void mMaximize(RichTextBox.UserControlRichTextBox objRichTextBox)
        {
            frmExtendedBELVIREL objForm = new frmExtendedBELVIREL(objRichTextBox);
            objForm.ShowDialog();
            objForm.Dispose();
        }
        #region "DictionaryPicture"
        #region "Click Event Procedures"
        /// <summary>
        /// Also wired to the list view's image click; a left click opens btnDictionary's context
        /// menu at the event's X and Y, taken relative to btnDictionary, opening below and to the
        /// right.
        /// </summary>
        private void btnDictionary_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button.Equals(MouseButtons.Left))
            {
                /// Open context menue, when left Mouse Button is pressed down..
                btnDictionary.ContextMenuStrip.Show(btnDictionary, new Point(e.X, e.Y), ToolStripDropDownDirection.BelowRight);
            }
        }

        /// <summary>
        /// Each code matches the Tag set on that language's two menu items in InitializeComponent
        /// and the names checked in mShowDataObjects.
        /// </summary>
        private void tspmiDictionaryEnglish_Click(object sender, EventArgs e)
        {
            mLoadData("Eng");
        }

        private void tspmiDictionaryGerman_Click(object sender, EventArgs e)
        {
            mLoadData("Ger");
        }

        private void tspmiDictionaryFrench_Click(object sender, EventArgs e)
        {
            mLoadData("Fren");
        }

        private void tspmiDictionaryItalian_Click(object sender, EventArgs e)
        {
            mLoadData("Ita");
        }

        private void tspmiDictionarySpanish_Click(object sender, EventArgs e)
        {
            mLoadData("Spa");
        }

        private void tspmiDictionaryPortuguese_Click(object sender, EventArgs e)
        {
            mLoadData("Port");
        }

        private void tspmiDictionaryDutch_Click(object sender, EventArgs e)
        {
            mLoadData("Dut");
        }

        private void tspmiDictionarySwedish_Click(object sender, EventArgs e)
        {
            mLoadData("Swed");
        }
        #endregion
        #region "Functions"
        /// <summary>
        /// Does nothing when the chosen object is already current, so the data file, keyword list
        /// and flags are not reloaded; otherwise it saves the object as current and last and
        /// reloads.
        /// </summary>
        private void mLoadData(string sDataObject)
        {
            /// Enable Keyword carry-out Keyword specific Actions:
            /// Do not load again data in the data file.
            /// Do not load again virtuals on the left side.
            /// Do not load again flags from DLL.
            if (!(string.Equals(Properties.Settings.Default.sCurrentDataObject, sDataObject)))
            {
                Properties.Settings.Default.sCurrentDataObject = sDataObject;
                Properties.Settings.Default.sLastDataObject = sDataObject;
                Properties.Settings.Default.Save();
                objDataHandler.mLoadDataStart(Application.StartupPath, sDataObject); 
                // Resets the data-file marker to its start value, so mHandleVirtualItem compares
                // the next selection's Tag afresh.
                sCurrentDataFile = "1";
                mLoadDataEnd();
            }
        }

        /// <summary>
        /// Keywords are reloaded first because mRefreshStatusLabel reads their count; the flags
        /// then follow for the new object.
        /// </summary>
        private void mLoadDataEnd()
        {
            /// As Title has certainly been changed after selecting a new data object, it needs to be retrieved again.
            /// So, the number of contained Keywords is retrieved.
            /// The Title is refreshed.
            /// The Preview is refreshed.            
            mRetrieveVirtualItems(true);
            mLoadLanguages();
            mRefreshStatusLabel();
        }
        #endregion
        #endregion
        #endregion
        #region "About"
        #region "Event Procedures"
        private void tspmiAbout_Click(object sender, EventArgs e)
        {
            frmAboutBELVIREL objForm = new frmAboutBELVIREL();
            objForm.ShowDialog();
            objForm.Dispose();
        }
        #endregion
        #endregion
        #region "Register"
        #region "Event Procedures"
        /// <summary>
        /// Opens on request the same registration dialog that mRegistration shows at start.
        /// </summary>
        private void tspmiRegister_Click(object sender, EventArgs e)
        {
            frmRegistrationBELVIREL objForm = new frmRegistrationBELVIREL();
            objForm.ShowDialog();
            objForm.Dispose();
        }
        #endregion
        #endregion
        private void cmsDictionary_Opening(object sender, CancelEventArgs e)
        {
        }

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Container for the components that are not controls, here cmsDictionary and nfiBELVIREL;
        /// disposing it, in Dispose or in mChangeGUICulture, releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel plMain;
        private System.Windows.Forms.Panel plExpand;
        private System.Windows.Forms.Button btnExpand;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.ToolStrip tsBELVIREL;
        private System.Windows.Forms.ToolStripSplitButton tsbtn1;
        private System.Windows.Forms.ToolStripSplitButton tspbMenue;
        private System.Windows.Forms.ToolStripMenuItem tspmiExit;
        private System.Windows.Forms.ToolStripSplitButton tspbView;
        private System.Windows.Forms.ToolStripSplitButton tspbExtras;
        private System.Windows.Forms.ToolStripMenuItem tspmiUserInface;
        private System.Windows.Forms.ToolStripSplitButton tspbHelp;
        private System.Windows.Forms.ToolStripMenuItem tspmiChangeLanguage;
        private System.Windows.Forms.ToolStripMenuItem tspmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tspmiCheckForUpdates;
        private System.Windows.Forms.ToolStripMenuItem tspmiAbout;
        private System.Windows.Forms.ToolStripMenuItem tspmiSettings;
        public System.Windows.Forms.HelpProvider hpBELVIREL;
        private System.Windows.Forms.ToolStripMenuItem tspmiDictionaries;
        private System.Windows.Forms.ToolStripMenuItem tspmiDictionaryGerman;
        private System.Windows.Forms.StatusStrip ssBELVIREL;
        private System.Windows.Forms.ToolStripStatusLabel tsslKeywords;
        private System.Windows.Forms.ToolStripStatusLabel tsslKeywordsInfo;
        private System.Windows.Forms.Button btnDictionary;
        private System.Windows.Forms.ContextMenuStrip cmsDictionary;
        private System.Windows.Forms.ToolStripMenuItem tspmiRefDictionaryEnglish;
        private System.Windows.Forms.ToolStripMenuItem tspmiRefDictionaryGerman;
        private System.Windows.Forms.ToolStripMenuItem tspmiDecreaseFontSize;
        private System.Windows.Forms.ToolStripMenuItem tspmiIncreaseFontSize;
        private System.Windows.Forms.ToolStripMenuItem tspmiDictionaryFrench;
        private System.Windows.Forms.ToolStripMenuItem tspmiDictionaryItalian;
        private System.Windows.Forms.ToolStripMenuItem tspmiDictionarySpanish;
        private System.Windows.Forms.ToolStripMenuItem tspmiDictionaryPortuguese;
        private System.Windows.Forms.ToolStripMenuItem tspmiDictionaryDutch;
        private System.Windows.Forms.ToolStripMenuItem tspmiDictionarySwedish;
        private System.Windows.Forms.ToolStripMenuItem tspmiRefDictionaryFrench;
        private System.Windows.Forms.ToolStripMenuItem tspmiRefDictionaryItalian;
        private System.Windows.Forms.ToolStripMenuItem tspmiRefDictionarySpanish;
        private System.Windows.Forms.ToolStripMenuItem tspmiRefDictionaryPortuguese;
        private System.Windows.Forms.ToolStripMenuItem tspmiRefDictionaryDutch;
        private System.Windows.Forms.ToolStripMenuItem tspmiRefDictionarySwedish;
        private System.Windows.Forms.ToolStripMenuItem tspmiStandardFontSize;
        /// <summary>
        /// Tray icon, shown only while the window is minimized.
        /// </summary>
        private System.Windows.Forms.NotifyIcon nfiBELVIREL;
        private System.Windows.Forms.ToolStripMenuItem tspmiDictionaryEnglish;
        /// <summary>
        /// The nine boxes rtb1 to rtb9 are found by name through listKeywordFields, so their Name
        /// values must stay in step with that array.
        /// </summary>
        private RichTextBox.UserControlRichTextBox rtb1;
        private RichTextBox.UserControlRichTextBox rtb9;
        private RichTextBox.UserControlRichTextBox rtb8;
        private RichTextBox.UserControlRichTextBox rtb7;
        private RichTextBox.UserControlRichTextBox rtb6;
        private RichTextBox.UserControlRichTextBox rtb5;
        private RichTextBox.UserControlRichTextBox rtb4;
        private RichTextBox.UserControlRichTextBox rtb3;
        private RichTextBox.UserControlRichTextBox rtb2;
        /// <summary>
        /// Custom list view in virtual mode; its events send item retrieval, search-text changes
        /// and image clicks to this form.
        /// </summary>
        private ListView.UserControlListView lvKeywords;
        private System.Windows.Forms.ToolStripMenuItem tspmiRegister;

        /// <summary>
        /// Disposes the container's components when disposing; the base Form releases the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control takes its texts, layout and help settings from resources under the current
        /// UI culture through ApplyResources, which is why mChangeGUICulture calls this again after
        /// a culture change. The dictionary menu items get their Tags here, each box starts with an
        /// empty RTF document at \fs17, and the main-menu and context-menu items for a language
        /// share one Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBELVIREL));
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.plMain = new System.Windows.Forms.Panel();
            this.lvKeywords = new ListView.UserControlListView();
            this.btnDictionary = new System.Windows.Forms.Button();
            this.cmsDictionary = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tspmiRefDictionaryEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiRefDictionaryGerman = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiRefDictionaryFrench = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiRefDictionaryItalian = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiRefDictionarySpanish = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiRefDictionaryPortuguese = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiRefDictionaryDutch = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiRefDictionarySwedish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBELVIREL = new System.Windows.Forms.ToolStrip();
            this.tspbMenue = new System.Windows.Forms.ToolStripSplitButton();
            this.tspmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tspbView = new System.Windows.Forms.ToolStripSplitButton();
            this.tspmiDecreaseFontSize = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiIncreaseFontSize = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiStandardFontSize = new System.Windows.Forms.ToolStripMenuItem();
            this.tspbExtras = new System.Windows.Forms.ToolStripSplitButton();
            this.tspmiUserInface = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiChangeLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiDictionaries = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiDictionaryEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiDictionaryGerman = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiDictionaryFrench = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiDictionaryItalian = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiDictionarySpanish = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiDictionaryPortuguese = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiDictionaryDutch = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiDictionarySwedish = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tspbHelp = new System.Windows.Forms.ToolStripSplitButton();
            this.tspmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiCheckForUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.rtb3 = new RichTextBox.UserControlRichTextBox();
            this.rtb2 = new RichTextBox.UserControlRichTextBox();
            this.rtb1 = new RichTextBox.UserControlRichTextBox();
            this.rtb9 = new RichTextBox.UserControlRichTextBox();
            this.rtb8 = new RichTextBox.UserControlRichTextBox();
            this.rtb7 = new RichTextBox.UserControlRichTextBox();
            this.rtb6 = new RichTextBox.UserControlRichTextBox();
            this.rtb5 = new RichTextBox.UserControlRichTextBox();
            this.rtb4 = new RichTextBox.UserControlRichTextBox();
            this.plExpand = new System.Windows.Forms.Panel();
            this.btnExpand = new System.Windows.Forms.Button();
            this.tsbtn1 = new System.Windows.Forms.ToolStripSplitButton();
            this.hpBELVIREL = new System.Windows.Forms.HelpProvider();
            this.ssBELVIREL = new System.Windows.Forms.StatusStrip();
            this.tsslKeywordsInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslKeywords = new System.Windows.Forms.ToolStripStatusLabel();
            this.nfiBELVIREL = new System.Windows.Forms.NotifyIcon(this.components);
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.plMain.SuspendLayout();
            this.cmsDictionary.SuspendLayout();
            this.tsBELVIREL.SuspendLayout();
            this.plExpand.SuspendLayout();
            this.ssBELVIREL.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            resources.ApplyResources(this.scMain, "scMain");
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.hpBELVIREL.SetHelpKeyword(this.scMain, resources.GetString("scMain.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.scMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("scMain.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.scMain, resources.GetString("scMain.HelpString"));
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            resources.ApplyResources(this.scMain.Panel1, "scMain.Panel1");
            this.scMain.Panel1.Controls.Add(this.plMain);
            this.hpBELVIREL.SetHelpKeyword(this.scMain.Panel1, resources.GetString("scMain.Panel1.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.scMain.Panel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("scMain.Panel1.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.scMain.Panel1, resources.GetString("scMain.Panel1.HelpString"));
            this.hpBELVIREL.SetShowHelp(this.scMain.Panel1, ((bool)(resources.GetObject("scMain.Panel1.ShowHelp"))));
            // 
            // scMain.Panel2
            // 
            resources.ApplyResources(this.scMain.Panel2, "scMain.Panel2");
            this.scMain.Panel2.Controls.Add(this.rtb3);
            this.scMain.Panel2.Controls.Add(this.rtb2);
            this.scMain.Panel2.Controls.Add(this.rtb1);
            this.scMain.Panel2.Controls.Add(this.rtb9);
            this.scMain.Panel2.Controls.Add(this.rtb8);
            this.scMain.Panel2.Controls.Add(this.rtb7);
            this.scMain.Panel2.Controls.Add(this.rtb6);
            this.scMain.Panel2.Controls.Add(this.rtb5);
            this.scMain.Panel2.Controls.Add(this.rtb4);
            this.scMain.Panel2.Controls.Add(this.plExpand);
            this.hpBELVIREL.SetHelpKeyword(this.scMain.Panel2, resources.GetString("scMain.Panel2.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.scMain.Panel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("scMain.Panel2.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.scMain.Panel2, resources.GetString("scMain.Panel2.HelpString"));
            this.hpBELVIREL.SetShowHelp(this.scMain.Panel2, ((bool)(resources.GetObject("scMain.Panel2.ShowHelp"))));
            this.hpBELVIREL.SetShowHelp(this.scMain, ((bool)(resources.GetObject("scMain.ShowHelp"))));
            // 
            // plMain
            // 
            resources.ApplyResources(this.plMain, "plMain");
            this.plMain.Controls.Add(this.lvKeywords);
            this.plMain.Controls.Add(this.btnDictionary);
            this.plMain.Controls.Add(this.tsBELVIREL);
            this.plMain.Controls.Add(this.tbSearch);
            this.hpBELVIREL.SetHelpKeyword(this.plMain, resources.GetString("plMain.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.plMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("plMain.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.plMain, resources.GetString("plMain.HelpString"));
            this.plMain.Name = "plMain";
            this.hpBELVIREL.SetShowHelp(this.plMain, ((bool)(resources.GetObject("plMain.ShowHelp"))));
            // 
            // lvKeywords
            // 
            resources.ApplyResources(this.lvKeywords, "lvKeywords");
            this.hpBELVIREL.SetHelpKeyword(this.lvKeywords, resources.GetString("lvKeywords.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.lvKeywords, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lvKeywords.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.lvKeywords, resources.GetString("lvKeywords.HelpString"));
            this.lvKeywords.BELVIRELListViewImage = null;
            this.lvKeywords.BELVIRELListViewSearchText = "";
            this.lvKeywords.BELVIRELListViewVirtualListSize = 0;
            this.lvKeywords.BELVIRELListViewVirtualMode = true;
            this.lvKeywords.Name = "lvKeywords";
            this.hpBELVIREL.SetShowHelp(this.lvKeywords, ((bool)(resources.GetObject("lvKeywords.ShowHelp"))));
            this.lvKeywords.BELVIRELListviewRetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lvKeywords_RetrieveVirtualItem);
            this.lvKeywords.BELVIRELListViewImageMouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDictionary_MouseClick);
            this.lvKeywords.BELVIRELListViewSearchTextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // btnDictionary
            // 
            resources.ApplyResources(this.btnDictionary, "btnDictionary");
            this.btnDictionary.ContextMenuStrip = this.cmsDictionary;
            this.hpBELVIREL.SetHelpKeyword(this.btnDictionary, resources.GetString("btnDictionary.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.btnDictionary, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnDictionary.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.btnDictionary, resources.GetString("btnDictionary.HelpString"));
            this.btnDictionary.Image = global::BELVIREL.Properties.Resources.Eng;
            this.btnDictionary.Name = "btnDictionary";
            this.hpBELVIREL.SetShowHelp(this.btnDictionary, ((bool)(resources.GetObject("btnDictionary.ShowHelp"))));
            this.btnDictionary.UseVisualStyleBackColor = true;
            this.btnDictionary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDictionary_MouseClick);
            // 
            // cmsDictionary
            // 
            resources.ApplyResources(this.cmsDictionary, "cmsDictionary");
            this.hpBELVIREL.SetHelpKeyword(this.cmsDictionary, resources.GetString("cmsDictionary.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.cmsDictionary, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cmsDictionary.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.cmsDictionary, resources.GetString("cmsDictionary.HelpString"));
            this.cmsDictionary.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmiRefDictionaryEnglish,
            this.tspmiRefDictionaryGerman,
            this.tspmiRefDictionaryFrench,
            this.tspmiRefDictionaryItalian,
            this.tspmiRefDictionarySpanish,
            this.tspmiRefDictionaryPortuguese,
            this.tspmiRefDictionaryDutch,
            this.tspmiRefDictionarySwedish});
            this.cmsDictionary.Name = "cmsDictionary";
            this.hpBELVIREL.SetShowHelp(this.cmsDictionary, ((bool)(resources.GetObject("cmsDictionary.ShowHelp"))));
            this.cmsDictionary.Opening += new System.ComponentModel.CancelEventHandler(this.cmsDictionary_Opening);
            // 
            // tspmiRefDictionaryEnglish
            // 
            resources.ApplyResources(this.tspmiRefDictionaryEnglish, "tspmiRefDictionaryEnglish");
            this.tspmiRefDictionaryEnglish.Image = global::BELVIREL.Properties.Resources.Eng;
            this.tspmiRefDictionaryEnglish.Name = "tspmiRefDictionaryEnglish";
            this.tspmiRefDictionaryEnglish.Tag = "Eng";
            this.tspmiRefDictionaryEnglish.Click += new System.EventHandler(this.tspmiDictionaryEnglish_Click);
            // 
            // tspmiRefDictionaryGerman
            // 
            resources.ApplyResources(this.tspmiRefDictionaryGerman, "tspmiRefDictionaryGerman");
            this.tspmiRefDictionaryGerman.Image = global::BELVIREL.Properties.Resources.Ger;
            this.tspmiRefDictionaryGerman.Name = "tspmiRefDictionaryGerman";
            this.tspmiRefDictionaryGerman.Tag = "Ger";
            this.tspmiRefDictionaryGerman.Click += new System.EventHandler(this.tspmiDictionaryGerman_Click);
            // 
            // tspmiRefDictionaryFrench
            // 
            resources.ApplyResources(this.tspmiRefDictionaryFrench, "tspmiRefDictionaryFrench");
            this.tspmiRefDictionaryFrench.Image = global::BELVIREL.Properties.Resources.Fren;
            this.tspmiRefDictionaryFrench.Name = "tspmiRefDictionaryFrench";
            this.tspmiRefDictionaryFrench.Tag = "Fren";
            this.tspmiRefDictionaryFrench.Click += new System.EventHandler(this.tspmiDictionaryFrench_Click);
            // 
            // tspmiRefDictionaryItalian
            // 
            resources.ApplyResources(this.tspmiRefDictionaryItalian, "tspmiRefDictionaryItalian");
            this.tspmiRefDictionaryItalian.Image = global::BELVIREL.Properties.Resources.Ita;
            this.tspmiRefDictionaryItalian.Name = "tspmiRefDictionaryItalian";
            this.tspmiRefDictionaryItalian.Tag = "Ita";
            this.tspmiRefDictionaryItalian.Click += new System.EventHandler(this.tspmiDictionaryItalian_Click);
            // 
            // tspmiRefDictionarySpanish
            // 
            resources.ApplyResources(this.tspmiRefDictionarySpanish, "tspmiRefDictionarySpanish");
            this.tspmiRefDictionarySpanish.Image = global::BELVIREL.Properties.Resources.Spa;
            this.tspmiRefDictionarySpanish.Name = "tspmiRefDictionarySpanish";
            this.tspmiRefDictionarySpanish.Tag = "Spa";
            this.tspmiRefDictionarySpanish.Click += new System.EventHandler(this.tspmiDictionarySpanish_Click);
            // 
            // tspmiRefDictionaryPortuguese
            // 
            resources.ApplyResources(this.tspmiRefDictionaryPortuguese, "tspmiRefDictionaryPortuguese");
            this.tspmiRefDictionaryPortuguese.Image = global::BELVIREL.Properties.Resources.Port;
            this.tspmiRefDictionaryPortuguese.Name = "tspmiRefDictionaryPortuguese";
            this.tspmiRefDictionaryPortuguese.Tag = "Port";
            this.tspmiRefDictionaryPortuguese.Click += new System.EventHandler(this.tspmiDictionaryPortuguese_Click);
            // 
            // tspmiRefDictionaryDutch
            // 
            resources.ApplyResources(this.tspmiRefDictionaryDutch, "tspmiRefDictionaryDutch");
            this.tspmiRefDictionaryDutch.Image = global::BELVIREL.Properties.Resources.Dut;
            this.tspmiRefDictionaryDutch.Name = "tspmiRefDictionaryDutch";
            this.tspmiRefDictionaryDutch.Tag = "Dut";
            this.tspmiRefDictionaryDutch.Click += new System.EventHandler(this.tspmiDictionaryDutch_Click);
            // 
            // tspmiRefDictionarySwedish
            // 
            resources.ApplyResources(this.tspmiRefDictionarySwedish, "tspmiRefDictionarySwedish");
            this.tspmiRefDictionarySwedish.Image = global::BELVIREL.Properties.Resources.Swed;
            this.tspmiRefDictionarySwedish.Name = "tspmiRefDictionarySwedish";
            this.tspmiRefDictionarySwedish.Tag = "Swed";
            this.tspmiRefDictionarySwedish.Click += new System.EventHandler(this.tspmiDictionarySwedish_Click);
            // 
            // tsBELVIREL
            // 
            resources.ApplyResources(this.tsBELVIREL, "tsBELVIREL");
            this.hpBELVIREL.SetHelpKeyword(this.tsBELVIREL, resources.GetString("tsBELVIREL.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.tsBELVIREL, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tsBELVIREL.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.tsBELVIREL, resources.GetString("tsBELVIREL.HelpString"));
            this.tsBELVIREL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbMenue,
            this.tspbView,
            this.tspbExtras,
            this.tspbHelp});
            this.tsBELVIREL.Name = "tsBELVIREL";
            this.hpBELVIREL.SetShowHelp(this.tsBELVIREL, ((bool)(resources.GetObject("tsBELVIREL.ShowHelp"))));
            // 
            // tspbMenue
            // 
            resources.ApplyResources(this.tspbMenue, "tspbMenue");
            this.tspbMenue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbMenue.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmiExit});
            this.tspbMenue.Name = "tspbMenue";
            // 
            // tspmiExit
            // 
            resources.ApplyResources(this.tspmiExit, "tspmiExit");
            this.tspmiExit.Name = "tspmiExit";
            this.tspmiExit.Click += new System.EventHandler(this.tspmiExit_Click);
            // 
            // tspbView
            // 
            resources.ApplyResources(this.tspbView, "tspbView");
            this.tspbView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmiDecreaseFontSize,
            this.tspmiIncreaseFontSize,
            this.tspmiStandardFontSize});
            this.tspbView.Name = "tspbView";
            // 
            // tspmiDecreaseFontSize
            // 
            resources.ApplyResources(this.tspmiDecreaseFontSize, "tspmiDecreaseFontSize");
            this.tspmiDecreaseFontSize.Name = "tspmiDecreaseFontSize";
            this.tspmiDecreaseFontSize.Click += new System.EventHandler(this.tspmiDecreaseFontSize_Click);
            // 
            // tspmiIncreaseFontSize
            // 
            resources.ApplyResources(this.tspmiIncreaseFontSize, "tspmiIncreaseFontSize");
            this.tspmiIncreaseFontSize.Name = "tspmiIncreaseFontSize";
            this.tspmiIncreaseFontSize.Click += new System.EventHandler(this.tspmiIncreaseFontSize_Click);
            // 
            // tspmiStandardFontSize
            // 
            resources.ApplyResources(this.tspmiStandardFontSize, "tspmiStandardFontSize");
            this.tspmiStandardFontSize.Name = "tspmiStandardFontSize";
            this.tspmiStandardFontSize.Click += new System.EventHandler(this.tspmiStandardFontSize_Click);
            // 
            // tspbExtras
            // 
            resources.ApplyResources(this.tspbExtras, "tspbExtras");
            this.tspbExtras.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbExtras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmiUserInface,
            this.tspmiDictionaries,
            this.tspmiSettings});
            this.tspbExtras.Name = "tspbExtras";
            // 
            // tspmiUserInface
            // 
            resources.ApplyResources(this.tspmiUserInface, "tspmiUserInface");
            this.tspmiUserInface.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmiChangeLanguage});
            this.tspmiUserInface.Name = "tspmiUserInface";
            // 
            // tspmiChangeLanguage
            // 
            resources.ApplyResources(this.tspmiChangeLanguage, "tspmiChangeLanguage");
            this.tspmiChangeLanguage.Name = "tspmiChangeLanguage";
            this.tspmiChangeLanguage.Click += new System.EventHandler(this.tspmiChangeLanguage_Click);
            // 
            // tspmiDictionaries
            // 
            resources.ApplyResources(this.tspmiDictionaries, "tspmiDictionaries");
            this.tspmiDictionaries.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmiDictionaryEnglish,
            this.tspmiDictionaryGerman,
            this.tspmiDictionaryFrench,
            this.tspmiDictionaryItalian,
            this.tspmiDictionarySpanish,
            this.tspmiDictionaryPortuguese,
            this.tspmiDictionaryDutch,
            this.tspmiDictionarySwedish});
            this.tspmiDictionaries.Name = "tspmiDictionaries";
            // 
            // tspmiDictionaryEnglish
            // 
            resources.ApplyResources(this.tspmiDictionaryEnglish, "tspmiDictionaryEnglish");
            this.tspmiDictionaryEnglish.Image = global::BELVIREL.Properties.Resources.Eng;
            this.tspmiDictionaryEnglish.Name = "tspmiDictionaryEnglish";
            this.tspmiDictionaryEnglish.Tag = "Eng";
            this.tspmiDictionaryEnglish.Click += new System.EventHandler(this.tspmiDictionaryEnglish_Click);
            // 
            // tspmiDictionaryGerman
            // 
            resources.ApplyResources(this.tspmiDictionaryGerman, "tspmiDictionaryGerman");
            this.tspmiDictionaryGerman.Image = global::BELVIREL.Properties.Resources.Ger;
            this.tspmiDictionaryGerman.Name = "tspmiDictionaryGerman";
            this.tspmiDictionaryGerman.Tag = "Ger";
            this.tspmiDictionaryGerman.Click += new System.EventHandler(this.tspmiDictionaryGerman_Click);
            // 
            // tspmiDictionaryFrench
            // 
            resources.ApplyResources(this.tspmiDictionaryFrench, "tspmiDictionaryFrench");
            this.tspmiDictionaryFrench.Image = global::BELVIREL.Properties.Resources.Fren;
            this.tspmiDictionaryFrench.Name = "tspmiDictionaryFrench";
            this.tspmiDictionaryFrench.Tag = "Fren";
            this.tspmiDictionaryFrench.Click += new System.EventHandler(this.tspmiDictionaryFrench_Click);
            // 
            // tspmiDictionaryItalian
            // 
            resources.ApplyResources(this.tspmiDictionaryItalian, "tspmiDictionaryItalian");
            this.tspmiDictionaryItalian.Image = global::BELVIREL.Properties.Resources.Ita;
            this.tspmiDictionaryItalian.Name = "tspmiDictionaryItalian";
            this.tspmiDictionaryItalian.Tag = "Ita";
            this.tspmiDictionaryItalian.Click += new System.EventHandler(this.tspmiDictionaryItalian_Click);
            // 
            // tspmiDictionarySpanish
            // 
            resources.ApplyResources(this.tspmiDictionarySpanish, "tspmiDictionarySpanish");
            this.tspmiDictionarySpanish.Image = global::BELVIREL.Properties.Resources.Spa;
            this.tspmiDictionarySpanish.Name = "tspmiDictionarySpanish";
            this.tspmiDictionarySpanish.Tag = "Spa";
            this.tspmiDictionarySpanish.Click += new System.EventHandler(this.tspmiDictionarySpanish_Click);
            // 
            // tspmiDictionaryPortuguese
            // 
            resources.ApplyResources(this.tspmiDictionaryPortuguese, "tspmiDictionaryPortuguese");
            this.tspmiDictionaryPortuguese.Image = global::BELVIREL.Properties.Resources.Port;
            this.tspmiDictionaryPortuguese.Name = "tspmiDictionaryPortuguese";
            this.tspmiDictionaryPortuguese.Tag = "Port";
            this.tspmiDictionaryPortuguese.Click += new System.EventHandler(this.tspmiDictionaryPortuguese_Click);
            // 
            // tspmiDictionaryDutch
            // 
            resources.ApplyResources(this.tspmiDictionaryDutch, "tspmiDictionaryDutch");
            this.tspmiDictionaryDutch.Image = global::BELVIREL.Properties.Resources.Dut;
            this.tspmiDictionaryDutch.Name = "tspmiDictionaryDutch";
            this.tspmiDictionaryDutch.Tag = "Dut";
            this.tspmiDictionaryDutch.Click += new System.EventHandler(this.tspmiDictionaryDutch_Click);
            // 
            // tspmiDictionarySwedish
            // 
            resources.ApplyResources(this.tspmiDictionarySwedish, "tspmiDictionarySwedish");
            this.tspmiDictionarySwedish.Image = global::BELVIREL.Properties.Resources.Swed;
            this.tspmiDictionarySwedish.Name = "tspmiDictionarySwedish";
            this.tspmiDictionarySwedish.Tag = "Swed";
            this.tspmiDictionarySwedish.Click += new System.EventHandler(this.tspmiDictionarySwedish_Click);
            // 
            // tspmiSettings
            // 
            resources.ApplyResources(this.tspmiSettings, "tspmiSettings");
            this.tspmiSettings.Name = "tspmiSettings";
            this.tspmiSettings.Click += new System.EventHandler(this.tspmiSettings_Click);
            // 
            // tspbHelp
            // 
            resources.ApplyResources(this.tspbHelp, "tspbHelp");
            this.tspbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tspbHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmiHelp,
            this.tspmiCheckForUpdates,
            this.tspmiRegister,
            this.tspmiAbout});
            this.tspbHelp.Name = "tspbHelp";
            // 
            // tspmiHelp
            // 
            resources.ApplyResources(this.tspmiHelp, "tspmiHelp");
            this.tspmiHelp.Name = "tspmiHelp";
            // 
            // tspmiCheckForUpdates
            // 
            resources.ApplyResources(this.tspmiCheckForUpdates, "tspmiCheckForUpdates");
            this.tspmiCheckForUpdates.Name = "tspmiCheckForUpdates";
            this.tspmiCheckForUpdates.Click += new System.EventHandler(this.tspmiCheckForUpdates_Click);
            // 
            // tspmiRegister
            // 
            resources.ApplyResources(this.tspmiRegister, "tspmiRegister");
            this.tspmiRegister.Name = "tspmiRegister";
            this.tspmiRegister.Click += new System.EventHandler(this.tspmiRegister_Click);
            // 
            // tspmiAbout
            // 
            resources.ApplyResources(this.tspmiAbout, "tspmiAbout");
            this.tspmiAbout.Name = "tspmiAbout";
            this.tspmiAbout.Click += new System.EventHandler(this.tspmiAbout_Click);
            // 
            // tbSearch
            // 
            resources.ApplyResources(this.tbSearch, "tbSearch");
            this.hpBELVIREL.SetHelpKeyword(this.tbSearch, resources.GetString("tbSearch.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.tbSearch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbSearch.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.tbSearch, resources.GetString("tbSearch.HelpString"));
            this.tbSearch.Name = "tbSearch";
            this.hpBELVIREL.SetShowHelp(this.tbSearch, ((bool)(resources.GetObject("tbSearch.ShowHelp"))));
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // rtb3
            // 
            resources.ApplyResources(this.rtb3, "rtb3");
            this.rtb3.BackColor = System.Drawing.Color.Transparent;
            this.rtb3.ForeColor = System.Drawing.SystemColors.Window;
            this.hpBELVIREL.SetHelpKeyword(this.rtb3, resources.GetString("rtb3.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.rtb3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rtb3.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.rtb3, resources.GetString("rtb3.HelpString"));
            this.rtb3.Name = "rtb3";
            this.rtb3.RTFBoxHeaderImage = null;
            this.rtb3.RTFBoxHeaderText = "";
            this.rtb3.RTFBoxRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rtb3.RTFBoxText = "";
            this.hpBELVIREL.SetShowHelp(this.rtb3, ((bool)(resources.GetObject("rtb3.ShowHelp"))));
            this.rtb3.RTFBoxMaximizeClick += new System.EventHandler(this.btnMaximize3_Click);
            // 
            // rtb2
            // 
            resources.ApplyResources(this.rtb2, "rtb2");
            this.rtb2.BackColor = System.Drawing.Color.Transparent;
            this.rtb2.ForeColor = System.Drawing.SystemColors.Window;
            this.hpBELVIREL.SetHelpKeyword(this.rtb2, resources.GetString("rtb2.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.rtb2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rtb2.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.rtb2, resources.GetString("rtb2.HelpString"));
            this.rtb2.Name = "rtb2";
            this.rtb2.RTFBoxHeaderImage = null;
            this.rtb2.RTFBoxHeaderText = "";
            this.rtb2.RTFBoxRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rtb2.RTFBoxText = "";
            this.hpBELVIREL.SetShowHelp(this.rtb2, ((bool)(resources.GetObject("rtb2.ShowHelp"))));
            this.rtb2.RTFBoxMaximizeClick += new System.EventHandler(this.btnMaximize2_Click);
            // 
            // rtb1
            // 
            resources.ApplyResources(this.rtb1, "rtb1");
            this.rtb1.BackColor = System.Drawing.Color.Transparent;
            this.rtb1.ForeColor = System.Drawing.SystemColors.Window;
            this.hpBELVIREL.SetHelpKeyword(this.rtb1, resources.GetString("rtb1.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.rtb1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rtb1.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.rtb1, resources.GetString("rtb1.HelpString"));
            this.rtb1.Name = "rtb1";
            this.rtb1.RTFBoxHeaderImage = null;
            this.rtb1.RTFBoxHeaderText = "";
            this.rtb1.RTFBoxRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rtb1.RTFBoxText = "";
            this.hpBELVIREL.SetShowHelp(this.rtb1, ((bool)(resources.GetObject("rtb1.ShowHelp"))));
            this.rtb1.RTFBoxMaximizeClick += new System.EventHandler(this.btnMaximize1_Click);
            // 
            // rtb9
            // 
            resources.ApplyResources(this.rtb9, "rtb9");
            this.rtb9.BackColor = System.Drawing.Color.Transparent;
            this.rtb9.ForeColor = System.Drawing.SystemColors.Window;
            this.hpBELVIREL.SetHelpKeyword(this.rtb9, resources.GetString("rtb9.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.rtb9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rtb9.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.rtb9, resources.GetString("rtb9.HelpString"));
            this.rtb9.Name = "rtb9";
            this.rtb9.RTFBoxHeaderImage = null;
            this.rtb9.RTFBoxHeaderText = "";
            this.rtb9.RTFBoxRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rtb9.RTFBoxText = "";
            this.hpBELVIREL.SetShowHelp(this.rtb9, ((bool)(resources.GetObject("rtb9.ShowHelp"))));
            this.rtb9.RTFBoxMaximizeClick += new System.EventHandler(this.btnMaximize9_Click);
            // 
            // rtb8
            // 
            resources.ApplyResources(this.rtb8, "rtb8");
            this.rtb8.BackColor = System.Drawing.Color.Transparent;
            this.rtb8.ForeColor = System.Drawing.SystemColors.Window;
            this.hpBELVIREL.SetHelpKeyword(this.rtb8, resources.GetString("rtb8.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.rtb8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rtb8.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.rtb8, resources.GetString("rtb8.HelpString"));
            this.rtb8.Name = "rtb8";
            this.rtb8.RTFBoxHeaderImage = null;
            this.rtb8.RTFBoxHeaderText = "";
            this.rtb8.RTFBoxRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rtb8.RTFBoxText = "";
            this.hpBELVIREL.SetShowHelp(this.rtb8, ((bool)(resources.GetObject("rtb8.ShowHelp"))));
            this.rtb8.RTFBoxMaximizeClick += new System.EventHandler(this.btnMaximize8_Click);
            // 
            // rtb7
            // 
            resources.ApplyResources(this.rtb7, "rtb7");
            this.rtb7.BackColor = System.Drawing.Color.Transparent;
            this.rtb7.ForeColor = System.Drawing.SystemColors.Window;
            this.hpBELVIREL.SetHelpKeyword(this.rtb7, resources.GetString("rtb7.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.rtb7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rtb7.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.rtb7, resources.GetString("rtb7.HelpString"));
            this.rtb7.Name = "rtb7";
            this.rtb7.RTFBoxHeaderImage = null;
            this.rtb7.RTFBoxHeaderText = "";
            this.rtb7.RTFBoxRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rtb7.RTFBoxText = "";
            this.hpBELVIREL.SetShowHelp(this.rtb7, ((bool)(resources.GetObject("rtb7.ShowHelp"))));
            this.rtb7.RTFBoxMaximizeClick += new System.EventHandler(this.btnMaximize7_Click);
            // 
            // rtb6
            // 
            resources.ApplyResources(this.rtb6, "rtb6");
            this.rtb6.BackColor = System.Drawing.Color.Transparent;
            this.rtb6.ForeColor = System.Drawing.SystemColors.Window;
            this.hpBELVIREL.SetHelpKeyword(this.rtb6, resources.GetString("rtb6.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.rtb6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rtb6.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.rtb6, resources.GetString("rtb6.HelpString"));
            this.rtb6.Name = "rtb6";
            this.rtb6.RTFBoxHeaderImage = null;
            this.rtb6.RTFBoxHeaderText = "";
            this.rtb6.RTFBoxRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rtb6.RTFBoxText = "";
            this.hpBELVIREL.SetShowHelp(this.rtb6, ((bool)(resources.GetObject("rtb6.ShowHelp"))));
            this.rtb6.RTFBoxMaximizeClick += new System.EventHandler(this.btnMaximize6_Click);
            // 
            // rtb5
            // 
            resources.ApplyResources(this.rtb5, "rtb5");
            this.rtb5.BackColor = System.Drawing.Color.Transparent;
            this.rtb5.ForeColor = System.Drawing.SystemColors.Window;
            this.hpBELVIREL.SetHelpKeyword(this.rtb5, resources.GetString("rtb5.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.rtb5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rtb5.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.rtb5, resources.GetString("rtb5.HelpString"));
            this.rtb5.Name = "rtb5";
            this.rtb5.RTFBoxHeaderImage = null;
            this.rtb5.RTFBoxHeaderText = "";
            this.rtb5.RTFBoxRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rtb5.RTFBoxText = "";
            this.hpBELVIREL.SetShowHelp(this.rtb5, ((bool)(resources.GetObject("rtb5.ShowHelp"))));
            this.rtb5.RTFBoxMaximizeClick += new System.EventHandler(this.btnMaximize5_Click);
            // 
            // rtb4
            // 
            resources.ApplyResources(this.rtb4, "rtb4");
            this.rtb4.BackColor = System.Drawing.Color.Transparent;
            this.rtb4.ForeColor = System.Drawing.SystemColors.Window;
            this.hpBELVIREL.SetHelpKeyword(this.rtb4, resources.GetString("rtb4.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.rtb4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rtb4.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.rtb4, resources.GetString("rtb4.HelpString"));
            this.rtb4.Name = "rtb4";
            this.rtb4.RTFBoxHeaderImage = null;
            this.rtb4.RTFBoxHeaderText = "";
            this.rtb4.RTFBoxRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rtb4.RTFBoxText = "";
            this.hpBELVIREL.SetShowHelp(this.rtb4, ((bool)(resources.GetObject("rtb4.ShowHelp"))));
            this.rtb4.RTFBoxMaximizeClick += new System.EventHandler(this.btnMaximize4_Click);
            // 
            // plExpand
            // 
            resources.ApplyResources(this.plExpand, "plExpand");
            this.plExpand.Controls.Add(this.btnExpand);
            this.hpBELVIREL.SetHelpKeyword(this.plExpand, resources.GetString("plExpand.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.plExpand, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("plExpand.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.plExpand, resources.GetString("plExpand.HelpString"));
            this.plExpand.Name = "plExpand";
            this.hpBELVIREL.SetShowHelp(this.plExpand, ((bool)(resources.GetObject("plExpand.ShowHelp"))));
            // 
            // btnExpand
            // 
            resources.ApplyResources(this.btnExpand, "btnExpand");
            this.btnExpand.BackColor = System.Drawing.Color.Gainsboro;
            this.btnExpand.ForeColor = System.Drawing.SystemColors.Window;
            this.hpBELVIREL.SetHelpKeyword(this.btnExpand, resources.GetString("btnExpand.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.btnExpand, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnExpand.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.btnExpand, resources.GetString("btnExpand.HelpString"));
            this.btnExpand.Name = "btnExpand";
            this.hpBELVIREL.SetShowHelp(this.btnExpand, ((bool)(resources.GetObject("btnExpand.ShowHelp"))));
            this.btnExpand.UseVisualStyleBackColor = false;
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // tsbtn1
            // 
            resources.ApplyResources(this.tsbtn1, "tsbtn1");
            this.tsbtn1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtn1.Name = "tsbtn1";
            // 
            // hpBELVIREL
            // 
            resources.ApplyResources(this.hpBELVIREL, "hpBELVIREL");
            // 
            // ssBELVIREL
            // 
            resources.ApplyResources(this.ssBELVIREL, "ssBELVIREL");
            this.hpBELVIREL.SetHelpKeyword(this.ssBELVIREL, resources.GetString("ssBELVIREL.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this.ssBELVIREL, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ssBELVIREL.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this.ssBELVIREL, resources.GetString("ssBELVIREL.HelpString"));
            this.ssBELVIREL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslKeywordsInfo,
            this.tsslKeywords});
            this.ssBELVIREL.Name = "ssBELVIREL";
            this.hpBELVIREL.SetShowHelp(this.ssBELVIREL, ((bool)(resources.GetObject("ssBELVIREL.ShowHelp"))));
            // 
            // tsslKeywordsInfo
            // 
            resources.ApplyResources(this.tsslKeywordsInfo, "tsslKeywordsInfo");
            this.tsslKeywordsInfo.Name = "tsslKeywordsInfo";
            // 
            // tsslKeywords
            // 
            resources.ApplyResources(this.tsslKeywords, "tsslKeywords");
            this.tsslKeywords.Name = "tsslKeywords";
            // 
            // nfiBELVIREL
            // 
            resources.ApplyResources(this.nfiBELVIREL, "nfiBELVIREL");
            this.nfiBELVIREL.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nfiBELVIREL_MouseDoubleClick);
            // 
            // frmBELVIREL
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ssBELVIREL);
            this.Controls.Add(this.scMain);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.hpBELVIREL.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.hpBELVIREL.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hpBELVIREL.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.MaximizeBox = false;
            this.Name = "frmBELVIREL";
            this.hpBELVIREL.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.frmBELVIREL_Load);
            this.Shown += new System.EventHandler(this.frmBELVIREL_Shown);
            this.Resize += new System.EventHandler(this.frmBELVIREL_Resize);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            this.scMain.ResumeLayout(false);
            this.plMain.ResumeLayout(false);
            this.plMain.PerformLayout();
            this.cmsDictionary.ResumeLayout(false);
            this.tsBELVIREL.ResumeLayout(false);
            this.tsBELVIREL.PerformLayout();
            this.plExpand.ResumeLayout(false);
            this.ssBELVIREL.ResumeLayout(false);
            this.ssBELVIREL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
