using System;
using System.Windows.Forms;

namespace BELVIREL
{
    /// <summary>
    /// Form shows options to change the actually language.
    /// </summary>
    internal partial class frmChangeLanguage : Form
    {
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        internal frmChangeLanguage() { }

        /// <summary>
        /// Gets called by form-constructor when
        /// a language was sent to constructor.
        /// </summary>
        /// <param name="sCulture">Language to be changed.</param>
        internal frmChangeLanguage(string sCulture)
        {
            // InitializeComponent must run first, because mMarkLanguage reads the buttons it
            // creates.
            InitializeComponent();
            mForeground();
            mMarkLanguage(sCulture);
        }

        /// <summary>
        /// Finalizer.
        /// </summary>
        ~frmChangeLanguage()
        {
            Dispose(false);
        }
        #region Methods

        /// <summary>
        /// Occurs when user clicks OK (Validates, whether the user's selected language
        /// is still the same as the actual language).
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The choice is stored in frmBELVIREL.sCultureInfo before closing, so the caller can read
            // it once the form is gone.
            mChangeLanguage();
            mClose();
        }

        /// <summary>
        /// Mark the language that is already selected.
        /// </summary>
        /// <param name="sCulture">Actual culture.</param>
        private void mMarkLanguage(string sCulture)
        {
            // Checks only the first RadioButton whose Tag equals sCulture. If none matches, no
            // button is checked.
            Control.ControlCollection arrControls = this.grpbLanguages.Controls;
            RadioButton objControl;
            //Run through all controls.
            int iLen = arrControls.Count;
            for (int i = 0; i < iLen; i++)
            {
                objControl = arrControls[i] as RadioButton;
                if (objControl != null)
                {
                    //Compare each control's tag with the actual culture.
                    if (object.Equals(objControl.Tag, sCulture))
                    {
                        objControl.Checked = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Actual mains language change call.
        /// </summary>
        private void mChangeLanguage()
        {
            try
            {
                // The last checked button's Tag wins. A control that is not a RadioButton, or a
                // checked button without a Tag, throws and leads to the catch, which sets
                // sCultureInfo to "".
                for (int i = 0; i < this.grpbLanguages.Controls.Count; i++)
                {
                    RadioButton rbtn = this.grpbLanguages.Controls[i] as RadioButton;
                    if (rbtn.Checked)
                    {
                        BELVIREL.frmBELVIREL.sCultureInfo = rbtn.Tag.ToString();
                    }
                }
            }
            catch
            {
                BELVIREL.frmBELVIREL.sCultureInfo = "";
            }
        }

        /// <summary>
        /// Make form always be visible.
        /// </summary>
        private void mForeground()
        {
            // TopMost follows the same setting that keeps the main program in the foreground.
            if (Properties.Settings.Default.bProgramInForeground == true)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Close form.
        /// </summary>
        private void mClose()
        {
            this.Close();
        }
        #endregion

    }
}
