using System.Windows.Forms;

namespace ListBox
{
    public partial class UserControlListBox : UserControl
    {
        public UserControlListBox()
        {
            InitializeComponent();
        }

        #region BELVIRELListBox Implementation

        // Public method to add a status line. The list is redrawn at once, so each line shows
        // while the host's next step still runs.
        public void BELVIRELListBoxItemAdd(string sItem)
        {
            lbItems.Items.Add(sItem);
            lbItems.Refresh();
        }

        #endregion
    }
}
