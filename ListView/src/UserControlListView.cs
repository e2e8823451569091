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

        #region BELVIRELListView Event Implementation

        // Implement custom event for retrieve virtual item
        public event RetrieveVirtualItemEventHandler BELVIRELListviewRetrieveVirtualItem;
        private void lvKeywordsRetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // In virtual mode the list raises this for every row it needs to draw. The host
            // handler must set e.Item, or the ListView throws. The sender passed on is the inner
            // list, not this control.
            BELVIRELListviewRetrieveVirtualItem(sender, e);
        }

        // Public method to get BELVIRELListView focus status
        public bool BELVIRELListViewFocused
        {
            get { return lvKeywords.Focused; }
        }

        // Public method to set BELVIRELListView VirtualMode
        public bool BELVIRELListViewVirtualMode
        {
            get { return lvKeywords.VirtualMode; }
            set { lvKeywords.VirtualMode = value; }
        }

        // Public method to set BELVIRELListView VirtualListSize
        public int BELVIRELListViewVirtualListSize
        {
            get { return lvKeywords.VirtualListSize; }
            // Rows are indexed from zero to this value minus one, and a negative value throws.
            // The host sets it when it hands in new items, so the list is drawn again.
            set { lvKeywords.VirtualListSize = value; lvKeywords.Invalidate(); }
        }

        // Public method to get height of BELVIRELListView display rectangle
        public int BELVIRELListViewDisplayRectangleHeight
        {
            get { return lvKeywords.DisplayRectangle.Height; }
        }

        // Public method to get width of BELVIRELListView display rectangle
        public int BELVIRELListViewDisplayRectangleWidth
        {
            get { return lvKeywords.DisplayRectangle.Width; }
        }

        // Public method to BELVIRELListView Ensure Visble
        public void BELVIRELListViewEnsureVisible(int iVirtualItemIndex)
        {
            lvKeywords.EnsureVisible(iVirtualItemIndex);
        }

        // Public method to BELVIRELListView Item Selected (visual function only)
        public void BELVIRELListViewItemsSelected(int iVirtualItemIndex, bool bSelected)
        {
            // In virtual mode, reading an item fires the retrieve event for that index, so the
            // host must be able to serve it. The index must be below BELVIRELListViewVirtualListSize.
            lvKeywords.Items[iVirtualItemIndex].Selected = bSelected;
        }

        // Public method to get BELVIRELListView Item Text
        public string BELVIRELListViewItemsText(int iVirtualItemIndex)
        {
            return lvKeywords.Items[iVirtualItemIndex].Text;
        }

        #endregion


        #region BELVIRELListViewButton Event Implementation

        // Implement custom event for BELVIRELListViewImage
        public event MouseEventHandler BELVIRELListViewImageMouseClick;
        private void btnDictionaryMouseClick(object sender, MouseEventArgs e)
        {
            // Copied to a local so that an unsubscribe after the null check cannot leave a null
            // delegate to call.
            MouseEventHandler handler = BELVIRELListViewImageMouseClick;
            if (handler != null)
                handler(sender, e);
        }

        // Implement public method for setting image
        public Image BELVIRELListViewImage
        {
            get { return btnDictionary.Image; }
            set { btnDictionary.Image = value; }
        }

        #endregion

        #region BELVIRELListViewTextbox Event Implementation

        // Implement custom event for searchbox TextChanged
        public event EventHandler BELVIRELListViewSearchTextChanged;
        private void tbSearchTextChanged(object sender, EventArgs e)
        {
            EventHandler handler = BELVIRELListViewSearchTextChanged;
            if (handler != null)
                handler(sender, e);
        }

        // Implement public method for setting and getting textbox value
        public string BELVIRELListViewSearchText
        {
            get { return tbSearch.Text; }
            // When the value differs, setting it raises TextChanged, so the host's search handler
            // runs too.
            set { tbSearch.Text = value; }
        }

        #endregion
    }
}
