using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVOCUTManager
{
    partial class ProgramParameter
    {
        private IContainer components = null;
        private SplitContainer splitContainer1;
        private Label label_PP_UnitCrossSection;
        private ComboBox comboBox2;
        private Label label_PP_UnitLength;
        private ComboBox comboBox1;
        private Label label_PP_UnitText;
        private GroupBox groupBox_PP_FeederType;
        private RadioButton radioButton_PP_noFeeder;
        private RadioButton radioButton_PP_Feeder7_3;
        private RadioButton radioButton_PP_Feeder11_1;
        private Button button_PP_OK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.label_PP_UnitCrossSection = new Label();
            this.comboBox2 = new ComboBox();
            this.label_PP_UnitLength = new Label();
            this.comboBox1 = new ComboBox();
            this.label_PP_UnitText = new Label();
            this.groupBox_PP_FeederType = new GroupBox();
            this.radioButton_PP_noFeeder = new RadioButton();
            this.radioButton_PP_Feeder7_3 = new RadioButton();
            this.radioButton_PP_Feeder11_1 = new RadioButton();
            this.button_PP_OK = new Button();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox_PP_FeederType.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Font = new Font("Microsoft YaHei", 9F);
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.label_PP_UnitCrossSection);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox2);
            this.splitContainer1.Panel1.Controls.Add(this.label_PP_UnitLength);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label_PP_UnitText);
            this.splitContainer1.Panel2.Controls.Add(this.button_PP_OK);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_PP_FeederType);
            this.splitContainer1.Size = new Size(451, 488);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 0;
            // 
            // label_PP_UnitCrossSection
            // 
            this.label_PP_UnitCrossSection.AutoSize = true;
            this.label_PP_UnitCrossSection.Font = new Font("Microsoft YaHei", 9F);
            this.label_PP_UnitCrossSection.Location = new Point(13, 75);
            this.label_PP_UnitCrossSection.Name = "label_PP_UnitCrossSection";
            this.label_PP_UnitCrossSection.Size = new Size(74, 17);
            this.label_PP_UnitCrossSection.TabIndex = 4;
            this.label_PP_UnitCrossSection.Text = "Querschnitt";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new Font("Microsoft YaHei", 9F);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] { "mm²", "AWG" });
            this.comboBox2.Location = new Point(156, 72);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(121, 25);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label_PP_UnitLength
            // 
            this.label_PP_UnitLength.AutoSize = true;
            this.label_PP_UnitLength.Font = new Font("Microsoft YaHei", 9F);
            this.label_PP_UnitLength.Location = new Point(14, 42);
            this.label_PP_UnitLength.Name = "label_PP_UnitLength";
            this.label_PP_UnitLength.Size = new Size(43, 17);
            this.label_PP_UnitLength.TabIndex = 2;
            this.label_PP_UnitLength.Text = "Länge";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new Font("Microsoft YaHei", 9F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "mm", "Inch" });
            this.comboBox1.Location = new Point(156, 39);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(121, 25);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label_PP_UnitText
            // 
            this.label_PP_UnitText.AutoSize = true;
            this.label_PP_UnitText.Font = new Font("Microsoft YaHei", 9F);
            this.label_PP_UnitText.Location = new Point(13, 14);
            this.label_PP_UnitText.Name = "label_PP_UnitText";
            this.label_PP_UnitText.Size = new Size(63, 17);
            this.label_PP_UnitText.TabIndex = 0;
            this.label_PP_UnitText.Text = "Unit Type";
            // 
            // groupBox_PP_FeederType
            // 
            this.groupBox_PP_FeederType.Controls.Add(this.radioButton_PP_noFeeder);
            this.groupBox_PP_FeederType.Controls.Add(this.radioButton_PP_Feeder7_3);
            this.groupBox_PP_FeederType.Controls.Add(this.radioButton_PP_Feeder11_1);
            this.groupBox_PP_FeederType.Font = new Font("Microsoft YaHei", 9F);
            this.groupBox_PP_FeederType.Location = new Point(12, 15);
            this.groupBox_PP_FeederType.Name = "groupBox_PP_FeederType";
            this.groupBox_PP_FeederType.Size = new Size(427, 54);
            this.groupBox_PP_FeederType.TabIndex = 10;
            this.groupBox_PP_FeederType.TabStop = false;
            this.groupBox_PP_FeederType.Text = "Feeder Type:";
            // 
            // radioButton_PP_noFeeder
            // 
            this.radioButton_PP_noFeeder.AutoSize = true;
            this.radioButton_PP_noFeeder.Font = new Font("Microsoft YaHei", 9F);
            this.radioButton_PP_noFeeder.Location = new Point(239, 19);
            this.radioButton_PP_noFeeder.Name = "radioButton_PP_noFeeder";
            this.radioButton_PP_noFeeder.Size = new Size(88, 21);
            this.radioButton_PP_noFeeder.TabIndex = 11;
            this.radioButton_PP_noFeeder.TabStop = true;
            this.radioButton_PP_noFeeder.Text = "No Feeder";
            this.radioButton_PP_noFeeder.UseVisualStyleBackColor = true;
            this.radioButton_PP_noFeeder.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton_PP_Feeder7_3
            // 
            this.radioButton_PP_Feeder7_3.AutoSize = true;
            this.radioButton_PP_Feeder7_3.Font = new Font("Microsoft YaHei", 9F);
            this.radioButton_PP_Feeder7_3.Location = new Point(123, 19);
            this.radioButton_PP_Feeder7_3.Name = "radioButton_PP_Feeder7_3";
            this.radioButton_PP_Feeder7_3.Size = new Size(93, 21);
            this.radioButton_PP_Feeder7_3.TabIndex = 10;
            this.radioButton_PP_Feeder7_3.TabStop = true;
            this.radioButton_PP_Feeder7_3.Text = "7+3 Feeder";
            this.radioButton_PP_Feeder7_3.UseVisualStyleBackColor = true;
            this.radioButton_PP_Feeder7_3.Visible = false;
            this.radioButton_PP_Feeder7_3.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton_PP_Feeder11_1
            // 
            this.radioButton_PP_Feeder11_1.AutoSize = true;
            this.radioButton_PP_Feeder11_1.Font = new Font("Microsoft YaHei", 9F);
            this.radioButton_PP_Feeder11_1.Location = new Point(6, 19);
            this.radioButton_PP_Feeder11_1.Name = "radioButton_PP_Feeder11_1";
            this.radioButton_PP_Feeder11_1.Size = new Size(100, 21);
            this.radioButton_PP_Feeder11_1.TabIndex = 9;
            this.radioButton_PP_Feeder11_1.TabStop = true;
            this.radioButton_PP_Feeder11_1.Text = "11+1 Feeder";
            this.radioButton_PP_Feeder11_1.UseVisualStyleBackColor = true;
            this.radioButton_PP_Feeder11_1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // button_PP_OK
            // 
            this.button_PP_OK.Font = new Font("Microsoft YaHei", 9F);
            this.button_PP_OK.Location = new Point(337, 273);
            this.button_PP_OK.Name = "button_PP_OK";
            this.button_PP_OK.Size = new Size(75, 25);
            this.button_PP_OK.TabIndex = 11;
            this.button_PP_OK.Text = "OK";
            this.button_PP_OK.UseVisualStyleBackColor = true;
            this.button_PP_OK.Click += new EventHandler(this.button_PP_OK_Click);
            // 
            // ProgramParameter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(451, 488);
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProgramParameter";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "ProgramEinstellungen";
            this.Load += new EventHandler(this.ProgramParameter_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox_PP_FeederType.ResumeLayout(false);
            this.groupBox_PP_FeederType.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
