/*
 * Shows an enlarged copy of a rich text user control. The public constructor builds the controls,
 * applies the foreground preference and then copies the header image, header text and RTF from the
 * control it receives, replacing the defaults that InitializeComponent set. The close button's
 * click is the only event handled, and it just closes the form.
 */
using Microsoft.Win32;

namespace BELVIREL
{
    /// <summary>
    /// Dialog that shows a copy of another rich text control's header and content in a larger
    /// window.
    /// </summary>
    internal class frmExtendedBELVIREL : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button          btnClose;
        private RichTextBox.UserControlRichTextBox   rtbExtended;

        private System.ComponentModel.IContainer components = null;

        #region Constructor/Destructor

        /// <summary>
        /// This constructor does not call InitializeComponent, so btnClose and rtbExtended stay
        /// null on an instance made with it.
        /// </summary>
        internal frmExtendedBELVIREL()
        {
        }

        public frmExtendedBELVIREL(RichTextBox.UserControlRichTextBox objRichTextBox)
        {
            // InitializeComponent must run first, since mSetContent uses rtbExtended, which is
            // created there.
            this.InitializeComponent();
            // TopMost is set only when the foreground setting is true, and it is never cleared
            // here.
            this.mForeground();
            this.mSetContent(objRichTextBox);
        }

        ~frmExtendedBELVIREL()
        {
            this.Dispose(false);
        }

        #endregion

        #region MSForm

        #region Click

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.mClose();
        }

        #endregion

        #endregion

        #region Methods

        #region Content

        /// <summary>
        /// Copies header image, header text and RTF from the given control. The maximize button is
        /// hidden because this window is itself the enlarged view.
        /// </summary>
        private void mSetContent(RichTextBox.UserControlRichTextBox objRichTextBox)
        {
            this.rtbExtended.RTFBoxMaximizeClickVisible(false);
            this.rtbExtended.RTFBoxHeaderImage = objRichTextBox.RTFBoxHeaderImage;
            this.rtbExtended.RTFBoxHeaderText = objRichTextBox.RTFBoxHeaderText;
            this.rtbExtended.RTFBoxRTF = objRichTextBox.RTFBoxRTF;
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
        /// The RTF, header text and header image set here are only defaults, which mSetContent
        /// overwrites when the public constructor runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExtendedBELVIREL));
            this.btnClose = new System.Windows.Forms.Button();
            this.rtbExtended = new RichTextBox.UserControlRichTextBox();
            this.SuspendLayout();

            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            resources.ApplyResources(this.rtbExtended, "rtbExtended");
            this.rtbExtended.BackColor = System.Drawing.Color.Transparent;
            this.rtbExtended.ForeColor = System.Drawing.SystemColors.Window;
            this.rtbExtended.Name = "rtbExtended";
            this.rtbExtended.RTFBoxHeaderImage = null;
            this.rtbExtended.RTFBoxHeaderText = "";
            this.rtbExtended.RTFBoxRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.rtbExtended.RTFBoxText = "";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtbExtended);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmExtendedBELVIREL";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
