/*
 * Fills an about dialog at load time: the product, version and company labels get values from the
 * running application, and the phrase, registration ID and key labels get values from the
 * registration handler. InitializeComponent must run before that, since it gives each label its
 * resource caption, which the Load handler then extends. The website and shop buttons pass a
 * resource address to mCallSite, which opens it and then closes the form through the same mClose
 * path that the OK button uses.
 */
using Microsoft.Win32;

namespace BELVIREL
{
    /// <summary>
    /// Shows product details from the assembly and licence details from the registration handler.
    /// The buttons open the website or the shop.
    /// </summary>
    internal class frmAboutBELVIREL : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button    btnOK;
        private System.Windows.Forms.Button    btnWebsite;
        private System.Windows.Forms.Button    btnShop;
        private System.Windows.Forms.Label     lblCopyright;
        private System.Windows.Forms.GroupBox  grpbGeneralInformation;
        private System.Windows.Forms.Label     lblProduct;
        private System.Windows.Forms.Label     lblProductVersion;
        private System.Windows.Forms.Label     lblCompany;
        private System.Windows.Forms.GroupBox  grpbLicenseInformation;
        private System.Windows.Forms.Label     lblRegistrationID;
        private System.Windows.Forms.Label     lblPhrase;
        private System.Windows.Forms.Label     lblRegistrationKey;

        private System.ComponentModel.IContainer components = null;

        #region Constructor/Destructor

        internal frmAboutBELVIREL()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Passing false skips the components branch in Dispose and leaves only the base cleanup.
        /// </summary>
        ~frmAboutBELVIREL()
        {
            this.Dispose(false);
        }

        #endregion

        #region MSForm

        #region Load

        private void frmAboutBELVIREL_Load(System.Object sender, System.EventArgs e)
        {
            // Runs after InitializeComponent has set the captions, so calling mSetInformation a
            // second time would append every value again.
            this.mSetInformation();
        }

        #endregion

        #region Click

        private void btnWebsite_Click(System.Object sender, System.EventArgs e)
        {
            this.mCallSite(BELVIREL.Properties.Resources.sURLToWebsite);
        }

        private void btnShop_Click(System.Object sender, System.EventArgs e)
        {
            this.mCallSite(BELVIREL.Properties.Resources.sURLToShop);
        }

        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            this.mClose();
        }

        #endregion

        #endregion

        #region Methods

        #region Information

        /// <summary>
        /// Each value is appended to the label's resource text, so the caption stays in front of
        /// it.
        /// </summary>
        private void mSetInformation()
        {
            this.lblProduct.Text += System.Windows.Forms.Application.ProductName;
            this.lblProductVersion.Text += System.Windows.Forms.Application.ProductVersion;
            this.lblCompany.Text += System.Windows.Forms.Application.CompanyName;
            this.lblPhrase.Text += BELVIREL.clRegistrationHandler.mGetPhrase();
            this.lblRegistrationID.Text += BELVIREL.clRegistrationHandler.mGetRegistrationID();
            this.lblRegistrationKey.Text += BELVIREL.clRegistrationHandler.mGetRegistrationKey();
        }

        #endregion

        #region Website

        /// <summary>
        /// Opens the address with the shell's default handler, then closes this dialog.
        /// </summary>
        private void mCallSite(string sSite)
        {
            // If opening the address throws, the exception leaves this method before mClose, so
            // the dialog stays open.
            System.Diagnostics.Process.Start(sSite);
            this.mClose();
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
            // components starts as null, so this check keeps Dispose from dereferencing it, and
            // the base call runs in both cases.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control's text, size and position come from the form's resources through
        /// ApplyResources, so the label captions that mSetInformation extends are set here. The
        /// layout of both group boxes is suspended until all their children are added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAboutBELVIREL));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnWebsite = new System.Windows.Forms.Button();
            this.btnShop = new System.Windows.Forms.Button();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.grpbGeneralInformation = new System.Windows.Forms.GroupBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblProductVersion = new System.Windows.Forms.Label();
            this.grpbLicenseInformation = new System.Windows.Forms.GroupBox();
            this.lblRegistrationKey = new System.Windows.Forms.Label();
            this.lblRegistrationID = new System.Windows.Forms.Label();
            this.lblPhrase = new System.Windows.Forms.Label();
            this.grpbGeneralInformation.SuspendLayout();
            this.grpbLicenseInformation.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            resources.ApplyResources(this.btnWebsite, "btnWebsite");
            this.btnWebsite.Name = "btnWebsite";
            this.btnWebsite.UseVisualStyleBackColor = true;
            this.btnWebsite.Click += new System.EventHandler(this.btnWebsite_Click);

            resources.ApplyResources(this.btnShop, "btnShop");
            this.btnShop.Name = "btnShop";
            this.btnShop.UseVisualStyleBackColor = true;
            this.btnShop.Click += new System.EventHandler(this.btnShop_Click);

            resources.ApplyResources(this.lblCopyright, "lblCopyright");
            this.lblCopyright.Name = "lblCopyright";

            resources.ApplyResources(this.grpbGeneralInformation, "grpbGeneralInformation");
            this.grpbGeneralInformation.Controls.Add(this.lblCompany);
            this.grpbGeneralInformation.Controls.Add(this.lblCopyright);
            this.grpbGeneralInformation.Controls.Add(this.lblProduct);
            this.grpbGeneralInformation.Controls.Add(this.lblProductVersion);
            this.grpbGeneralInformation.Name = "grpbGeneralInformation";
            this.grpbGeneralInformation.TabStop = false;

            resources.ApplyResources(this.lblCompany, "lblCompany");
            this.lblCompany.Name = "lblCompany";

            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";

            resources.ApplyResources(this.lblProductVersion, "lblProductVersion");
            this.lblProductVersion.Name = "lblProductVersion";

            resources.ApplyResources(this.grpbLicenseInformation, "grpbLicenseInformation");
            this.grpbLicenseInformation.Controls.Add(this.lblRegistrationKey);
            this.grpbLicenseInformation.Controls.Add(this.lblRegistrationID);
            this.grpbLicenseInformation.Controls.Add(this.lblPhrase);
            this.grpbLicenseInformation.Name = "grpbLicenseInformation";
            this.grpbLicenseInformation.TabStop = false;

            resources.ApplyResources(this.lblRegistrationKey, "lblRegistrationKey");
            this.lblRegistrationKey.Name = "lblRegistrationKey";

            resources.ApplyResources(this.lblRegistrationID, "lblRegistrationID");
            this.lblRegistrationID.Name = "lblRegistrationID";

            resources.ApplyResources(this.lblPhrase, "lblPhrase");
            this.lblPhrase.Name = "lblPhrase";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpbLicenseInformation);
            this.Controls.Add(this.grpbGeneralInformation);
            this.Controls.Add(this.btnShop);
            this.Controls.Add(this.btnWebsite);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutBELVIREL";
            this.Load += new System.EventHandler(this.frmAboutBELVIREL_Load);
            this.grpbGeneralInformation.ResumeLayout(false);
            this.grpbGeneralInformation.PerformLayout();
            this.grpbLicenseInformation.ResumeLayout(false);
            this.grpbLicenseInformation.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
