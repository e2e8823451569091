namespace ListBox
{
    partial class UserControlListBox
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox lbItems;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lbItems = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lbItems
            // 
            this.lbItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbItems.FormattingEnabled = true;
            this.lbItems.IntegralHeight = false;
            this.lbItems.Location = new System.Drawing.Point(0, 0);
            this.lbItems.Name = "lbItems";
            this.lbItems.Size = new System.Drawing.Size(300, 120);
            this.lbItems.TabIndex = 0;
            // 
            // UserControlListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbItems);
            this.Name = "UserControlListBox";
            this.Size = new System.Drawing.Size(300, 120);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
