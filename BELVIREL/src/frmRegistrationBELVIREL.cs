/*
 * Runs the trial and registration dialog. On load it shows the remaining starts and the
 * registration ID from the registration handler, and it disables the trial button when the
 * recorded start count or the stored setting is above 20. Register hands the key and phrase to the
 * handler and, on success, sets bProgramStatus before closing. Buy opens the shop and leaves the
 * dialog open. iProgramStarts and bProgramStatus are read by both mClose and the FormClosing
 * handler, and each of them exits the application when the count is above 20 and no registration
 * has succeeded.
 */
using Microsoft.Win32;

namespace BELVIREL
{
    /// <summary>
    /// Dialog for entering a licence key or continuing the trial. Closing it after the trial has
    /// run out ends the whole application.
    /// </summary>
    internal class frmRegistrationBELVIREL : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button   btnRegister;
        private System.Windows.Forms.Button   btnTrial;
        private System.Windows.Forms.TextBox  tbRegistrationKey;
        private System.Windows.Forms.Label    lblRegistrationKey;
        private System.Windows.Forms.TextBox  tbRegistrationID;
        private System.Windows.Forms.Label    lblRegistrationID;
        private System.Windows.Forms.Button   btnBuy;
        private System.Windows.Forms.Label    lblProgramStarts;
        private System.Windows.Forms.Label    lblStatus2;
        private System.Windows.Forms.TextBox  tbPhrase;
        private System.Windows.Forms.Label    lblPhrase;

        /// <summary>
        /// Set true only by a successful registration. While it is false, a close with more than 20
        /// starts exits the application.
        /// </summary>
        private bool  bProgramStatus  = false;
        /// <summary>
        /// Ends Load holding the raw start count. For example, 21 makes mClose and FormClosing
        /// exit, while 20 lets the form close normally.
        /// </summary>
        private int   iProgramStarts  = 0;

        private System.ComponentModel.IContainer components = null;

        #region Constructor/Destructor

        internal frmRegistrationBELVIREL()
        {
            this.InitializeComponent();
        }

        ~frmRegistrationBELVIREL()
        {
            this.Dispose(false);
        }

        #endregion

        #region MSForm

        #region Load

        /// <summary>
        /// Order matters. mGetProgramStarts leaves the remaining-start count in iProgramStarts, and
        /// mTrial then overwrites it with the raw count that mClose compares against 20.
        /// </summary>
        private void frmRegistrationBELVIREL_Load(System.Object sender, System.EventArgs e)
        {
            this.mGetProgramStarts();
            this.mGetRegistrationID();
            this.mTrial();
        }

        #endregion

        #region Click

        private void btnRegister_Click(System.Object sender, System.EventArgs e)
        {
            this.mExecuteRegistration();
        }

        private void btnBuy_Click(System.Object sender, System.EventArgs e)
        {
            this.mCallSite(BELVIREL.Properties.Resources.sURLToShop);
        }

        private void btnTrial_Click(System.Object sender, System.EventArgs e)
        {
            this.mClose();
        }

        #endregion

        #region Closing

