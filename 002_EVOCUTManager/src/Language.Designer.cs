namespace EVOCUTManager
{
    partial class Language
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_LFM_IntroText = new System.Windows.Forms.Label();
            this.listBoxLanguages = new System.Windows.Forms.ListBox();
            this.button_LFM_OK = new System.Windows.Forms.Button();
            this.checkBox_ShowAtStartup = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label_LFM_IntroText
            // 
            this.label_LFM_IntroText.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.label_LFM_IntroText.Location = new System.Drawing.Point(0, 9);
            this.label_LFM_IntroText.Name = "label_LFM_IntroText";
            this.label_LFM_IntroText.Size = new System.Drawing.Size(381, 32);
            this.label_LFM_IntroText.TabIndex = 0;
            this.label_LFM_IntroText.Text = "Please select the software language from the following list";
            this.label_LFM_IntroText.Click += new System.EventHandler(this.label1_Click);
            // 
            // listBoxLanguages
            // 
            this.listBoxLanguages.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.listBoxLanguages.FormattingEnabled = true;
            this.listBoxLanguages.ItemHeight = 17;
            this.listBoxLanguages.Location = new System.Drawing.Point(3, 52);
            this.listBoxLanguages.Name = "listBoxLanguages";
            this.listBoxLanguages.Size = new System.Drawing.Size(378, 208);
            this.listBoxLanguages.TabIndex = 1;
            // 
            // button_LFM_OK
            // 
            this.button_LFM_OK.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.button_LFM_OK.Location = new System.Drawing.Point(295, 316);
            this.button_LFM_OK.Name = "button_LFM_OK";
            this.button_LFM_OK.Size = new System.Drawing.Size(75, 25);
            this.button_LFM_OK.TabIndex = 9;
            this.button_LFM_OK.Text = "OK";
            this.button_LFM_OK.UseVisualStyleBackColor = true;
            this.button_LFM_OK.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox_ShowAtStartup
            // 
            this.checkBox_ShowAtStartup.AutoSize = true;
            this.checkBox_ShowAtStartup.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.checkBox_ShowAtStartup.Location = new System.Drawing.Point(13, 286);
            this.checkBox_ShowAtStartup.Name = "checkBox_ShowAtStartup";
            this.checkBox_ShowAtStartup.Size = new System.Drawing.Size(180, 21);
            this.checkBox_ShowAtStartup.TabIndex = 10;
            this.checkBox_ShowAtStartup.Text = "show this form  at startup.";
            this.checkBox_ShowAtStartup.UseVisualStyleBackColor = true;
            this.checkBox_ShowAtStartup.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Language
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 353);
            this.Controls.Add(this.checkBox_ShowAtStartup);
            this.Controls.Add(this.button_LFM_OK);
            this.Controls.Add(this.listBoxLanguages);
            this.Controls.Add(this.label_LFM_IntroText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Language";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "sprache";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_LFM_IntroText;
        private System.Windows.Forms.ListBox listBoxLanguages;
        private System.Windows.Forms.Button button_LFM_OK;
        private System.Windows.Forms.CheckBox checkBox_ShowAtStartup;
    }
}
