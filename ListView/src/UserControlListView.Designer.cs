namespace ListView
{
    partial class UserControlListView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnBackground;
        private System.Windows.Forms.ColumnHeader chKeyword;
        private System.Windows.Forms.ListView lvKeywords;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Button btnDictionary;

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
            this.btnDictionary = new System.Windows.Forms.Button();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.lvKeywords = new System.Windows.Forms.ListView();
            this.chKeyword = new System.Windows.Forms.ColumnHeader();
            this.btnBackground = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnDictionary
            // 
            this.btnDictionary.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDictionary.ForeColor = System.Drawing.SystemColors.Window;
            this.btnDictionary.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDictionary.Location = new System.Drawing.Point(10, 9);
            this.btnDictionary.Name = "btnDictionary";
            this.btnDictionary.Size = new System.Drawing.Size(22, 19);
            this.btnDictionary.TabIndex = 6;
            this.btnDictionary.UseVisualStyleBackColor = false;
            this.btnDictionary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDictionaryMouseClick);
            // 
            // tbSearch
            // 
            this.tbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSearch.Location = new System.Drawing.Point(36, 9);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(196, 20);
            this.tbSearch.TabIndex = 7;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearchTextChanged);
            // 
            // lvKeywords
            // 
            this.lvKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvKeywords.BackColor = System.Drawing.SystemColors.Window;
            this.lvKeywords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chKeyword});
            this.lvKeywords.FullRowSelect = true;
            this.lvKeywords.GridLines = true;
            this.lvKeywords.HideSelection = false;
            this.lvKeywords.Location = new System.Drawing.Point(11, 34);
            this.lvKeywords.MultiSelect = false;
            this.lvKeywords.Name = "lvKeywords";
            this.lvKeywords.Size = new System.Drawing.Size(221, 535);
            this.lvKeywords.TabIndex = 8;
            this.lvKeywords.UseCompatibleStateImageBehavior = false;
            this.lvKeywords.View = System.Windows.Forms.View.Details;
            this.lvKeywords.VirtualMode = true;
            this.lvKeywords.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lvKeywordsRetrieveVirtualItem);
            // 
            // chKeyword
            // 
            this.chKeyword.Text = "Keyword";
            this.chKeyword.Width = 210;
            // 
            // btnBackground
            // 
            this.btnBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnBackground.Enabled = false;
            this.btnBackground.ForeColor = System.Drawing.Color.Black;
            this.btnBackground.Location = new System.Drawing.Point(3, 0);
            this.btnBackground.Name = "btnBackground";
            this.btnBackground.Size = new System.Drawing.Size(239, 577);
            this.btnBackground.TabIndex = 9;
            this.btnBackground.UseVisualStyleBackColor = false;
            // 
            // UserControlListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvKeywords);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.btnDictionary);
            this.Controls.Add(this.btnBackground);
            this.Name = "UserControlListView";
            this.Size = new System.Drawing.Size(245, 580);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