        /// <summary>
        /// Closing the window past the trial ends the program, as mClose does.
        /// </summary>
        private void frmRegistrationBELVIREL_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // this.Close in mClose also arrives here as UserClosing, so bProgramStatus must
            // already be true after a successful registration. The Application.Exit call itself
            // closes forms with a different reason and does not re-enter this branch.
            if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing &&
                this.iProgramStarts > 20 &&
                this.bProgramStatus == false)
            {
                System.Windows.Forms.Application.Exit();
            }
        }

        #endregion

        #endregion

        #region Methods

        #region ID/Times

        private void mGetRegistrationID()
        {
            this.tbRegistrationID.Text = BELVIREL.clRegistrationHandler.mGetRegistrationID();
        }

        private void mGetProgramStarts()
        {
            // Remaining starts out of a limit of 21. For example, 5 recorded starts show 16, and
            // 25 give -4, which is clamped to 0.
            this.iProgramStarts = 21 - BELVIREL.clRegistrationHandler.mGetProgramStarts();

            if (this.iProgramStarts < 0)
            {
                this.iProgramStarts = 0;
            }

            // The label shows the clamped remaining count, never a negative number.
            this.lblProgramStarts.Text = this.iProgramStarts.ToString();
        }

        private void mTrial()
        {
            // This is a second call to the handler. The raw count replaces the remaining count, so
            // 21 recorded starts leave 21 here.
            this.iProgramStarts = BELVIREL.clRegistrationHandler.mGetProgramStarts();

            // Either counter above 20 is enough to disable continuing in trial mode.
            if (this.iProgramStarts > 20 ||
                BELVIREL.Properties.Settings.Default.iProgramStarts > 20)
            {
                // A stored setting above 20 disables the button even when the raw count is 20 or
                // less. In that case closing the window does not exit, since both exit checks test
                // only iProgramStarts.
                this.btnTrial.Enabled = false;
            }
        }

        #endregion

        #region Registration

        private void mExecuteRegistration()
        {
            // On success the status flag lets mClose close only this form. On failure the dialog
            // stays open for another attempt.
            if (BELVIREL.clRegistrationHandler.mSetProgramStatus(this.tbRegistrationKey.Text, this.tbPhrase.Text))
            {
                // Set before mClose, so both its check and the FormClosing handler raised by Close
                // see the registration.
                this.bProgramStatus = true;
                this.mClose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(BELVIREL.Properties.Resources.sRegistrationFailed);
            }
        }

        #endregion

        #region Website

        /// <summary>
        /// Unlike the about dialog, this form stays open after the shop is opened, so a key can
        /// still be entered.
        /// </summary>
        private void mCallSite(string sSite)
        {
            // If opening the address throws, the exception leaves this handler and the dialog
            // stays as it was.
            System.Diagnostics.Process.Start(sSite);
        }

        #endregion

        #region Close

        private void mClose()
        {
            // Past 20 starts without a successful registration, the application exits instead of
            // only closing this form.
            if (this.iProgramStarts > 20 &&
                this.bProgramStatus == false)
            {
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                this.Close();
            }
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

        /// <summary>
        /// The registration ID box is read-only, while the key and phrase boxes can be edited and
        /// are read only when Register is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistrationBELVIREL));
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnTrial = new System.Windows.Forms.Button();
            this.tbRegistrationKey = new System.Windows.Forms.TextBox();
            this.lblRegistrationKey = new System.Windows.Forms.Label();
            this.tbRegistrationID = new System.Windows.Forms.TextBox();
            this.lblRegistrationID = new System.Windows.Forms.Label();
            this.btnBuy = new System.Windows.Forms.Button();
            this.lblProgramStarts = new System.Windows.Forms.Label();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.tbPhrase = new System.Windows.Forms.TextBox();
            this.lblPhrase = new System.Windows.Forms.Label();
            this.SuspendLayout();

            resources.ApplyResources(this.btnRegister, "btnRegister");
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);

            resources.ApplyResources(this.btnTrial, "btnTrial");
            this.btnTrial.Name = "btnTrial";
            this.btnTrial.UseVisualStyleBackColor = true;
            this.btnTrial.Click += new System.EventHandler(this.btnTrial_Click);

            resources.ApplyResources(this.tbRegistrationKey, "tbRegistrationKey");
            this.tbRegistrationKey.Name = "tbRegistrationKey";

            resources.ApplyResources(this.lblRegistrationKey, "lblRegistrationKey");
            this.lblRegistrationKey.Name = "lblRegistrationKey";

            resources.ApplyResources(this.tbRegistrationID, "tbRegistrationID");
            this.tbRegistrationID.Name = "tbRegistrationID";
            this.tbRegistrationID.ReadOnly = true;

            resources.ApplyResources(this.lblRegistrationID, "lblRegistrationID");
            this.lblRegistrationID.Name = "lblRegistrationID";

            resources.ApplyResources(this.btnBuy, "btnBuy");
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);

            resources.ApplyResources(this.lblProgramStarts, "lblProgramStarts");
            this.lblProgramStarts.Name = "lblProgramStarts";

            resources.ApplyResources(this.lblStatus2, "lblStatus2");
            this.lblStatus2.Name = "lblStatus2";

            resources.ApplyResources(this.tbPhrase, "tbPhrase");
            this.tbPhrase.Name = "tbPhrase";

            resources.ApplyResources(this.lblPhrase, "lblPhrase");
            this.lblPhrase.Name = "lblPhrase";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPhrase);
            this.Controls.Add(this.tbPhrase);
            this.Controls.Add(this.lblStatus2);
            this.Controls.Add(this.lblProgramStarts);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.lblRegistrationID);
            this.Controls.Add(this.tbRegistrationID);
            this.Controls.Add(this.lblRegistrationKey);
            this.Controls.Add(this.tbRegistrationKey);
            this.Controls.Add(this.btnTrial);
            this.Controls.Add(this.btnRegister);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.Name = "frmRegistrationBELVIREL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRegistrationBELVIREL_FormClosing);
            this.Load += new System.EventHandler(this.frmRegistrationBELVIREL_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
