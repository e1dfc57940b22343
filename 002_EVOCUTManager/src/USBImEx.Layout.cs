/*
 * Builds the USB import/export dialog. Export starts checked, and its three sub-options are
 * created disabled and hidden. The import options start enabled, and each checkbox and button is
 * wired to its handler.
 */
namespace EVOCUTManager
{
    partial class USBImEx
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

        /// <summary>
        /// The button's "Import" text is only a placeholder; the constructor's UpdateLanguage
        /// replaces it with the export text because usbChkbExport starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.usbChkbExport = new System.Windows.Forms.CheckBox();
            this.usbChkbExEinzeln = new System.Windows.Forms.CheckBox();
            this.usbChkbExAlle = new System.Windows.Forms.CheckBox();
            this.usbChkbExName = new System.Windows.Forms.CheckBox();
            this.usbChkbImAlle = new System.Windows.Forms.CheckBox();
            this.usbChkbImEinzeln = new System.Windows.Forms.CheckBox();
            this.usbChkbImport = new System.Windows.Forms.CheckBox();
            this.usbBtnAbbrechen = new System.Windows.Forms.Button();
            this.usbBtnEXIM = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // usbChkbExport
            // 
            this.usbChkbExport.AutoSize = true;
            this.usbChkbExport.Checked = true;
            this.usbChkbExport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.usbChkbExport.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.usbChkbExport.Location = new System.Drawing.Point(14, 15);
            this.usbChkbExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usbChkbExport.Name = "usbChkbExport";
            this.usbChkbExport.Size = new System.Drawing.Size(94, 21);
            this.usbChkbExport.TabIndex = 0;
            this.usbChkbExport.Text = "USB-Export";
            this.usbChkbExport.UseVisualStyleBackColor = true;
            this.usbChkbExport.Click += new System.EventHandler(this.usbChkbExport_Click);
            // 
            // usbChkbExEinzeln
            // 
            this.usbChkbExEinzeln.AutoSize = true;
            this.usbChkbExEinzeln.Enabled = false;
            this.usbChkbExEinzeln.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.usbChkbExEinzeln.Location = new System.Drawing.Point(33, 50);
            this.usbChkbExEinzeln.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usbChkbExEinzeln.Name = "usbChkbExEinzeln";
            this.usbChkbExEinzeln.Size = new System.Drawing.Size(125, 21);
            this.usbChkbExEinzeln.TabIndex = 1;
            this.usbChkbExEinzeln.Text = "Einzelnes Projekt";
            this.usbChkbExEinzeln.UseVisualStyleBackColor = true;
            this.usbChkbExEinzeln.Visible = false;
            this.usbChkbExEinzeln.Click += new System.EventHandler(this.usbChkbExEinzeln_Click);
            // 
            // usbChkbExAlle
            // 
            this.usbChkbExAlle.AutoSize = true;
            this.usbChkbExAlle.Enabled = false;
            this.usbChkbExAlle.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.usbChkbExAlle.Location = new System.Drawing.Point(33, 86);
            this.usbChkbExAlle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usbChkbExAlle.Name = "usbChkbExAlle";
            this.usbChkbExAlle.Size = new System.Drawing.Size(93, 21);
            this.usbChkbExAlle.TabIndex = 2;
            this.usbChkbExAlle.Text = "All Projekte";
            this.usbChkbExAlle.UseVisualStyleBackColor = true;
            this.usbChkbExAlle.Visible = false;
            this.usbChkbExAlle.Click += new System.EventHandler(this.usbChkbExAlle_Click);
            // 
            // usbChkbExName
            // 
            this.usbChkbExName.AutoSize = true;
            this.usbChkbExName.Enabled = false;
            this.usbChkbExName.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.usbChkbExName.Location = new System.Drawing.Point(49, 122);
            this.usbChkbExName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usbChkbExName.Name = "usbChkbExName";
            this.usbChkbExName.Size = new System.Drawing.Size(184, 21);
            this.usbChkbExName.TabIndex = 3;
            this.usbChkbExName.Text = "Projektnamen übernehmen";
            this.usbChkbExName.UseVisualStyleBackColor = true;
            this.usbChkbExName.Visible = false;
            this.usbChkbExName.CheckedChanged += new System.EventHandler(this.usbChkbExName_CheckedChanged);
            // 
            // usbChkbImAlle
            // 
            this.usbChkbImAlle.AutoSize = true;
            this.usbChkbImAlle.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.usbChkbImAlle.Location = new System.Drawing.Point(324, 86);
            this.usbChkbImAlle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usbChkbImAlle.Name = "usbChkbImAlle";
            this.usbChkbImAlle.Size = new System.Drawing.Size(93, 21);
            this.usbChkbImAlle.TabIndex = 6;
            this.usbChkbImAlle.Text = "All Projekte";
            this.usbChkbImAlle.UseVisualStyleBackColor = true;
            this.usbChkbImAlle.Click += new System.EventHandler(this.usbChkbImAlle_Click);
            // 
            // usbChkbImEinzeln
            // 
            this.usbChkbImEinzeln.AutoSize = true;
            this.usbChkbImEinzeln.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.usbChkbImEinzeln.Location = new System.Drawing.Point(324, 50);
            this.usbChkbImEinzeln.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usbChkbImEinzeln.Name = "usbChkbImEinzeln";
            this.usbChkbImEinzeln.Size = new System.Drawing.Size(125, 21);
            this.usbChkbImEinzeln.TabIndex = 5;
            this.usbChkbImEinzeln.Text = "Einzelnes Projekt";
            this.usbChkbImEinzeln.UseVisualStyleBackColor = true;
            this.usbChkbImEinzeln.Click += new System.EventHandler(this.usbChkbImEinzeln_Click);
            // 
            // usbChkbImport
            // 
            this.usbChkbImport.AutoSize = true;
            this.usbChkbImport.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.usbChkbImport.Location = new System.Drawing.Point(303, 15);
            this.usbChkbImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usbChkbImport.Name = "usbChkbImport";
            this.usbChkbImport.Size = new System.Drawing.Size(96, 21);
            this.usbChkbImport.TabIndex = 4;
            this.usbChkbImport.Text = "USB-Import";
            this.usbChkbImport.UseVisualStyleBackColor = true;
            this.usbChkbImport.Click += new System.EventHandler(this.usbChkbImport_Click);
            // 
            // usbBtnAbbrechen
            // 
            this.usbBtnAbbrechen.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.usbBtnAbbrechen.Location = new System.Drawing.Point(33, 204);
            this.usbBtnAbbrechen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usbBtnAbbrechen.Name = "usbBtnAbbrechen";
            this.usbBtnAbbrechen.Size = new System.Drawing.Size(113, 32);
            this.usbBtnAbbrechen.TabIndex = 8;
            this.usbBtnAbbrechen.Text = "Abbrechen";
            this.usbBtnAbbrechen.UseVisualStyleBackColor = true;
            this.usbBtnAbbrechen.Click += new System.EventHandler(this.usbBtnAbbrechen_Click);
            // 
            // usbBtnEXIM
            // 
            this.usbBtnEXIM.AutoSize = true;
            this.usbBtnEXIM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.usbBtnEXIM.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.usbBtnEXIM.Location = new System.Drawing.Point(365, 204);
            this.usbBtnEXIM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.usbBtnEXIM.Name = "usbBtnEXIM";
            this.usbBtnEXIM.Size = new System.Drawing.Size(58, 27);
            this.usbBtnEXIM.TabIndex = 9;
            this.usbBtnEXIM.Text = "Import";
            this.usbBtnEXIM.UseVisualStyleBackColor = true;
            this.usbBtnEXIM.Click += new System.EventHandler(this.usbBtnEXIM_Click);
            // 
            // USBImEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 260);
            this.Controls.Add(this.usbBtnEXIM);
            this.Controls.Add(this.usbBtnAbbrechen);
            this.Controls.Add(this.usbChkbImAlle);
            this.Controls.Add(this.usbChkbImEinzeln);
            this.Controls.Add(this.usbChkbImport);
            this.Controls.Add(this.usbChkbExName);
            this.Controls.Add(this.usbChkbExAlle);
            this.Controls.Add(this.usbChkbExEinzeln);
            this.Controls.Add(this.usbChkbExport);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "USBImEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "USBDaten";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox usbChkbExport;
        private System.Windows.Forms.CheckBox usbChkbExEinzeln;
        private System.Windows.Forms.CheckBox usbChkbExAlle;
        private System.Windows.Forms.CheckBox usbChkbExName;
        private System.Windows.Forms.CheckBox usbChkbImAlle;
        private System.Windows.Forms.CheckBox usbChkbImEinzeln;
        private System.Windows.Forms.CheckBox usbChkbImport;
        private System.Windows.Forms.Button usbBtnAbbrechen;
        private System.Windows.Forms.Button usbBtnEXIM;
    }
}
