/*
 * Edits four stored preferences: tray, foreground, start dictionary and loading the last
 * dictionary. The constructor applies the foreground preference, and Load copies each stored value
 * into its control. The last-loaded check box's CheckedChanged handler enables or disables the
 * start dictionary list, both at load and on every later click. OK copies only changed values back
 * into Settings.Default and saves. Cancel only closes, so the stored values stay as they were.
 */
using Microsoft.Win32;

namespace BELVIREL
{
    /// <summary>
    /// Preferences dialog. Values are written to application settings and saved only when OK is
    /// pressed.
    /// </summary>
    internal class frmSettingsBELVIREL : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label       lblMessage;
        private System.Windows.Forms.TabControl  tcSettings;
        private System.Windows.Forms.TabPage     tpGeneral;
        private System.Windows.Forms.TabPage     tpDictionary;
        private System.Windows.Forms.Button      btnOK;
        private System.Windows.Forms.Label       lblDictionaryStart;
        private System.Windows.Forms.ComboBox    cbDictionaryStart;
        private System.Windows.Forms.CheckBox    cbDictionaryLastLoaded;
        private System.Windows.Forms.CheckBox    cbProgramInForeground;
        private System.Windows.Forms.Button      btnCancel;
        private System.Windows.Forms.CheckBox    cbProgramInTray;

        private System.ComponentModel.IContainer components = null;

        #region Constructor/Destructor

        internal frmSettingsBELVIREL()
        {
            this.InitializeComponent();
            // Runs in the constructor, so the topmost state is in place before the form is shown.
            // It is set only when the setting is true.
            this.mForeground();
        }

        ~frmSettingsBELVIREL()
        {
            this.Dispose(false);
        }

        #endregion

        #region MSForm

        #region Load

        /// <summary>
        /// Marking the last-loaded option last raises CheckedChanged when the stored value is true,
        /// which disables the start dictionary list.
        /// </summary>
        private void frmSettingsBELVIREL_Load(System.Object sender, System.EventArgs e)
        {
            this.mMarkProgramInTray();
            this.mMarkProgramInForeground();
            // The start dictionary is filled before the check box is marked, so the list keeps the
            // stored name even when it is then disabled.
            this.mMarkDictionaryStart();
            this.mMarkLastDictionaryStart();
        }

        #endregion

        #region Changed

