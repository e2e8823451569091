/*
 * Checks for a newer program version once the window is shown and, if the user agrees, downloads,
 * extracts and runs the update through objComm.clComm. Each step writes a line to the status list
 * so the user can follow progress. The Shown event runs the check, which decides which buttons to
 * show. The update button then runs download, extract and execute in that order before closing the
 * dialog.
 */
using ListBox;
using Microsoft.Win32;

using objComm;

namespace BELVIREL
{
    internal class frmUpdateBELVIREL : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListBox  lbStatus2;
        private System.Windows.Forms.Button   btnNotUpdate;
        private System.Windows.Forms.Button   btnUpdate;
        private ListBox.UserControlListBox    lbStatus;

        private System.ComponentModel.IContainer components = null;

        #region Constructor/Destructor

        internal frmUpdateBELVIREL()
        {
            this.InitializeComponent();
            this.mForeground();
        }

        ~frmUpdateBELVIREL()
        {
            // Dispose(false) skips the components container and goes straight to the base form's
            // disposal.
            this.Dispose(false);
        }

        #endregion

        #region MSForm

        #region Shown

        /// <summary>
        /// The check runs on Shown rather than in the constructor so the window is already on
        /// screen while it runs.
        /// </summary>
        private void frmUpdateBELVIREL_Shown(System.Object sender, System.EventArgs e)
        {
            this.mCheckUpdates();
        }

        #endregion

        #region Click

        private void btnUpdate_Click(System.Object sender, System.EventArgs e)
        {
            // The order matters: each step works on what the previous one produced, and mClose
            // still runs when execution does not exit the program.
            this.mDownloadUpdates();
            this.mExtractUpdates();
            this.mExecuteUpdates();
            this.mClose();
        }

        private void btnNotUpdate_Click(System.Object sender, System.EventArgs e)
        {
            this.mClose();
        }

        #endregion

        #endregion

        #region Methods

        #region Check

        private void mCheckUpdates()
        {
            // Forces the status list to paint before the blocking check call.
            this.lbStatus.Update();
            this.lbStatus.BELVIRELListBoxItemAdd(BELVIREL.Properties.Resources.sCheckingForUpdates);

            // The result is compared as a boxed object, so only an exact boolean true counts as an
            // update found.
            if (object.Equals(objComm.clComm.mCheckUpdates(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version), true))
            {
                this.lbStatus.BELVIRELListBoxItemAdd(BELVIREL.Properties.Resources.sUpdateFound);
                this.btnUpdate.Visible = true;
                this.btnNotUpdate.Visible = true;
            }
            else
            {
                this.lbStatus.BELVIRELListBoxItemAdd(BELVIREL.Properties.Resources.sUpdateNotFound);
                // With no update, the same button is relabelled Close; its handler already just
                // closes the dialog.
                this.btnNotUpdate.Text = BELVIREL.Properties.Resources.sClose;
                this.btnNotUpdate.Visible = true;
            }
        }

        #endregion

        #region Download

        private void mDownloadUpdates()
        {
            this.lbStatus.BELVIRELListBoxItemAdd(BELVIREL.Properties.Resources.sDownloadUpdate);
            objComm.clComm.mDownloadUpdates();
        }

        #endregion

        #region Extract

        private void mExtractUpdates()
        {
            this.lbStatus.BELVIRELListBoxItemAdd(BELVIREL.Properties.Resources.sExtractUpdate);
            objComm.clComm.mExtractUpdates();
        }

        #endregion

        #region Execute

        private void mExecuteUpdates()
        {
            this.lbStatus.BELVIRELListBoxItemAdd(BELVIREL.Properties.Resources.sExecuteUpdate);
            this.lbStatus.BELVIRELListBoxItemAdd(BELVIREL.Properties.Resources.sClose);

            // Application.Exit is called only when the update was started.
            if (objComm.clComm.mExecuteUpdates())
            {
                System.Windows.Forms.Application.Exit();
            }
        }

        #endregion

        #region Settings

        private void mForeground()
        {
            // The setting is read once, at construction.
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
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateBELVIREL));
            this.lbStatus2 = new System.Windows.Forms.ListBox();
            this.btnNotUpdate = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lbStatus = new ListBox.UserControlListBox();
            this.SuspendLayout();

            resources.ApplyResources(this.lbStatus2, "lbStatus2");
            this.lbStatus2.FormattingEnabled = true;
            this.lbStatus2.Name = "lbStatus2";

            resources.ApplyResources(this.btnNotUpdate, "btnNotUpdate");
            this.btnNotUpdate.Name = "btnNotUpdate";
            this.btnNotUpdate.UseVisualStyleBackColor = true;
            this.btnNotUpdate.Click += new System.EventHandler(this.btnNotUpdate_Click);

            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);

            resources.ApplyResources(this.lbStatus, "lbStatus");
            this.lbStatus.Name = "lbStatus";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnNotUpdate);
            this.Controls.Add(this.lbStatus2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmUpdateBELVIREL";
            this.Shown += new System.EventHandler(this.frmUpdateBELVIREL_Shown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
