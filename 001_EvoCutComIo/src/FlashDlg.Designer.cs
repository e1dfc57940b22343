namespace EvoCutComIo
{
    partial class FlashDlg
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_ViewDeviceInformation = new System.Windows.Forms.CheckBox();
            this.button_ClosePort = new System.Windows.Forms.Button();
            this.textBox_PortName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_OpenPort = new System.Windows.Forms.Button();
            this.Label_TaskInfo = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_TaskInfo = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox_Device = new System.Windows.Forms.GroupBox();
            this.checkBox_AutomaticProgrammingMode = new System.Windows.Forms.CheckBox();
            this.button_Debug = new System.Windows.Forms.Button();
            this.groupBox_Start = new System.Windows.Forms.GroupBox();
            this.button_Start = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox_DeviceFilter = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_ClearTextBox = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox2.SuspendLayout();
            this.groupBox_TaskInfo.SuspendLayout();
            this.groupBox_Device.SuspendLayout();
            this.groupBox_Start.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_ViewDeviceInformation
            // 
            this.checkBox_ViewDeviceInformation.AutoSize = true;
            this.checkBox_ViewDeviceInformation.Checked = true;
            this.checkBox_ViewDeviceInformation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ViewDeviceInformation.Location = new System.Drawing.Point(21, 22);
            this.checkBox_ViewDeviceInformation.Name = "checkBox_ViewDeviceInformation";
            this.checkBox_ViewDeviceInformation.Size = new System.Drawing.Size(144, 17);
            this.checkBox_ViewDeviceInformation.TabIndex = 8;
            this.checkBox_ViewDeviceInformation.Text = "View Device Information.";
            this.checkBox_ViewDeviceInformation.UseVisualStyleBackColor = true;
            this.checkBox_ViewDeviceInformation.CheckedChanged += new System.EventHandler(this.checkBox_ViewDeviceInformation_CheckedChanged);
            // 
            // button_ClosePort
            // 
            this.button_ClosePort.Location = new System.Drawing.Point(229, 26);
            this.button_ClosePort.Name = "button_ClosePort";
            this.button_ClosePort.Size = new System.Drawing.Size(71, 23);
            this.button_ClosePort.TabIndex = 7;
            this.button_ClosePort.Text = "Close";
            this.button_ClosePort.UseVisualStyleBackColor = true;
            this.button_ClosePort.Click += new System.EventHandler(this.button_ClosePort_Click);
            // 
            // textBox_PortName
            // 
            this.textBox_PortName.Location = new System.Drawing.Point(38, 28);
            this.textBox_PortName.Name = "textBox_PortName";
            this.textBox_PortName.ReadOnly = true;
            this.textBox_PortName.Size = new System.Drawing.Size(100, 20);
            this.textBox_PortName.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Port:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_ClosePort);
            this.groupBox2.Controls.Add(this.textBox_PortName);
            this.groupBox2.Controls.Add(this.button_OpenPort);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(272, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(341, 66);
            this.groupBox2.TabIndex = 55;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "COM Port";
            // 
            // button_OpenPort
            // 
            this.button_OpenPort.Location = new System.Drawing.Point(153, 25);
            this.button_OpenPort.Name = "button_OpenPort";
            this.button_OpenPort.Size = new System.Drawing.Size(70, 23);
            this.button_OpenPort.TabIndex = 2;
            this.button_OpenPort.Text = "Open";
            this.button_OpenPort.UseVisualStyleBackColor = true;
            this.button_OpenPort.Click += new System.EventHandler(this.button_OpenPort_Click);
            // 
            // Label_TaskInfo
            // 
            this.Label_TaskInfo.AutoSize = true;
            this.Label_TaskInfo.Location = new System.Drawing.Point(6, 16);
            this.Label_TaskInfo.Name = "Label_TaskInfo";
            this.Label_TaskInfo.Size = new System.Drawing.Size(25, 13);
            this.Label_TaskInfo.TabIndex = 94;
            this.Label_TaskInfo.Text = "Info";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(707, 16);
            this.progressBar1.MarqueeAnimationSpeed = 1;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBar1.Size = new System.Drawing.Size(311, 13);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 93;
            // 
            // groupBox_TaskInfo
            // 
            this.groupBox_TaskInfo.Controls.Add(this.Label_TaskInfo);
            this.groupBox_TaskInfo.Controls.Add(this.progressBar1);
            this.groupBox_TaskInfo.Location = new System.Drawing.Point(3, 222);
            this.groupBox_TaskInfo.Name = "groupBox_TaskInfo";
            this.groupBox_TaskInfo.Size = new System.Drawing.Size(1056, 39);
            this.groupBox_TaskInfo.TabIndex = 94;
            this.groupBox_TaskInfo.TabStop = false;
            this.groupBox_TaskInfo.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Renesas SREC",
            "M16C MOT",
            "M16C65 MOT"});
            this.comboBox1.Location = new System.Drawing.Point(11, 28);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(225, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // groupBox_Device
            // 
            this.groupBox_Device.Controls.Add(this.comboBox1);
            this.groupBox_Device.Location = new System.Drawing.Point(12, 68);
            this.groupBox_Device.Name = "groupBox_Device";
            this.groupBox_Device.Size = new System.Drawing.Size(254, 66);
            this.groupBox_Device.TabIndex = 95;
            this.groupBox_Device.TabStop = false;
            this.groupBox_Device.Text = "Device";
            // 
            // checkBox_AutomaticProgrammingMode
            // 
            this.checkBox_AutomaticProgrammingMode.AutoSize = true;
            this.checkBox_AutomaticProgrammingMode.Checked = true;
            this.checkBox_AutomaticProgrammingMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AutomaticProgrammingMode.Location = new System.Drawing.Point(189, 22);
            this.checkBox_AutomaticProgrammingMode.Name = "checkBox_AutomaticProgrammingMode";
            this.checkBox_AutomaticProgrammingMode.Size = new System.Drawing.Size(225, 17);
            this.checkBox_AutomaticProgrammingMode.TabIndex = 9;
            this.checkBox_AutomaticProgrammingMode.Text = "Automatically switch to programming mode";
            this.checkBox_AutomaticProgrammingMode.UseVisualStyleBackColor = true;
            this.checkBox_AutomaticProgrammingMode.CheckedChanged += new System.EventHandler(this.checkBox_AutomaticProgrammingMode_CheckedChanged);
            // 
            // button_Debug
            // 
            this.button_Debug.Location = new System.Drawing.Point(978, 198);
            this.button_Debug.Name = "button_Debug";
            this.button_Debug.Size = new System.Drawing.Size(75, 23);
            this.button_Debug.TabIndex = 96;
            this.button_Debug.Text = "Debug";
            this.button_Debug.UseVisualStyleBackColor = true;
            this.button_Debug.Visible = false;
            this.button_Debug.Click += new System.EventHandler(this.button_Debug_Click);
            // 
            // groupBox_Start
            // 
            this.groupBox_Start.Controls.Add(this.button_Start);
            this.groupBox_Start.Enabled = false;
            this.groupBox_Start.Location = new System.Drawing.Point(619, 68);
            this.groupBox_Start.Name = "groupBox_Start";
            this.groupBox_Start.Size = new System.Drawing.Size(205, 66);
            this.groupBox_Start.TabIndex = 1;
            this.groupBox_Start.TabStop = false;
            // 
            // button_Start
            // 
            this.button_Start.Location = new System.Drawing.Point(32, 25);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(154, 23);
            this.button_Start.TabIndex = 53;
            this.button_Start.Text = "Start";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.button_Debug);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_Start);
            this.splitContainer1.Panel1.Controls.Add(this.button_ClearTextBox);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_Device);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_TaskInfo);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.richTextBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1077, 657);
            this.splitContainer1.SplitterDistance = 313;
            this.splitContainer1.TabIndex = 56;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox_DeviceFilter);
            this.groupBox4.Location = new System.Drawing.Point(619, 140);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(205, 55);
            this.groupBox4.TabIndex = 98;
            this.groupBox4.TabStop = false;
            this.groupBox4.Visible = false;
            // 
            // checkBox_DeviceFilter
            // 
            this.checkBox_DeviceFilter.AutoSize = true;
            this.checkBox_DeviceFilter.Location = new System.Drawing.Point(18, 22);
            this.checkBox_DeviceFilter.Name = "checkBox_DeviceFilter";
            this.checkBox_DeviceFilter.Size = new System.Drawing.Size(85, 17);
            this.checkBox_DeviceFilter.TabIndex = 0;
            this.checkBox_DeviceFilter.Text = "Device Filter";
            this.checkBox_DeviceFilter.UseVisualStyleBackColor = true;
            this.checkBox_DeviceFilter.CheckedChanged += new System.EventHandler(this.checkBox_DeviceFilter_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox_AutomaticProgrammingMode);
            this.groupBox3.Controls.Add(this.checkBox_ViewDeviceInformation);
            this.groupBox3.Location = new System.Drawing.Point(12, 140);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(601, 55);
            this.groupBox3.TabIndex = 97;
            this.groupBox3.TabStop = false;
            // 
            // button_ClearTextBox
            // 
            this.button_ClearTextBox.Location = new System.Drawing.Point(967, 278);
            this.button_ClearTextBox.Name = "button_ClearTextBox";
            this.button_ClearTextBox.Size = new System.Drawing.Size(93, 23);
            this.button_ClearTextBox.TabIndex = 54;
            this.button_ClearTextBox.Text = "ClearTextBox";
            this.button_ClearTextBox.UseVisualStyleBackColor = true;
            this.button_ClearTextBox.Click += new System.EventHandler(this.button_ClearTextBox_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1047, 50);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.AllowDrop = true;
            this.textBox1.Location = new System.Drawing.Point(38, 18);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(902, 20);
            this.textBox1.TabIndex = 50;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox1_DragDrop);
            this.textBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox1_DragEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "File:";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(955, 15);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(38, 23);
            this.button6.TabIndex = 52;
            this.button6.Text = "...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(1077, 340);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // FlashDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 657);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FlashDlg";
            this.Text = "Flash Tool";
            this.Shown += new System.EventHandler(this.FlashDlg_Shown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_TaskInfo.ResumeLayout(false);
            this.groupBox_TaskInfo.PerformLayout();
            this.groupBox_Device.ResumeLayout(false);
            this.groupBox_Start.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_ViewDeviceInformation;
        private System.Windows.Forms.Button button_ClosePort;
        private System.Windows.Forms.TextBox textBox_PortName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_OpenPort;
        private System.Windows.Forms.Label Label_TaskInfo;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox_TaskInfo;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox_Device;
        private System.Windows.Forms.CheckBox checkBox_AutomaticProgrammingMode;
        private System.Windows.Forms.Button button_Debug;
        private System.Windows.Forms.GroupBox groupBox_Start;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button_ClearTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBox_DeviceFilter;

    }
}
