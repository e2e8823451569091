using System;
using System.Drawing;
using System.Windows.Forms;

namespace ListView
{
    public partial class UserControlListView : UserControl
    {
        public UserControlListView()
        {
            InitializeComponent();
        }

        #region DrateDor Event Implementation

        // Implement custom event for retrieve virtual item
        public event RetrieveVirtualItemEventHandler DrateDorRetrieveVirtualItem;
        private void lvKeywordsRetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // In virtual mode the list raises this for every row it needs to draw. The host
            // handler must set e.Item, or the ListView throws. The sender passed on is the inner
            // list, not this control.
            DrateDorRetrieveVirtualItem(sender, e);
        }

        // Public method to get DrateDor focus status
        public bool DrateDorFocused
        {
            get { return lvKeywords.Focused; }
        }

        // Public method to set DrateDor VirtualMode
        public bool DrateDorVirtualMode
        {
            get { return lvKeywords.VirtualMode; }
            set { lvKeywords.VirtualMode = value; }
        }

        // Public method to set DrateDor VirtualListSize
        public int DrateDorVirtualListSize
        {
            get { return lvKeywords.VirtualListSize; }
            // Rows are indexed from zero to this value minus one, and a negative value throws.
            set { lvKeywords.VirtualListSize = value; }
        }

        // Public method to get height of DrateDor display rectangle
        public int DrateDorDisplayRectangleHeight
        {
            get { return lvKeywords.DisplayRectangle.Height; }
        }

        // Public method to get width of DrateDor display rectangle
        public int DrateDorDisplayRectangleWidth
        {
            get { return lvKeywords.DisplayRectangle.Width; }
        }

        // Public method to DrateDor Ensure Visble
        public void DrateDorEnsureVisible(int iVirtualItemIndex)
        {
            lvKeywords.EnsureVisible(iVirtualItemIndex);
        }

        // Public method to DrateDor Item Selected (visual function only)
        public void DrateDorItemsSelected(int iVirtualItemIndex, bool bSelected)
        {
            // In virtual mode, reading an item fires the retrieve event for that index, so the
            // host must be able to serve it. The index must be below DrateDorVirtualListSize.
            lvKeywords.Items[iVirtualItemIndex].Selected = bSelected;
        }

        // Public method to get DrateDor Item Text
        public string DrateDorItemsText(int iVirtualItemIndex)
        {
            return lvKeywords.Items[iVirtualItemIndex].Text;
        }

        #endregion


        #region DrateDorButton Event Implementation

        // Implement custom event for DrateDorImage
        public event MouseEventHandler DrateDorImageMouseClick;
        private void btnDictionaryMouseClick(object sender, MouseEventArgs e)
        {
            // Copied to a local so that an unsubscribe after the null check cannot leave a null
            // delegate to call.
            MouseEventHandler handler = DrateDorImageMouseClick;
            if (handler != null)
                handler(sender, e);
        }

        // Implement public method for setting image
        public Image DrateDorImage
        {
            get { return btnDictionary.Image; }
            set { btnDictionary.Image = value; }
        }

        #endregion

        #region DrateDorTextbox Event Implementation

        // Implement custom event for searchbox TextChanged
        public event EventHandler DrateDorSearchTextChanged;
        private void tbSearchTextChanged(object sender, EventArgs e)
        {
            EventHandler handler = DrateDorSearchTextChanged;
            if (handler != null)
                handler(sender, e);
        }

        // Implement public method for setting and getting textbox value
        public string DrateDorSearchText
        {
            get { return tbSearch.Text; }
            // When the value differs, setting it raises TextChanged, so the host's search handler
            // runs too.
            set { tbSearch.Text = value; }
        }

        #endregion
    }
}
