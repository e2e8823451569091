using System;
using System.Drawing;
using System.Windows.Forms;

namespace RichTextBox
{
    public partial class UserControlRichTextBox : UserControl
    {
        public UserControlRichTextBox()
        {
            InitializeComponent();
        }

        #region RTFBoxHeader Implementation

        // Implement public method for setting the flag in the header
        public Image RTFBoxHeaderImage
        {
            get { return pbHeaderImage.Image; }
            set { pbHeaderImage.Image = value; }
        }

        // Implement public method for setting the caption in the header
        public string RTFBoxHeaderText
        {
            get { return lblHeaderText.Text; }
            set { lblHeaderText.Text = value; }
        }

        #endregion

        #region RTFBox Implementation

        // The box is read-only, so its RTF is the one last set. It is kept as given, because the
        // RTF that a rich text box writes back need not keep every code, such as \fs or \li.
        private string sRTF = string.Empty;

        // Implement public method for setting and getting the RTF of the read-only box
        public string RTFBoxRTF
        {
            get { return sRTF; }
            set { sRTF = value; rtbText.Rtf = value; }
        }

        // Implement public method for setting and getting the plain text of the box
        public string RTFBoxText
        {
            get { return rtbText.Text; }
            set { rtbText.Text = value; }
        }

        #endregion

        #region RTFBoxMaximize Event Implementation

        // Implement custom event for the maximize button
        public event EventHandler RTFBoxMaximizeClick;
        private void btnMaximizeClick(object sender, EventArgs e)
        {
            EventHandler handler = RTFBoxMaximizeClick;
            if (handler != null)
                handler(this, e);
        }

        // Public method to show or hide the maximize button
        public void RTFBoxMaximizeClickVisible(bool bVisible)
        {
            btnMaximize.Visible = bVisible;
        }

        #endregion
    }
}
