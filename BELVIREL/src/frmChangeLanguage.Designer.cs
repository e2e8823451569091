namespace BELVIREL
{
    partial class frmChangeLanguage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeLanguage));
            this.lblMessage = new System.Windows.Forms.Label();
            this.rbtnEnglish = new System.Windows.Forms.RadioButton();
            this.rbtnGerman = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.rbtnSpanish = new System.Windows.Forms.RadioButton();
            this.grpbLanguages = new System.Windows.Forms.GroupBox();
            this.rbtnSwedish = new System.Windows.Forms.RadioButton();
            this.rbtnDutch = new System.Windows.Forms.RadioButton();
            this.rbtnPortuguese = new System.Windows.Forms.RadioButton();
            this.rbtnItalian = new System.Windows.Forms.RadioButton();
            this.rbtnFrench = new System.Windows.Forms.RadioButton();
            this.grpbLanguages.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // rbtnEnglish
            // 
            resources.ApplyResources(this.rbtnEnglish, "rbtnEnglish");
            this.rbtnEnglish.Name = "rbtnEnglish";
            this.rbtnEnglish.TabStop = true;
            this.rbtnEnglish.UseVisualStyleBackColor = true;
            // 
            // rbtnGerman
            // 
            resources.ApplyResources(this.rbtnGerman, "rbtnGerman");
            this.rbtnGerman.Name = "rbtnGerman";
            this.rbtnGerman.TabStop = true;
            this.rbtnGerman.Tag = "de-DE";
            this.rbtnGerman.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rbtnSpanish
            // 
            resources.ApplyResources(this.rbtnSpanish, "rbtnSpanish");
            this.rbtnSpanish.Name = "rbtnSpanish";
            this.rbtnSpanish.TabStop = true;
            this.rbtnSpanish.Tag = "es";
            this.rbtnSpanish.UseVisualStyleBackColor = true;
            // 
            // grpbLanguages
            // 
            resources.ApplyResources(this.grpbLanguages, "grpbLanguages");
            this.grpbLanguages.Controls.Add(this.rbtnSwedish);
            this.grpbLanguages.Controls.Add(this.rbtnDutch);
            this.grpbLanguages.Controls.Add(this.rbtnPortuguese);
            this.grpbLanguages.Controls.Add(this.rbtnItalian);
            this.grpbLanguages.Controls.Add(this.rbtnFrench);
            this.grpbLanguages.Controls.Add(this.rbtnEnglish);
            this.grpbLanguages.Controls.Add(this.rbtnSpanish);
            this.grpbLanguages.Controls.Add(this.rbtnGerman);
            this.grpbLanguages.Name = "grpbLanguages";
            this.grpbLanguages.TabStop = false;
            // 
            // rbtnSwedish
            // 
            resources.ApplyResources(this.rbtnSwedish, "rbtnSwedish");
            this.rbtnSwedish.Name = "rbtnSwedish";
            this.rbtnSwedish.TabStop = true;
            this.rbtnSwedish.Tag = "sv";
            this.rbtnSwedish.UseVisualStyleBackColor = true;
            // 
            // rbtnDutch
            // 
            resources.ApplyResources(this.rbtnDutch, "rbtnDutch");
            this.rbtnDutch.Name = "rbtnDutch";
            this.rbtnDutch.TabStop = true;
            this.rbtnDutch.Tag = "nl";
            this.rbtnDutch.UseVisualStyleBackColor = true;
            // 
            // rbtnPortuguese
            // 
            resources.ApplyResources(this.rbtnPortuguese, "rbtnPortuguese");
            this.rbtnPortuguese.Name = "rbtnPortuguese";
            this.rbtnPortuguese.TabStop = true;
            this.rbtnPortuguese.Tag = "pt";
            this.rbtnPortuguese.UseVisualStyleBackColor = true;
            // 
            // rbtnItalian
            // 
            resources.ApplyResources(this.rbtnItalian, "rbtnItalian");
            this.rbtnItalian.Name = "rbtnItalian";
            this.rbtnItalian.TabStop = true;
            this.rbtnItalian.Tag = "it";
            this.rbtnItalian.UseVisualStyleBackColor = true;
            // 
            // rbtnFrench
            // 
            resources.ApplyResources(this.rbtnFrench, "rbtnFrench");
            this.rbtnFrench.Name = "rbtnFrench";
            this.rbtnFrench.TabStop = true;
            this.rbtnFrench.Tag = "fr";
            this.rbtnFrench.UseVisualStyleBackColor = true;
            // 
            // frmChangeLanguage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpbLanguages);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmChangeLanguage";
            this.grpbLanguages.ResumeLayout(false);
            this.grpbLanguages.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.RadioButton rbtnEnglish;
        private System.Windows.Forms.RadioButton rbtnGerman;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.RadioButton rbtnSpanish;
        private System.Windows.Forms.GroupBox grpbLanguages;
        private System.Windows.Forms.RadioButton rbtnSwedish;
        private System.Windows.Forms.RadioButton rbtnDutch;
        private System.Windows.Forms.RadioButton rbtnPortuguese;
        private System.Windows.Forms.RadioButton rbtnItalian;
        private System.Windows.Forms.RadioButton rbtnFrench;
    }
}
