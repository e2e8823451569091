namespace RichTextBox
{
    partial class UserControlRichTextBox
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbHeaderImage;
        private System.Windows.Forms.Label lblHeaderText;
        private System.Windows.Forms.Button btnMaximize;
        private System.Windows.Forms.RichTextBox rtbText;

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
            this.pbHeaderImage = new System.Windows.Forms.PictureBox();
            this.lblHeaderText = new System.Windows.Forms.Label();
            this.btnMaximize = new System.Windows.Forms.Button();
            this.rtbText = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeaderImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pbHeaderImage
            // 
            this.pbHeaderImage.Location = new System.Drawing.Point(4, 6);
            this.pbHeaderImage.Name = "pbHeaderImage";
            this.pbHeaderImage.Size = new System.Drawing.Size(16, 11);
            this.pbHeaderImage.TabIndex = 0;
            this.pbHeaderImage.TabStop = false;
            // 
            // lblHeaderText
            // 
            this.lblHeaderText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeaderText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHeaderText.ForeColor = System.Drawing.Color.Black;
            this.lblHeaderText.Location = new System.Drawing.Point(24, 4);
            this.lblHeaderText.Name = "lblHeaderText";
            this.lblHeaderText.Size = new System.Drawing.Size(214, 16);
            this.lblHeaderText.TabIndex = 1;
            // 
            // btnMaximize
            // 
            this.btnMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaximize.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMaximize.ForeColor = System.Drawing.Color.Black;
            this.btnMaximize.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnMaximize.Location = new System.Drawing.Point(244, 2);
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Size = new System.Drawing.Size(22, 19);
            this.btnMaximize.TabIndex = 2;
            this.btnMaximize.Text = "+";
            this.btnMaximize.UseVisualStyleBackColor = false;
            this.btnMaximize.Click += new System.EventHandler(this.btnMaximizeClick);
            // 
            // rtbText
            // 
            this.rtbText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbText.BackColor = System.Drawing.SystemColors.Window;
            this.rtbText.Location = new System.Drawing.Point(3, 24);
            this.rtbText.Name = "rtbText";
            this.rtbText.ReadOnly = true;
            this.rtbText.Size = new System.Drawing.Size(264, 163);
            this.rtbText.TabIndex = 3;
            this.rtbText.Text = "";
            // 
            // UserControlRichTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtbText);
            this.Controls.Add(this.btnMaximize);
            this.Controls.Add(this.lblHeaderText);
            this.Controls.Add(this.pbHeaderImage);
            this.Name = "UserControlRichTextBox";
            this.Size = new System.Drawing.Size(270, 190);
            ((System.ComponentModel.ISupportInitialize)(this.pbHeaderImage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
