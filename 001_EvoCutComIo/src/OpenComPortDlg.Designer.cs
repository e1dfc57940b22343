namespace EvoCutComIo
{
    partial class OpenComPortDlg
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

        private void InitializeComponent()
        {
            this.comboBoxActiveComPorts_SM = new System.Windows.Forms.ComboBox();
            this.button_RefreshCOMPorts = new System.Windows.Forms.Button();
            this.checkBox_FeederKonfiguration = new System.Windows.Forms.CheckBox();
            this.checkBox_MaschinenInformationen = new System.Windows.Forms.CheckBox();
            this.button_open = new System.Windows.Forms.Button();
            this.checkBox_MaschinenEinstellung = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_DeviceFilter = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_PID = new System.Windows.Forms.Label();
            this.label_VID = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxActiveComPorts_SM
            // 
            this.comboBoxActiveComPorts_SM.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxActiveComPorts_SM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBoxActiveComPorts_SM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActiveComPorts_SM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxActiveComPorts_SM.FormattingEnabled = true;
            this.comboBoxActiveComPorts_SM.Location = new System.Drawing.Point(15, 12);
            this.comboBoxActiveComPorts_SM.Name = "comboBoxActiveComPorts_SM";
            this.comboBoxActiveComPorts_SM.Size = new System.Drawing.Size(283, 21);
            this.comboBoxActiveComPorts_SM.TabIndex = 50;
            this.comboBoxActiveComPorts_SM.SelectedIndexChanged += new System.EventHandler(this.comboBoxActiveComPorts_SM_SelectedIndexChanged);
            // 
            // button_RefreshCOMPorts
            // 
            this.button_RefreshCOMPorts.Location = new System.Drawing.Point(318, 12);
            this.button_RefreshCOMPorts.Name = "button_RefreshCOMPorts";
            this.button_RefreshCOMPorts.Size = new System.Drawing.Size(138, 23);
            this.button_RefreshCOMPorts.TabIndex = 51;
            this.button_RefreshCOMPorts.Text = "Refresh COM Ports";
            this.button_RefreshCOMPorts.UseVisualStyleBackColor = true;
            this.button_RefreshCOMPorts.Click += new System.EventHandler(this.button_RefreshCOMPorts_Click);
            // 
            // checkBox_FeederKonfiguration
            // 
            this.checkBox_FeederKonfiguration.AutoSize = true;
            this.checkBox_FeederKonfiguration.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.checkBox_FeederKonfiguration.Location = new System.Drawing.Point(24, 71);
            this.checkBox_FeederKonfiguration.Name = "checkBox_FeederKonfiguration";
            this.checkBox_FeederKonfiguration.Size = new System.Drawing.Size(236, 23);
            this.checkBox_FeederKonfiguration.TabIndex = 58;
            this.checkBox_FeederKonfiguration.Text = "FeederKonfiguration Übernehmen";
            this.checkBox_FeederKonfiguration.UseVisualStyleBackColor = true;
            this.checkBox_FeederKonfiguration.CheckedChanged += new System.EventHandler(this.checkBox_FeederKonfiguration_CheckedChanged);
            // 
            // checkBox_MaschinenInformationen
            // 
            this.checkBox_MaschinenInformationen.AutoSize = true;
            this.checkBox_MaschinenInformationen.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.checkBox_MaschinenInformationen.Location = new System.Drawing.Point(23, 14);
            this.checkBox_MaschinenInformationen.Name = "checkBox_MaschinenInformationen";
            this.checkBox_MaschinenInformationen.Size = new System.Drawing.Size(265, 23);
            this.checkBox_MaschinenInformationen.TabIndex = 57;
            this.checkBox_MaschinenInformationen.Text = "MaschinenInformationen Übernehmen";
            this.checkBox_MaschinenInformationen.UseVisualStyleBackColor = true;
            this.checkBox_MaschinenInformationen.CheckedChanged += new System.EventHandler(this.checkBox_MaschinenInformationen_CheckedChanged);
            // 
            // button_open
            // 
            this.button_open.Enabled = false;
            this.button_open.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.button_open.Location = new System.Drawing.Point(26, 152);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(81, 26);
            this.button_open.TabIndex = 56;
            this.button_open.Text = "Open";
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // checkBox_MaschinenEinstellung
            // 
            this.checkBox_MaschinenEinstellung.AutoSize = true;
            this.checkBox_MaschinenEinstellung.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.checkBox_MaschinenEinstellung.Location = new System.Drawing.Point(24, 44);
            this.checkBox_MaschinenEinstellung.Name = "checkBox_MaschinenEinstellung";
            this.checkBox_MaschinenEinstellung.Size = new System.Drawing.Size(242, 23);
            this.checkBox_MaschinenEinstellung.TabIndex = 55;
            this.checkBox_MaschinenEinstellung.Text = "MaschinenEinstellung übernehmen";
            this.checkBox_MaschinenEinstellung.UseVisualStyleBackColor = true;
            this.checkBox_MaschinenEinstellung.CheckedChanged += new System.EventHandler(this.checkBox_MaschinenEinstellung_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(13, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 91);
            this.label1.TabIndex = 59;
            this.label1.Text = "BaudRate: 38400\r\nDataBits: 8 \r\nParity: None\r\nStopBits: One\r\nHandshake: None\r\nRtsEnable: true\r\nDtrEnable: true";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(147, 153);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(76, 26);
            this.button_Cancel.TabIndex = 60;
            this.button_Cancel.Text = "EXIT";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_FeederKonfiguration);
            this.groupBox1.Controls.Add(this.checkBox_MaschinenEinstellung);
            this.groupBox1.Controls.Add(this.checkBox_MaschinenInformationen);
            this.groupBox1.Location = new System.Drawing.Point(12, 185);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 100);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            // 
            // checkBox_DeviceFilter
            // 
            this.checkBox_DeviceFilter.AutoSize = true;
            this.checkBox_DeviceFilter.Location = new System.Drawing.Point(318, 41);
            this.checkBox_DeviceFilter.Name = "checkBox_DeviceFilter";
            this.checkBox_DeviceFilter.Size = new System.Drawing.Size(85, 17);
            this.checkBox_DeviceFilter.TabIndex = 62;
            this.checkBox_DeviceFilter.Text = "Device Filter";
            this.checkBox_DeviceFilter.UseVisualStyleBackColor = true;
            this.checkBox_DeviceFilter.CheckedChanged += new System.EventHandler(this.checkBox_DeviceFilter_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(315, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 63;
            this.label2.Text = "PID:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(315, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 64;
            this.label3.Text = "VID:";
            // 
            // label_PID
            // 
            this.label_PID.AutoSize = true;
            this.label_PID.Enabled = false;
            this.label_PID.Location = new System.Drawing.Point(349, 65);
            this.label_PID.Name = "label_PID";
            this.label_PID.Size = new System.Drawing.Size(10, 13);
            this.label_PID.TabIndex = 65;
            this.label_PID.Text = "-";
            // 
            // label_VID
            // 
            this.label_VID.AutoSize = true;
            this.label_VID.Enabled = false;
            this.label_VID.Location = new System.Drawing.Point(349, 78);
            this.label_VID.Name = "label_VID";
            this.label_VID.Size = new System.Drawing.Size(10, 13);
            this.label_VID.TabIndex = 66;
            this.label_VID.Text = "-";
            // 
            // OpenComPortDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(481, 290);
            this.ControlBox = false;
            this.Controls.Add(this.label_VID);
            this.Controls.Add(this.label_PID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBox_DeviceFilter);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_open);
            this.Controls.Add(this.button_RefreshCOMPorts);
            this.Controls.Add(this.comboBoxActiveComPorts_SM);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "OpenComPortDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OpenComPort";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OpenComPortDlg_Load);
            this.Shown += new System.EventHandler(this.OpenComPortDlg_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox comboBoxActiveComPorts_SM;
        private System.Windows.Forms.Button button_RefreshCOMPorts;
        private System.Windows.Forms.CheckBox checkBox_FeederKonfiguration;
        private System.Windows.Forms.CheckBox checkBox_MaschinenInformationen;
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.CheckBox checkBox_MaschinenEinstellung;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox_DeviceFilter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_PID;
        private System.Windows.Forms.Label label_VID;
    }
}