        private void cbDictionaryLastLoaded_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Also fires on each user click, so the list follows the check box while the dialog is
            // open.
            this.mStatusDictionaryStart();
        }

        #endregion

        #region Click

        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            this.mSaveSettings();
            this.mClose();
        }

        /// <summary>
        /// Cancel closes without saving, so any changes made in the controls are discarded.
        /// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.mClose();
        }

        #endregion

        #endregion

        #region Methods

        #region Mark

        private void mMarkProgramInTray()
        {
            this.cbProgramInTray.Checked = BELVIREL.Properties.Settings.Default.bProgramInTray;
        }

        private void mMarkProgramInForeground()
        {
            this.cbProgramInForeground.Checked = BELVIREL.Properties.Settings.Default.bProgramInForeground;
        }

        private void mMarkDictionaryStart()
        {
            // The list is a drop-down list, so the stored name is shown only when it matches one
            // of its entries.
            this.cbDictionaryStart.Text = BELVIREL.Properties.Settings.Default.sStartDataObject;
        }

        private void mMarkLastDictionaryStart()
        {
            // When the stored value is false, Checked does not change and CheckedChanged does not
            // fire, so the list keeps its designer state, which is enabled.
            this.cbDictionaryLastLoaded.Checked = BELVIREL.Properties.Settings.Default.bLoadLastDataObject;
        }

        /// <summary>
        /// The start dictionary list is disabled while loading the last dictionary is checked.
        /// </summary>
        private void mStatusDictionaryStart()
        {
            if (this.cbDictionaryLastLoaded.Checked)
            {
                this.cbDictionaryStart.Enabled = false;
            }
            else
            {
                this.cbDictionaryStart.Enabled = true;
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Each value is assigned only when it differs from the stored one. Save then runs
        /// regardless.
        /// </summary>
        private void mSaveSettings()
        {
            // object.Equals boxes both bools and compares their values. For example, a checked box
            // against a stored true counts as equal, and the assignment is skipped.
            bool bTray = this.cbProgramInTray.Checked;

            if (!object.Equals(bTray, BELVIREL.Properties.Settings.Default.bProgramInTray))
            {
                BELVIREL.Properties.Settings.Default.bProgramInTray = bTray;
            }

            bool bForeground = this.cbProgramInForeground.Checked;

            if (!object.Equals(bForeground, BELVIREL.Properties.Settings.Default.bProgramInForeground))
            {
                BELVIREL.Properties.Settings.Default.bProgramInForeground = bForeground;
            }

            // With a drop-down list, the text is the selected entry's text, or empty when nothing
            // is selected.
            string sStartDataObject = this.cbDictionaryStart.Text;

            // With no entry selected the text is empty, and an empty value never overwrites the
            // stored start dictionary.
            if (!string.Equals(sStartDataObject, BELVIREL.Properties.Settings.Default.sStartDataObject) && 
                !string.IsNullOrEmpty(sStartDataObject))
            {
                BELVIREL.Properties.Settings.Default.sStartDataObject = sStartDataObject;
            }

            bool bLoadLastDataObject = this.cbDictionaryLastLoaded.Checked;

            if (!object.Equals(bLoadLastDataObject, BELVIREL.Properties.Settings.Default.bLoadLastDataObject))
            {
                BELVIREL.Properties.Settings.Default.bLoadLastDataObject = bLoadLastDataObject;
            }

            // Save persists every value currently held in Settings.Default, not only the ones
            // assigned above.
            BELVIREL.Properties.Settings.Default.Save();
        }

        #endregion

        #region Settings

        private void mForeground()
        {
            if (BELVIREL.Properties.Settings.Default.bProgramInForeground)
            {
                this.TopMost = true;
            }
        }

        #endregion

        #region Close

        private void mClose()
        {
            this.Close();
        }

        #endregion

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // components starts as null, so this check keeps Dispose from dereferencing it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The start dictionary list gets its eight entries from resource strings. Since it is a
        /// drop-down list, only those names can be shown or saved.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettingsBELVIREL));
            this.lblMessage = new System.Windows.Forms.Label();
            this.tcSettings = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.cbProgramInTray = new System.Windows.Forms.CheckBox();
            this.cbProgramInForeground = new System.Windows.Forms.CheckBox();
            this.tpDictionary = new System.Windows.Forms.TabPage();
            this.cbDictionaryLastLoaded = new System.Windows.Forms.CheckBox();
            this.lblDictionaryStart = new System.Windows.Forms.Label();
            this.cbDictionaryStart = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tcSettings.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpDictionary.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";

            resources.ApplyResources(this.tcSettings, "tcSettings");
            this.tcSettings.Controls.Add(this.tpGeneral);
            this.tcSettings.Controls.Add(this.tpDictionary);
            this.tcSettings.Name = "tcSettings";
            this.tcSettings.SelectedIndex = 0;

            resources.ApplyResources(this.tpGeneral, "tpGeneral");
            this.tpGeneral.Controls.Add(this.cbProgramInTray);
            this.tpGeneral.Controls.Add(this.cbProgramInForeground);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.cbProgramInTray, "cbProgramInTray");
            this.cbProgramInTray.Name = "cbProgramInTray";
            this.cbProgramInTray.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.cbProgramInForeground, "cbProgramInForeground");
            this.cbProgramInForeground.Name = "cbProgramInForeground";
            this.cbProgramInForeground.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.tpDictionary, "tpDictionary");
            this.tpDictionary.Controls.Add(this.cbDictionaryLastLoaded);
            this.tpDictionary.Controls.Add(this.lblDictionaryStart);
            this.tpDictionary.Controls.Add(this.cbDictionaryStart);
            this.tpDictionary.Name = "tpDictionary";
            this.tpDictionary.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.cbDictionaryLastLoaded, "cbDictionaryLastLoaded");
            this.cbDictionaryLastLoaded.Name = "cbDictionaryLastLoaded";
            this.cbDictionaryLastLoaded.UseVisualStyleBackColor = true;
            this.cbDictionaryLastLoaded.CheckedChanged += new System.EventHandler(this.cbDictionaryLastLoaded_CheckedChanged);

            resources.ApplyResources(this.lblDictionaryStart, "lblDictionaryStart");
            this.lblDictionaryStart.Name = "lblDictionaryStart";

            resources.ApplyResources(this.cbDictionaryStart, "cbDictionaryStart");
            this.cbDictionaryStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDictionaryStart.FormattingEnabled = true;
            this.cbDictionaryStart.Items.AddRange(new object[]
            {
                resources.GetString("cbDictionaryStart.Items"),
                resources.GetString("cbDictionaryStart.Items1"),
                resources.GetString("cbDictionaryStart.Items2"),
                resources.GetString("cbDictionaryStart.Items3"),
                resources.GetString("cbDictionaryStart.Items4"),
                resources.GetString("cbDictionaryStart.Items5"),
                resources.GetString("cbDictionaryStart.Items6"),
                resources.GetString("cbDictionaryStart.Items7")
            });
            this.cbDictionaryStart.Name = "cbDictionaryStart";

            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tcSettings);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSettingsBELVIREL";
            this.Load += new System.EventHandler(this.frmSettingsBELVIREL_Load);
            this.tcSettings.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.tpDictionary.ResumeLayout(false);
            this.tpDictionary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
