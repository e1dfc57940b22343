/*
 * Builds two side-by-side twelve-slot panes and wires their button, text-change and timer
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using EvoCutComIo;

namespace EVOCUTManager
{
    public partial class FeederAssembly : Form, IFormUpdate
    {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            textBox_LF_Feeder_Serial_Number = new System.Windows.Forms.TextBox();
            label_LF_Feeder_Serial_Number = new System.Windows.Forms.Label();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            button_Feeder_Extra_EditView = new System.Windows.Forms.Button();
            button_L_Feeder_New = new System.Windows.Forms.Button();
            button_L_Feeder_Load_EC = new System.Windows.Forms.Button();
            button_L_Feeder_Clear = new System.Windows.Forms.Button();
            panel25 = new System.Windows.Forms.Panel();
            label_L_Feeder_Assembly = new System.Windows.Forms.Label();
            textBox_CS_L_Feeder_Slot_12 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_11 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_10 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_9 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_8 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_7 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_6 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_5 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_4 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_3 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_2 = new System.Windows.Forms.TextBox();
            textBox_CS_L_Feeder_Slot_1 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_12 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_11 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_10 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_9 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_8 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_7 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_6 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_5 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_4 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_3 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_2 = new System.Windows.Forms.TextBox();
            textBox_CO_L_Feeder_Slot_1 = new System.Windows.Forms.TextBox();
            panel_L_R_Feeder_Slot_12 = new System.Windows.Forms.Panel();
            panel28 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_11 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_12 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_10 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_11 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_9 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_10 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_8 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_7 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_9 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_6 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_8 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_5 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_7 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_4 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_6 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_3 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_5 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_2 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_4 = new System.Windows.Forms.Panel();
            panel_L_R_Feeder_Slot_1 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_3 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_2 = new System.Windows.Forms.Panel();
            panel_L_L_Feeder_Slot_1 = new System.Windows.Forms.Panel();
            label_L_Feeder_Slot_12 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_11 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_10 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_9 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_8 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_7 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_6 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_5 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_4 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_3 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_2 = new System.Windows.Forms.Label();
            label_L_Feeder_Slot_1 = new System.Windows.Forms.Label();
            label_CS_L_Feeder_Color_Name = new System.Windows.Forms.Label();
            label_CS_L_Feeder_Cross_Section = new System.Windows.Forms.Label();
            label_CS_L_Feeder_Slot_Name = new System.Windows.Forms.Label();
            splitContainer3 = new System.Windows.Forms.SplitContainer();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            button_FB_R_Exit = new System.Windows.Forms.Button();
            button_Feeder_Save = new System.Windows.Forms.Button();
            button_FB_R_Edit = new System.Windows.Forms.Button();
            button_Feeder_Load = new System.Windows.Forms.Button();
            panel26 = new System.Windows.Forms.Panel();
            textBox_R_Feeder_Assembly = new System.Windows.Forms.TextBox();
            panel_R_R_Feeder_Slot_12 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_Name = new System.Windows.Forms.Label();
            panel_R_R_Feeder_Slot_11 = new System.Windows.Forms.Panel();
            label_R_Feeder_Cross_Section = new System.Windows.Forms.Label();
            panel_R_L_Feeder_Slot_12 = new System.Windows.Forms.Panel();
            label_R_Feeder_Color_Name = new System.Windows.Forms.Label();
            panel_R_R_Feeder_Slot_10 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_1 = new System.Windows.Forms.Label();
            panel_R_L_Feeder_Slot_11 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_2 = new System.Windows.Forms.Label();
            panel_R_R_Feeder_Slot_9 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_3 = new System.Windows.Forms.Label();
            panel_R_L_Feeder_Slot_10 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_4 = new System.Windows.Forms.Label();
            panel_R_R_Feeder_Slot_8 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_5 = new System.Windows.Forms.Label();
            panel_R_R_Feeder_Slot_7 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_6 = new System.Windows.Forms.Label();
            panel_R_L_Feeder_Slot_9 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_7 = new System.Windows.Forms.Label();
            panel_R_R_Feeder_Slot_6 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_8 = new System.Windows.Forms.Label();
            panel_R_L_Feeder_Slot_8 = new System.Windows.Forms.Panel();
            comboBox_CO_R_Feeder_Slot_12 = new System.Windows.Forms.ComboBox();
            panel_R_R_Feeder_Slot_5 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_9 = new System.Windows.Forms.Label();
            panel_R_L_Feeder_Slot_7 = new System.Windows.Forms.Panel();
            comboBox_CO_R_Feeder_Slot_11 = new System.Windows.Forms.ComboBox();
            panel_R_R_Feeder_Slot_4 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_10 = new System.Windows.Forms.Label();
            panel_R_L_Feeder_Slot_6 = new System.Windows.Forms.Panel();
            comboBox_CO_R_Feeder_Slot_10 = new System.Windows.Forms.ComboBox();
            panel_R_R_Feeder_Slot_3 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_11 = new System.Windows.Forms.Label();
            panel_R_L_Feeder_Slot_5 = new System.Windows.Forms.Panel();
            comboBox_CO_R_Feeder_Slot_9 = new System.Windows.Forms.ComboBox();
            panel_R_R_Feeder_Slot_2 = new System.Windows.Forms.Panel();
            label_R_Feeder_Slot_12 = new System.Windows.Forms.Label();
            panel_R_L_Feeder_Slot_4 = new System.Windows.Forms.Panel();
            comboBox_CO_R_Feeder_Slot_8 = new System.Windows.Forms.ComboBox();
            panel_R_R_Feeder_Slot_1 = new System.Windows.Forms.Panel();
            comboBox_CS_R_Feeder_Slot_1 = new System.Windows.Forms.ComboBox();
            panel_R_L_Feeder_Slot_3 = new System.Windows.Forms.Panel();
            comboBox_CO_R_Feeder_Slot_7 = new System.Windows.Forms.ComboBox();
            panel_R_L_Feeder_Slot_2 = new System.Windows.Forms.Panel();
            comboBox_CS_R_Feeder_Slot_2 = new System.Windows.Forms.ComboBox();
            panel_R_L_Feeder_Slot_1 = new System.Windows.Forms.Panel();
            comboBox_CO_R_Feeder_Slot_6 = new System.Windows.Forms.ComboBox();
            comboBox_CS_R_Feeder_Slot_3 = new System.Windows.Forms.ComboBox();
            comboBox_CO_R_Feeder_Slot_5 = new System.Windows.Forms.ComboBox();
            comboBox_CS_R_Feeder_Slot_4 = new System.Windows.Forms.ComboBox();
            comboBox_CO_R_Feeder_Slot_4 = new System.Windows.Forms.ComboBox();
            comboBox_CS_R_Feeder_Slot_5 = new System.Windows.Forms.ComboBox();
            comboBox_CO_R_Feeder_Slot_3 = new System.Windows.Forms.ComboBox();
            comboBox_CS_R_Feeder_Slot_6 = new System.Windows.Forms.ComboBox();
            comboBox_CO_R_Feeder_Slot_2 = new System.Windows.Forms.ComboBox();
            comboBox_CS_R_Feeder_Slot_7 = new System.Windows.Forms.ComboBox();
            comboBox_CO_R_Feeder_Slot_1 = new System.Windows.Forms.ComboBox();
            comboBox_CS_R_Feeder_Slot_8 = new System.Windows.Forms.ComboBox();
            comboBox_CS_R_Feeder_Slot_12 = new System.Windows.Forms.ComboBox();
            comboBox_CS_R_Feeder_Slot_9 = new System.Windows.Forms.ComboBox();
            comboBox_CS_R_Feeder_Slot_11 = new System.Windows.Forms.ComboBox();
            comboBox_CS_R_Feeder_Slot_10 = new System.Windows.Forms.ComboBox();
            timer1 = new System.Windows.Forms.Timer(components);
            button_R_Feeder_Clear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer3).BeginInit();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.Panel2.SuspendLayout();
            splitContainer3.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(splitContainer3);
            splitContainer1.Panel2MinSize = 0;
            splitContainer1.Size = new System.Drawing.Size(1006, 566);
            splitContainer1.SplitterDistance = 500;
            splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            splitContainer2.Location = new System.Drawing.Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(flowLayoutPanel2);
            splitContainer2.Panel1.Controls.Add(flowLayoutPanel1);
            splitContainer2.Panel1.Controls.Add(panel25);
            splitContainer2.Panel1.Controls.Add(label_L_Feeder_Assembly);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_12);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_11);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_10);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_9);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_8);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_7);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_6);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_5);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_4);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_3);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_2);
            splitContainer2.Panel2.Controls.Add(textBox_CS_L_Feeder_Slot_1);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_12);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_11);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_10);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_9);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_8);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_7);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_6);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_5);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_4);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_3);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_2);
            splitContainer2.Panel2.Controls.Add(textBox_CO_L_Feeder_Slot_1);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_12);
            splitContainer2.Panel2.Controls.Add(panel28);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_11);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_12);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_10);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_11);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_9);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_10);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_8);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_7);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_9);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_6);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_8);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_5);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_7);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_4);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_6);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_3);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_5);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_2);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_4);
            splitContainer2.Panel2.Controls.Add(panel_L_R_Feeder_Slot_1);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_3);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_2);
            splitContainer2.Panel2.Controls.Add(panel_L_L_Feeder_Slot_1);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_12);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_11);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_10);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_9);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_8);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_7);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_6);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_5);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_4);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_3);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_2);
            splitContainer2.Panel2.Controls.Add(label_L_Feeder_Slot_1);
            splitContainer2.Panel2.Controls.Add(label_CS_L_Feeder_Color_Name);
            splitContainer2.Panel2.Controls.Add(label_CS_L_Feeder_Cross_Section);
            splitContainer2.Panel2.Controls.Add(label_CS_L_Feeder_Slot_Name);
            splitContainer2.Size = new System.Drawing.Size(498, 564);
            splitContainer2.SplitterDistance = 96;
            splitContainer2.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(textBox_LF_Feeder_Serial_Number);
            flowLayoutPanel2.Controls.Add(label_LF_Feeder_Serial_Number);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            flowLayoutPanel2.Location = new System.Drawing.Point(290, 0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(208, 50);
            flowLayoutPanel2.TabIndex = 163;
            // 
            // textBox_LF_Feeder_Serial_Number
            // 
            textBox_LF_Feeder_Serial_Number.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_LF_Feeder_Serial_Number.Location = new System.Drawing.Point(146, 15);
            textBox_LF_Feeder_Serial_Number.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            textBox_LF_Feeder_Serial_Number.Name = "textBox_LF_Feeder_Serial_Number";
            textBox_LF_Feeder_Serial_Number.ReadOnly = true;
            textBox_LF_Feeder_Serial_Number.Size = new System.Drawing.Size(59, 23);
            textBox_LF_Feeder_Serial_Number.TabIndex = 104;
            // 
            // label_LF_Feeder_Serial_Number
            // 
            label_LF_Feeder_Serial_Number.AutoSize = true;
            label_LF_Feeder_Serial_Number.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_LF_Feeder_Serial_Number.Location = new System.Drawing.Point(45, 15);
            label_LF_Feeder_Serial_Number.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            label_LF_Feeder_Serial_Number.Name = "label_LF_Feeder_Serial_Number";
            label_LF_Feeder_Serial_Number.Size = new System.Drawing.Size(95, 17);
            label_LF_Feeder_Serial_Number.TabIndex = 4;
            label_LF_Feeder_Serial_Number.Text = "Seriennummer:";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(button_Feeder_Extra_EditView);
            flowLayoutPanel1.Controls.Add(button_L_Feeder_New);
            flowLayoutPanel1.Controls.Add(button_L_Feeder_Load_EC);
            flowLayoutPanel1.Controls.Add(button_L_Feeder_Clear);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 50);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            flowLayoutPanel1.Size = new System.Drawing.Size(498, 43);
            flowLayoutPanel1.TabIndex = 162;
            // 
            // button_Feeder_Extra_EditView
            // 
            button_Feeder_Extra_EditView.AutoSize = true;
            button_Feeder_Extra_EditView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_Feeder_Extra_EditView.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            button_Feeder_Extra_EditView.Location = new System.Drawing.Point(389, 6);
            button_Feeder_Extra_EditView.Name = "button_Feeder_Extra_EditView";
            button_Feeder_Extra_EditView.Size = new System.Drawing.Size(100, 27);
            button_Feeder_Extra_EditView.TabIndex = 104;
            button_Feeder_Extra_EditView.Text = "Extra EditView";
            button_Feeder_Extra_EditView.UseVisualStyleBackColor = true;
            button_Feeder_Extra_EditView.Click += Button6_Click;
            // 
            // button_L_Feeder_New
            // 
            button_L_Feeder_New.AutoSize = true;
            button_L_Feeder_New.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_L_Feeder_New.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            button_L_Feeder_New.Location = new System.Drawing.Point(336, 6);
            button_L_Feeder_New.Name = "button_L_Feeder_New";
            button_L_Feeder_New.Size = new System.Drawing.Size(47, 27);
            button_L_Feeder_New.TabIndex = 161;
            button_L_Feeder_New.Text = "NEW";
            button_L_Feeder_New.UseVisualStyleBackColor = true;
            button_L_Feeder_New.Click += button_L_Feeder_New_Click;
            // 
            // button_L_Feeder_Load_EC
            // 
            button_L_Feeder_Load_EC.AutoSize = true;
            button_L_Feeder_Load_EC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_L_Feeder_Load_EC.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            button_L_Feeder_Load_EC.Location = new System.Drawing.Point(258, 6);
            button_L_Feeder_Load_EC.Name = "button_L_Feeder_Load_EC";
            button_L_Feeder_Load_EC.Size = new System.Drawing.Size(72, 27);
            button_L_Feeder_Load_EC.TabIndex = 48;
            button_L_Feeder_Load_EC.Text = "EC Laden";
            button_L_Feeder_Load_EC.UseVisualStyleBackColor = true;
            button_L_Feeder_Load_EC.Click += Button1_Click;
            // 
            // button_L_Feeder_Clear
            // 
            button_L_Feeder_Clear.AutoSize = true;
            button_L_Feeder_Clear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_L_Feeder_Clear.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            button_L_Feeder_Clear.Location = new System.Drawing.Point(204, 6);
            button_L_Feeder_Clear.Name = "button_L_Feeder_Clear";
            button_L_Feeder_Clear.Size = new System.Drawing.Size(48, 27);
            button_L_Feeder_Clear.TabIndex = 30;
            button_L_Feeder_Clear.Text = "Clear";
            button_L_Feeder_Clear.UseVisualStyleBackColor = true;
            button_L_Feeder_Clear.Click += new System.EventHandler(button_L_Feeder_Clear_Click);
            // 
            // panel25
            // 
            panel25.BackColor = System.Drawing.SystemColors.Highlight;
            panel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel25.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel25.Location = new System.Drawing.Point(0, 93);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(498, 3);
            panel25.TabIndex = 105;
            // 
            // label_L_Feeder_Assembly
            // 
            label_L_Feeder_Assembly.AutoSize = true;
            label_L_Feeder_Assembly.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Assembly.Location = new System.Drawing.Point(25, 12);
            label_L_Feeder_Assembly.Name = "label_L_Feeder_Assembly";
            label_L_Feeder_Assembly.Size = new System.Drawing.Size(180, 17);
            label_L_Feeder_Assembly.TabIndex = 52;
            label_L_Feeder_Assembly.Text = "Verbinded FeederBestückung";
            // 
            // textBox_CS_L_Feeder_Slot_12
            // 
            textBox_CS_L_Feeder_Slot_12.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_12.Location = new System.Drawing.Point(132, 400);
            textBox_CS_L_Feeder_Slot_12.Name = "textBox_CS_L_Feeder_Slot_12";
            textBox_CS_L_Feeder_Slot_12.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_12.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_12.TabIndex = 185;
            textBox_CS_L_Feeder_Slot_12.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_11
            // 
            textBox_CS_L_Feeder_Slot_11.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_11.Location = new System.Drawing.Point(132, 369);
            textBox_CS_L_Feeder_Slot_11.Name = "textBox_CS_L_Feeder_Slot_11";
            textBox_CS_L_Feeder_Slot_11.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_11.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_11.TabIndex = 184;
            textBox_CS_L_Feeder_Slot_11.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_10
            // 
            textBox_CS_L_Feeder_Slot_10.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_10.Location = new System.Drawing.Point(132, 338);
            textBox_CS_L_Feeder_Slot_10.Name = "textBox_CS_L_Feeder_Slot_10";
            textBox_CS_L_Feeder_Slot_10.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_10.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_10.TabIndex = 183;
            textBox_CS_L_Feeder_Slot_10.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_9
            // 
            textBox_CS_L_Feeder_Slot_9.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_9.Location = new System.Drawing.Point(132, 306);
            textBox_CS_L_Feeder_Slot_9.Name = "textBox_CS_L_Feeder_Slot_9";
            textBox_CS_L_Feeder_Slot_9.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_9.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_9.TabIndex = 182;
            textBox_CS_L_Feeder_Slot_9.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_8
            // 
            textBox_CS_L_Feeder_Slot_8.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_8.Location = new System.Drawing.Point(132, 276);
            textBox_CS_L_Feeder_Slot_8.Name = "textBox_CS_L_Feeder_Slot_8";
            textBox_CS_L_Feeder_Slot_8.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_8.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_8.TabIndex = 181;
            textBox_CS_L_Feeder_Slot_8.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_7
            // 
            textBox_CS_L_Feeder_Slot_7.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_7.Location = new System.Drawing.Point(132, 244);
            textBox_CS_L_Feeder_Slot_7.Name = "textBox_CS_L_Feeder_Slot_7";
            textBox_CS_L_Feeder_Slot_7.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_7.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_7.TabIndex = 180;
            textBox_CS_L_Feeder_Slot_7.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_6
            // 
            textBox_CS_L_Feeder_Slot_6.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_6.Location = new System.Drawing.Point(132, 213);
            textBox_CS_L_Feeder_Slot_6.Name = "textBox_CS_L_Feeder_Slot_6";
            textBox_CS_L_Feeder_Slot_6.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_6.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_6.TabIndex = 179;
            textBox_CS_L_Feeder_Slot_6.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_5
            // 
            textBox_CS_L_Feeder_Slot_5.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_5.Location = new System.Drawing.Point(132, 182);
            textBox_CS_L_Feeder_Slot_5.Name = "textBox_CS_L_Feeder_Slot_5";
            textBox_CS_L_Feeder_Slot_5.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_5.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_5.TabIndex = 178;
            textBox_CS_L_Feeder_Slot_5.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_4
            // 
            textBox_CS_L_Feeder_Slot_4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_4.Location = new System.Drawing.Point(132, 151);
            textBox_CS_L_Feeder_Slot_4.Name = "textBox_CS_L_Feeder_Slot_4";
            textBox_CS_L_Feeder_Slot_4.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_4.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_4.TabIndex = 177;
            textBox_CS_L_Feeder_Slot_4.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_3
            // 
            textBox_CS_L_Feeder_Slot_3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_3.Location = new System.Drawing.Point(132, 120);
            textBox_CS_L_Feeder_Slot_3.Name = "textBox_CS_L_Feeder_Slot_3";
            textBox_CS_L_Feeder_Slot_3.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_3.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_3.TabIndex = 176;
            textBox_CS_L_Feeder_Slot_3.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_2
            // 
            textBox_CS_L_Feeder_Slot_2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_2.Location = new System.Drawing.Point(132, 89);
            textBox_CS_L_Feeder_Slot_2.Name = "textBox_CS_L_Feeder_Slot_2";
            textBox_CS_L_Feeder_Slot_2.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_2.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_2.TabIndex = 175;
            textBox_CS_L_Feeder_Slot_2.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CS_L_Feeder_Slot_1
            // 
            textBox_CS_L_Feeder_Slot_1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CS_L_Feeder_Slot_1.Location = new System.Drawing.Point(132, 57);
            textBox_CS_L_Feeder_Slot_1.Name = "textBox_CS_L_Feeder_Slot_1";
            textBox_CS_L_Feeder_Slot_1.ReadOnly = true;
            textBox_CS_L_Feeder_Slot_1.Size = new System.Drawing.Size(92, 23);
            textBox_CS_L_Feeder_Slot_1.TabIndex = 174;
            textBox_CS_L_Feeder_Slot_1.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox_CO_L_Feeder_Slot_12
            // 
            textBox_CO_L_Feeder_Slot_12.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_12.Location = new System.Drawing.Point(248, 400);
            textBox_CO_L_Feeder_Slot_12.Name = "textBox_CO_L_Feeder_Slot_12";
            textBox_CO_L_Feeder_Slot_12.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_12.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_12.TabIndex = 173;
            textBox_CO_L_Feeder_Slot_12.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_12.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_11
            // 
            textBox_CO_L_Feeder_Slot_11.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_11.Location = new System.Drawing.Point(248, 369);
            textBox_CO_L_Feeder_Slot_11.Name = "textBox_CO_L_Feeder_Slot_11";
            textBox_CO_L_Feeder_Slot_11.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_11.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_11.TabIndex = 172;
            textBox_CO_L_Feeder_Slot_11.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_11.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_10
            // 
            textBox_CO_L_Feeder_Slot_10.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_10.Location = new System.Drawing.Point(248, 338);
            textBox_CO_L_Feeder_Slot_10.Name = "textBox_CO_L_Feeder_Slot_10";
            textBox_CO_L_Feeder_Slot_10.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_10.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_10.TabIndex = 171;
            textBox_CO_L_Feeder_Slot_10.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_10.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_9
            // 
            textBox_CO_L_Feeder_Slot_9.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_9.Location = new System.Drawing.Point(248, 306);
            textBox_CO_L_Feeder_Slot_9.Name = "textBox_CO_L_Feeder_Slot_9";
            textBox_CO_L_Feeder_Slot_9.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_9.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_9.TabIndex = 170;
            textBox_CO_L_Feeder_Slot_9.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_9.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_8
            // 
            textBox_CO_L_Feeder_Slot_8.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_8.Location = new System.Drawing.Point(248, 276);
            textBox_CO_L_Feeder_Slot_8.Name = "textBox_CO_L_Feeder_Slot_8";
            textBox_CO_L_Feeder_Slot_8.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_8.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_8.TabIndex = 169;
            textBox_CO_L_Feeder_Slot_8.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_8.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_7
            // 
            textBox_CO_L_Feeder_Slot_7.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_7.Location = new System.Drawing.Point(248, 244);
            textBox_CO_L_Feeder_Slot_7.Name = "textBox_CO_L_Feeder_Slot_7";
            textBox_CO_L_Feeder_Slot_7.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_7.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_7.TabIndex = 168;
            textBox_CO_L_Feeder_Slot_7.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_7.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_6
            // 
            textBox_CO_L_Feeder_Slot_6.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_6.Location = new System.Drawing.Point(248, 213);
            textBox_CO_L_Feeder_Slot_6.Name = "textBox_CO_L_Feeder_Slot_6";
            textBox_CO_L_Feeder_Slot_6.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_6.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_6.TabIndex = 167;
            textBox_CO_L_Feeder_Slot_6.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_6.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_5
            // 
            textBox_CO_L_Feeder_Slot_5.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_5.Location = new System.Drawing.Point(248, 182);
            textBox_CO_L_Feeder_Slot_5.Name = "textBox_CO_L_Feeder_Slot_5";
            textBox_CO_L_Feeder_Slot_5.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_5.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_5.TabIndex = 166;
            textBox_CO_L_Feeder_Slot_5.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_5.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_4
            // 
            textBox_CO_L_Feeder_Slot_4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_4.Location = new System.Drawing.Point(248, 151);
            textBox_CO_L_Feeder_Slot_4.Name = "textBox_CO_L_Feeder_Slot_4";
            textBox_CO_L_Feeder_Slot_4.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_4.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_4.TabIndex = 165;
            textBox_CO_L_Feeder_Slot_4.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_4.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_3
            // 
            textBox_CO_L_Feeder_Slot_3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_3.Location = new System.Drawing.Point(248, 120);
            textBox_CO_L_Feeder_Slot_3.Name = "textBox_CO_L_Feeder_Slot_3";
            textBox_CO_L_Feeder_Slot_3.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_3.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_3.TabIndex = 164;
            textBox_CO_L_Feeder_Slot_3.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_3.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_2
            // 
            textBox_CO_L_Feeder_Slot_2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_2.Location = new System.Drawing.Point(248, 89);
            textBox_CO_L_Feeder_Slot_2.Name = "textBox_CO_L_Feeder_Slot_2";
            textBox_CO_L_Feeder_Slot_2.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_2.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_2.TabIndex = 163;
            textBox_CO_L_Feeder_Slot_2.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_2.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // textBox_CO_L_Feeder_Slot_1
            // 
            textBox_CO_L_Feeder_Slot_1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_CO_L_Feeder_Slot_1.Location = new System.Drawing.Point(248, 57);
            textBox_CO_L_Feeder_Slot_1.Name = "textBox_CO_L_Feeder_Slot_1";
            textBox_CO_L_Feeder_Slot_1.ReadOnly = true;
            textBox_CO_L_Feeder_Slot_1.Size = new System.Drawing.Size(108, 23);
            textBox_CO_L_Feeder_Slot_1.TabIndex = 162;
            textBox_CO_L_Feeder_Slot_1.TextAlign = HorizontalAlignment.Center;
            textBox_CO_L_Feeder_Slot_1.TextChanged += textBox_CO_L_Feeder_Slot_12_TextChanged;
            // 
            // panel_L_R_Feeder_Slot_12
            // 
            panel_L_R_Feeder_Slot_12.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_12.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_12.Location = new System.Drawing.Point(434, 401);
            panel_L_R_Feeder_Slot_12.Name = "panel_L_R_Feeder_Slot_12";
            panel_L_R_Feeder_Slot_12.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_12.TabIndex = 113;
            // 
            // panel28
            // 
            panel28.BackColor = System.Drawing.SystemColors.Highlight;
            panel28.Dock = System.Windows.Forms.DockStyle.Right;
            panel28.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel28.Location = new System.Drawing.Point(495, 0);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(3, 464);
            panel28.TabIndex = 103;
            // 
            // panel_L_R_Feeder_Slot_11
            // 
            panel_L_R_Feeder_Slot_11.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_11.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_11.Location = new System.Drawing.Point(434, 370);
            panel_L_R_Feeder_Slot_11.Name = "panel_L_R_Feeder_Slot_11";
            panel_L_R_Feeder_Slot_11.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_11.TabIndex = 105;
            // 
            // panel_L_L_Feeder_Slot_12
            // 
            panel_L_L_Feeder_Slot_12.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_12.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_12.Location = new System.Drawing.Point(392, 401);
            panel_L_L_Feeder_Slot_12.Name = "panel_L_L_Feeder_Slot_12";
            panel_L_L_Feeder_Slot_12.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_12.TabIndex = 101;
            // 
            // panel_L_R_Feeder_Slot_10
            // 
            panel_L_R_Feeder_Slot_10.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_10.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_10.Location = new System.Drawing.Point(434, 339);
            panel_L_R_Feeder_Slot_10.Name = "panel_L_R_Feeder_Slot_10";
            panel_L_R_Feeder_Slot_10.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_10.TabIndex = 111;
            // 
            // panel_L_L_Feeder_Slot_11
            // 
            panel_L_L_Feeder_Slot_11.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_11.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_11.Location = new System.Drawing.Point(392, 370);
            panel_L_L_Feeder_Slot_11.Name = "panel_L_L_Feeder_Slot_11";
            panel_L_L_Feeder_Slot_11.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_11.TabIndex = 93;
            // 
            // panel_L_R_Feeder_Slot_9
            // 
            panel_L_R_Feeder_Slot_9.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_9.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_9.Location = new System.Drawing.Point(434, 308);
            panel_L_R_Feeder_Slot_9.Name = "panel_L_R_Feeder_Slot_9";
            panel_L_R_Feeder_Slot_9.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_9.TabIndex = 106;
            // 
            // panel_L_L_Feeder_Slot_10
            // 
            panel_L_L_Feeder_Slot_10.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_10.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_10.Location = new System.Drawing.Point(392, 339);
            panel_L_L_Feeder_Slot_10.Name = "panel_L_L_Feeder_Slot_10";
            panel_L_L_Feeder_Slot_10.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_10.TabIndex = 99;
            // 
            // panel_L_R_Feeder_Slot_8
            // 
            panel_L_R_Feeder_Slot_8.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_8.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_8.Location = new System.Drawing.Point(434, 276);
            panel_L_R_Feeder_Slot_8.Name = "panel_L_R_Feeder_Slot_8";
            panel_L_R_Feeder_Slot_8.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_8.TabIndex = 110;
            // 
            // panel_L_R_Feeder_Slot_7
            // 
            panel_L_R_Feeder_Slot_7.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_7.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_7.Location = new System.Drawing.Point(434, 245);
            panel_L_R_Feeder_Slot_7.Name = "panel_L_R_Feeder_Slot_7";
            panel_L_R_Feeder_Slot_7.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_7.TabIndex = 107;
            // 
            // panel_L_L_Feeder_Slot_9
            // 
            panel_L_L_Feeder_Slot_9.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_9.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_9.Location = new System.Drawing.Point(392, 308);
            panel_L_L_Feeder_Slot_9.Name = "panel_L_L_Feeder_Slot_9";
            panel_L_L_Feeder_Slot_9.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_9.TabIndex = 94;
            // 
            // panel_L_R_Feeder_Slot_6
            // 
            panel_L_R_Feeder_Slot_6.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_6.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_6.Location = new System.Drawing.Point(434, 214);
            panel_L_R_Feeder_Slot_6.Name = "panel_L_R_Feeder_Slot_6";
            panel_L_R_Feeder_Slot_6.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_6.TabIndex = 114;
            // 
            // panel_L_L_Feeder_Slot_8
            // 
            panel_L_L_Feeder_Slot_8.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_8.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_8.Location = new System.Drawing.Point(392, 276);
            panel_L_L_Feeder_Slot_8.Name = "panel_L_L_Feeder_Slot_8";
            panel_L_L_Feeder_Slot_8.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_8.TabIndex = 98;
            // 
            // panel_L_R_Feeder_Slot_5
            // 
            panel_L_R_Feeder_Slot_5.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_5.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_5.Location = new System.Drawing.Point(434, 183);
            panel_L_R_Feeder_Slot_5.Name = "panel_L_R_Feeder_Slot_5";
            panel_L_R_Feeder_Slot_5.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_5.TabIndex = 109;
            // 
            // panel_L_L_Feeder_Slot_7
            // 
            panel_L_L_Feeder_Slot_7.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_7.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_7.Location = new System.Drawing.Point(392, 245);
            panel_L_L_Feeder_Slot_7.Name = "panel_L_L_Feeder_Slot_7";
            panel_L_L_Feeder_Slot_7.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_7.TabIndex = 95;
            // 
            // panel_L_R_Feeder_Slot_4
            // 
            panel_L_R_Feeder_Slot_4.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_4.Location = new System.Drawing.Point(434, 152);
            panel_L_R_Feeder_Slot_4.Name = "panel_L_R_Feeder_Slot_4";
            panel_L_R_Feeder_Slot_4.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_4.TabIndex = 112;
            // 
            // panel_L_L_Feeder_Slot_6
            // 
            panel_L_L_Feeder_Slot_6.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_6.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_6.Location = new System.Drawing.Point(392, 214);
            panel_L_L_Feeder_Slot_6.Name = "panel_L_L_Feeder_Slot_6";
            panel_L_L_Feeder_Slot_6.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_6.TabIndex = 102;
            // 
            // panel_L_R_Feeder_Slot_3
            // 
            panel_L_R_Feeder_Slot_3.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_3.Location = new System.Drawing.Point(434, 120);
            panel_L_R_Feeder_Slot_3.Name = "panel_L_R_Feeder_Slot_3";
            panel_L_R_Feeder_Slot_3.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_3.TabIndex = 108;
            // 
            // panel_L_L_Feeder_Slot_5
            // 
            panel_L_L_Feeder_Slot_5.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_5.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_5.Location = new System.Drawing.Point(392, 183);
            panel_L_L_Feeder_Slot_5.Name = "panel_L_L_Feeder_Slot_5";
            panel_L_L_Feeder_Slot_5.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_5.TabIndex = 97;
            // 
            // panel_L_R_Feeder_Slot_2
            // 
            panel_L_R_Feeder_Slot_2.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_2.Location = new System.Drawing.Point(434, 89);
            panel_L_R_Feeder_Slot_2.Name = "panel_L_R_Feeder_Slot_2";
            panel_L_R_Feeder_Slot_2.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_2.TabIndex = 104;
            // 
            // panel_L_L_Feeder_Slot_4
            // 
            panel_L_L_Feeder_Slot_4.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_4.Location = new System.Drawing.Point(392, 152);
            panel_L_L_Feeder_Slot_4.Name = "panel_L_L_Feeder_Slot_4";
            panel_L_L_Feeder_Slot_4.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_4.TabIndex = 100;
            // 
            // panel_L_R_Feeder_Slot_1
            // 
            panel_L_R_Feeder_Slot_1.BackColor = System.Drawing.Color.White;
            panel_L_R_Feeder_Slot_1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_R_Feeder_Slot_1.Location = new System.Drawing.Point(434, 60);
            panel_L_R_Feeder_Slot_1.Name = "panel_L_R_Feeder_Slot_1";
            panel_L_R_Feeder_Slot_1.Size = new System.Drawing.Size(42, 22);
            panel_L_R_Feeder_Slot_1.TabIndex = 103;
            // 
            // panel_L_L_Feeder_Slot_3
            // 
            panel_L_L_Feeder_Slot_3.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_3.Location = new System.Drawing.Point(392, 120);
            panel_L_L_Feeder_Slot_3.Name = "panel_L_L_Feeder_Slot_3";
            panel_L_L_Feeder_Slot_3.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_3.TabIndex = 96;
            // 
            // panel_L_L_Feeder_Slot_2
            // 
            panel_L_L_Feeder_Slot_2.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_2.Location = new System.Drawing.Point(392, 89);
            panel_L_L_Feeder_Slot_2.Name = "panel_L_L_Feeder_Slot_2";
            panel_L_L_Feeder_Slot_2.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_2.TabIndex = 92;
            // 
            // panel_L_L_Feeder_Slot_1
            // 
            panel_L_L_Feeder_Slot_1.BackColor = System.Drawing.Color.White;
            panel_L_L_Feeder_Slot_1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_L_L_Feeder_Slot_1.Location = new System.Drawing.Point(392, 60);
            panel_L_L_Feeder_Slot_1.Name = "panel_L_L_Feeder_Slot_1";
            panel_L_L_Feeder_Slot_1.Size = new System.Drawing.Size(42, 22);
            panel_L_L_Feeder_Slot_1.TabIndex = 91;
            // 
            // label_L_Feeder_Slot_12
            // 
            label_L_Feeder_Slot_12.AutoSize = true;
            label_L_Feeder_Slot_12.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_12.Location = new System.Drawing.Point(25, 403);
            label_L_Feeder_Slot_12.Name = "label_L_Feeder_Slot_12";
            label_L_Feeder_Slot_12.Size = new System.Drawing.Size(51, 17);
            label_L_Feeder_Slot_12.TabIndex = 66;
            label_L_Feeder_Slot_12.Text = "Slot 12:";
            // 
            // label_L_Feeder_Slot_11
            // 
            label_L_Feeder_Slot_11.AutoSize = true;
            label_L_Feeder_Slot_11.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_11.Location = new System.Drawing.Point(25, 372);
            label_L_Feeder_Slot_11.Name = "label_L_Feeder_Slot_11";
            label_L_Feeder_Slot_11.Size = new System.Drawing.Size(51, 17);
            label_L_Feeder_Slot_11.TabIndex = 65;
            label_L_Feeder_Slot_11.Text = "Slot 11:";
            // 
            // label_L_Feeder_Slot_10
            // 
            label_L_Feeder_Slot_10.AutoSize = true;
            label_L_Feeder_Slot_10.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_10.Location = new System.Drawing.Point(25, 341);
            label_L_Feeder_Slot_10.Name = "label_L_Feeder_Slot_10";
            label_L_Feeder_Slot_10.Size = new System.Drawing.Size(51, 17);
            label_L_Feeder_Slot_10.TabIndex = 64;
            label_L_Feeder_Slot_10.Text = "Slot 10:";
            // 
            // label_L_Feeder_Slot_9
            // 
            label_L_Feeder_Slot_9.AutoSize = true;
            label_L_Feeder_Slot_9.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_9.Location = new System.Drawing.Point(25, 309);
            label_L_Feeder_Slot_9.Name = "label_L_Feeder_Slot_9";
            label_L_Feeder_Slot_9.Size = new System.Drawing.Size(44, 17);
            label_L_Feeder_Slot_9.TabIndex = 63;
            label_L_Feeder_Slot_9.Text = "Slot 9:";
            // 
            // label_L_Feeder_Slot_8
            // 
            label_L_Feeder_Slot_8.AutoSize = true;
            label_L_Feeder_Slot_8.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_8.Location = new System.Drawing.Point(25, 278);
            label_L_Feeder_Slot_8.Name = "label_L_Feeder_Slot_8";
            label_L_Feeder_Slot_8.Size = new System.Drawing.Size(44, 17);
            label_L_Feeder_Slot_8.TabIndex = 62;
            label_L_Feeder_Slot_8.Text = "Slot 8:";
            // 
            // label_L_Feeder_Slot_7
            // 
            label_L_Feeder_Slot_7.AutoSize = true;
            label_L_Feeder_Slot_7.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_7.Location = new System.Drawing.Point(25, 247);
            label_L_Feeder_Slot_7.Name = "label_L_Feeder_Slot_7";
            label_L_Feeder_Slot_7.Size = new System.Drawing.Size(44, 17);
            label_L_Feeder_Slot_7.TabIndex = 61;
            label_L_Feeder_Slot_7.Text = "Slot 7:";
            // 
            // label_L_Feeder_Slot_6
            // 
            label_L_Feeder_Slot_6.AutoSize = true;
            label_L_Feeder_Slot_6.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_6.Location = new System.Drawing.Point(25, 216);
            label_L_Feeder_Slot_6.Name = "label_L_Feeder_Slot_6";
            label_L_Feeder_Slot_6.Size = new System.Drawing.Size(44, 17);
            label_L_Feeder_Slot_6.TabIndex = 60;
            label_L_Feeder_Slot_6.Text = "Slot 6:";
            // 
            // label_L_Feeder_Slot_5
            // 
            label_L_Feeder_Slot_5.AutoSize = true;
            label_L_Feeder_Slot_5.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_5.Location = new System.Drawing.Point(25, 185);
            label_L_Feeder_Slot_5.Name = "label_L_Feeder_Slot_5";
            label_L_Feeder_Slot_5.Size = new System.Drawing.Size(44, 17);
            label_L_Feeder_Slot_5.TabIndex = 59;
            label_L_Feeder_Slot_5.Text = "Slot 5:";
            // 
            // label_L_Feeder_Slot_4
            // 
            label_L_Feeder_Slot_4.AutoSize = true;
            label_L_Feeder_Slot_4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_4.Location = new System.Drawing.Point(25, 153);
            label_L_Feeder_Slot_4.Name = "label_L_Feeder_Slot_4";
            label_L_Feeder_Slot_4.Size = new System.Drawing.Size(44, 17);
            label_L_Feeder_Slot_4.TabIndex = 58;
            label_L_Feeder_Slot_4.Text = "Slot 4:";
            // 
            // label_L_Feeder_Slot_3
            // 
            label_L_Feeder_Slot_3.AutoSize = true;
            label_L_Feeder_Slot_3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_3.Location = new System.Drawing.Point(25, 122);
            label_L_Feeder_Slot_3.Name = "label_L_Feeder_Slot_3";
            label_L_Feeder_Slot_3.Size = new System.Drawing.Size(44, 17);
            label_L_Feeder_Slot_3.TabIndex = 57;
            label_L_Feeder_Slot_3.Text = "Slot 3:";
            // 
            // label_L_Feeder_Slot_2
            // 
            label_L_Feeder_Slot_2.AutoSize = true;
            label_L_Feeder_Slot_2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_2.Location = new System.Drawing.Point(25, 91);
            label_L_Feeder_Slot_2.Name = "label_L_Feeder_Slot_2";
            label_L_Feeder_Slot_2.Size = new System.Drawing.Size(44, 17);
            label_L_Feeder_Slot_2.TabIndex = 56;
            label_L_Feeder_Slot_2.Text = "Slot 2:";
            // 
            // label_L_Feeder_Slot_1
            // 
            label_L_Feeder_Slot_1.AutoSize = true;
            label_L_Feeder_Slot_1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_L_Feeder_Slot_1.Location = new System.Drawing.Point(25, 60);
            label_L_Feeder_Slot_1.Name = "label_L_Feeder_Slot_1";
            label_L_Feeder_Slot_1.Size = new System.Drawing.Size(44, 17);
            label_L_Feeder_Slot_1.TabIndex = 55;
            label_L_Feeder_Slot_1.Text = "Slot 1:";
            // 
            // label_CS_L_Feeder_Color_Name
            // 
            label_CS_L_Feeder_Color_Name.AutoSize = true;
            label_CS_L_Feeder_Color_Name.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_CS_L_Feeder_Color_Name.Location = new System.Drawing.Point(279, 29);
            label_CS_L_Feeder_Color_Name.Name = "label_CS_L_Feeder_Color_Name";
            label_CS_L_Feeder_Color_Name.Size = new System.Drawing.Size(44, 17);
            label_CS_L_Feeder_Color_Name.TabIndex = 54;
            label_CS_L_Feeder_Color_Name.Text = "Farbe:";
            // 
            // label_CS_L_Feeder_Cross_Section
            // 
            label_CS_L_Feeder_Cross_Section.AutoSize = true;
            label_CS_L_Feeder_Cross_Section.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_CS_L_Feeder_Cross_Section.Location = new System.Drawing.Point(140, 29);
            label_CS_L_Feeder_Cross_Section.Name = "label_CS_L_Feeder_Cross_Section";
            label_CS_L_Feeder_Cross_Section.Size = new System.Drawing.Size(77, 17);
            label_CS_L_Feeder_Cross_Section.TabIndex = 53;
            label_CS_L_Feeder_Cross_Section.Text = "Querschnitt:";
            // 
            // label_CS_L_Feeder_Slot_Name
            // 
            label_CS_L_Feeder_Slot_Name.AutoSize = true;
            label_CS_L_Feeder_Slot_Name.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_CS_L_Feeder_Slot_Name.Location = new System.Drawing.Point(25, 29);
            label_CS_L_Feeder_Slot_Name.Name = "label_CS_L_Feeder_Slot_Name";
            label_CS_L_Feeder_Slot_Name.Size = new System.Drawing.Size(33, 17);
            label_CS_L_Feeder_Slot_Name.TabIndex = 51;
            label_CS_L_Feeder_Slot_Name.Text = "Slot:";
            // 
            // splitContainer3
            // 
            splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            splitContainer3.Location = new System.Drawing.Point(0, 0);
            splitContainer3.Name = "splitContainer3";
            splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            splitContainer3.Panel1.Controls.Add(flowLayoutPanel3);
            splitContainer3.Panel1.Controls.Add(panel26);
            splitContainer3.Panel1.Controls.Add(textBox_R_Feeder_Assembly);
            // 
            // splitContainer3.Panel2
            // 
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_12);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_Name);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_11);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Cross_Section);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_12);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Color_Name);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_10);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_1);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_11);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_2);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_9);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_3);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_10);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_4);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_8);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_5);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_7);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_6);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_9);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_7);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_6);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_8);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_8);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_12);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_5);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_9);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_7);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_11);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_4);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_10);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_6);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_10);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_3);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_11);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_5);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_9);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_2);
            splitContainer3.Panel2.Controls.Add(label_R_Feeder_Slot_12);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_4);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_8);
            splitContainer3.Panel2.Controls.Add(panel_R_R_Feeder_Slot_1);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_1);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_3);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_7);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_2);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_2);
            splitContainer3.Panel2.Controls.Add(panel_R_L_Feeder_Slot_1);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_6);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_3);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_5);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_4);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_4);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_5);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_3);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_6);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_2);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_7);
            splitContainer3.Panel2.Controls.Add(comboBox_CO_R_Feeder_Slot_1);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_8);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_12);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_9);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_11);
            splitContainer3.Panel2.Controls.Add(comboBox_CS_R_Feeder_Slot_10);
            splitContainer3.Size = new System.Drawing.Size(500, 564);
            splitContainer3.SplitterDistance = 96;
            splitContainer3.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(button_FB_R_Exit);
            flowLayoutPanel3.Controls.Add(button_Feeder_Save);
            flowLayoutPanel3.Controls.Add(button_FB_R_Edit);
            flowLayoutPanel3.Controls.Add(button_Feeder_Load);
            flowLayoutPanel3.Controls.Add(button_R_Feeder_Clear);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            flowLayoutPanel3.Location = new System.Drawing.Point(0, 50);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(3);
            flowLayoutPanel3.Size = new System.Drawing.Size(500, 43);
            flowLayoutPanel3.TabIndex = 163;
            // 
            // button_FB_R_Exit
            // 
            button_FB_R_Exit.AutoSize = true;
            button_FB_R_Exit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_FB_R_Exit.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            button_FB_R_Exit.Location = new System.Drawing.Point(392, 6);
            button_FB_R_Exit.Name = "button_FB_R_Exit";
            button_FB_R_Exit.Size = new System.Drawing.Size(99, 27);
            button_FB_R_Exit.TabIndex = 161;
            button_FB_R_Exit.Text = "Exit EditMode";
            button_FB_R_Exit.UseVisualStyleBackColor = true;
            button_FB_R_Exit.Click += button_FB_R_Exit_Click;
            // 
            // button_Feeder_Save
            // 
            button_Feeder_Save.AutoSize = true;
            button_Feeder_Save.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_Feeder_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            button_Feeder_Save.Location = new System.Drawing.Point(341, 6);
            button_Feeder_Save.Name = "button_Feeder_Save";
            button_Feeder_Save.Size = new System.Drawing.Size(45, 27);
            button_Feeder_Save.TabIndex = 105;
            button_Feeder_Save.Text = "Save";
            button_Feeder_Save.UseVisualStyleBackColor = true;
            button_Feeder_Save.Click += button_Feeder_Save_Click;
            // 
            // button_FB_R_Edit
            // 
            button_FB_R_Edit.AutoSize = true;
            button_FB_R_Edit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_FB_R_Edit.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            button_FB_R_Edit.Location = new System.Drawing.Point(260, 6);
            button_FB_R_Edit.Name = "button_FB_R_Edit";
            button_FB_R_Edit.Size = new System.Drawing.Size(75, 27);
            button_FB_R_Edit.TabIndex = 162;
            button_FB_R_Edit.Text = "EditMode";
            button_FB_R_Edit.UseVisualStyleBackColor = true;
            button_FB_R_Edit.Click += button_FB_R_Edit_Click;
            // 
            // button_Feeder_Load
            // 
            button_Feeder_Load.AutoSize = true;
            button_Feeder_Load.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_Feeder_Load.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            button_Feeder_Load.Location = new System.Drawing.Point(182, 6);
            button_Feeder_Load.Name = "button_Feeder_Load";
            button_Feeder_Load.Size = new System.Drawing.Size(72, 27);
            button_Feeder_Load.TabIndex = 105;
            button_Feeder_Load.Text = "PC Laden";
            button_Feeder_Load.UseVisualStyleBackColor = true;
            button_Feeder_Load.Click += button_Feeder_Load_Click;
            // 
            // panel26
            // 
            panel26.BackColor = System.Drawing.SystemColors.Highlight;
            panel26.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel26.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel26.Location = new System.Drawing.Point(0, 93);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(500, 3);
            panel26.TabIndex = 160;
            // 
            // textBox_R_Feeder_Assembly
            // 
            textBox_R_Feeder_Assembly.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            textBox_R_Feeder_Assembly.Location = new System.Drawing.Point(29, 12);
            textBox_R_Feeder_Assembly.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            textBox_R_Feeder_Assembly.Name = "textBox_R_Feeder_Assembly";
            textBox_R_Feeder_Assembly.ReadOnly = true;
            textBox_R_Feeder_Assembly.Size = new System.Drawing.Size(216, 23);
            textBox_R_Feeder_Assembly.TabIndex = 105;
            textBox_R_Feeder_Assembly.TextChanged += textBox_R_Feeder_Assembly_TextChanged;
            // 
            // panel_R_R_Feeder_Slot_12
            // 
            panel_R_R_Feeder_Slot_12.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_12.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_12.Location = new System.Drawing.Point(434, 401);
            panel_R_R_Feeder_Slot_12.Name = "panel_R_R_Feeder_Slot_12";
            panel_R_R_Feeder_Slot_12.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_12.TabIndex = 137;
            // 
            // label_R_Feeder_Slot_Name
            // 
            label_R_Feeder_Slot_Name.AutoSize = true;
            label_R_Feeder_Slot_Name.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_Name.Location = new System.Drawing.Point(25, 29);
            label_R_Feeder_Slot_Name.Name = "label_R_Feeder_Slot_Name";
            label_R_Feeder_Slot_Name.Size = new System.Drawing.Size(33, 17);
            label_R_Feeder_Slot_Name.TabIndex = 103;
            label_R_Feeder_Slot_Name.Text = "Slot:";
            // 
            // panel_R_R_Feeder_Slot_11
            // 
            panel_R_R_Feeder_Slot_11.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_11.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_11.Location = new System.Drawing.Point(434, 370);
            panel_R_R_Feeder_Slot_11.Name = "panel_R_R_Feeder_Slot_11";
            panel_R_R_Feeder_Slot_11.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_11.TabIndex = 129;
            // 
            // label_R_Feeder_Cross_Section
            // 
            label_R_Feeder_Cross_Section.AutoSize = true;
            label_R_Feeder_Cross_Section.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Cross_Section.Location = new System.Drawing.Point(129, 29);
            label_R_Feeder_Cross_Section.Name = "label_R_Feeder_Cross_Section";
            label_R_Feeder_Cross_Section.Size = new System.Drawing.Size(77, 17);
            label_R_Feeder_Cross_Section.TabIndex = 104;
            label_R_Feeder_Cross_Section.Text = "Querschnitt:";
            // 
            // panel_R_L_Feeder_Slot_12
            // 
            panel_R_L_Feeder_Slot_12.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_12.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_12.Location = new System.Drawing.Point(392, 401);
            panel_R_L_Feeder_Slot_12.Name = "panel_R_L_Feeder_Slot_12";
            panel_R_L_Feeder_Slot_12.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_12.TabIndex = 125;
            // 
            // label_R_Feeder_Color_Name
            // 
            label_R_Feeder_Color_Name.AutoSize = true;
            label_R_Feeder_Color_Name.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Color_Name.Location = new System.Drawing.Point(265, 29);
            label_R_Feeder_Color_Name.Name = "label_R_Feeder_Color_Name";
            label_R_Feeder_Color_Name.Size = new System.Drawing.Size(44, 17);
            label_R_Feeder_Color_Name.TabIndex = 105;
            label_R_Feeder_Color_Name.Text = "Farbe:";
            // 
            // panel_R_R_Feeder_Slot_10
            // 
            panel_R_R_Feeder_Slot_10.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_10.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_10.Location = new System.Drawing.Point(434, 339);
            panel_R_R_Feeder_Slot_10.Name = "panel_R_R_Feeder_Slot_10";
            panel_R_R_Feeder_Slot_10.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_10.TabIndex = 135;
            // 
            // label_R_Feeder_Slot_1
            // 
            label_R_Feeder_Slot_1.AutoSize = true;
            label_R_Feeder_Slot_1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_1.Location = new System.Drawing.Point(25, 60);
            label_R_Feeder_Slot_1.Name = "label_R_Feeder_Slot_1";
            label_R_Feeder_Slot_1.Size = new System.Drawing.Size(44, 17);
            label_R_Feeder_Slot_1.TabIndex = 106;
            label_R_Feeder_Slot_1.Text = "Slot 1:";
            // 
            // panel_R_L_Feeder_Slot_11
            // 
            panel_R_L_Feeder_Slot_11.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_11.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_11.Location = new System.Drawing.Point(392, 370);
            panel_R_L_Feeder_Slot_11.Name = "panel_R_L_Feeder_Slot_11";
            panel_R_L_Feeder_Slot_11.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_11.TabIndex = 117;
            // 
            // label_R_Feeder_Slot_2
            // 
            label_R_Feeder_Slot_2.AutoSize = true;
            label_R_Feeder_Slot_2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_2.Location = new System.Drawing.Point(25, 91);
            label_R_Feeder_Slot_2.Name = "label_R_Feeder_Slot_2";
            label_R_Feeder_Slot_2.Size = new System.Drawing.Size(44, 17);
            label_R_Feeder_Slot_2.TabIndex = 107;
            label_R_Feeder_Slot_2.Text = "Slot 2:";
            // 
            // panel_R_R_Feeder_Slot_9
            // 
            panel_R_R_Feeder_Slot_9.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_9.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_9.Location = new System.Drawing.Point(434, 308);
            panel_R_R_Feeder_Slot_9.Name = "panel_R_R_Feeder_Slot_9";
            panel_R_R_Feeder_Slot_9.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_9.TabIndex = 130;
            // 
            // label_R_Feeder_Slot_3
            // 
            label_R_Feeder_Slot_3.AutoSize = true;
            label_R_Feeder_Slot_3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_3.Location = new System.Drawing.Point(25, 122);
            label_R_Feeder_Slot_3.Name = "label_R_Feeder_Slot_3";
            label_R_Feeder_Slot_3.Size = new System.Drawing.Size(44, 17);
            label_R_Feeder_Slot_3.TabIndex = 108;
            label_R_Feeder_Slot_3.Text = "Slot 3:";
            // 
            // panel_R_L_Feeder_Slot_10
            // 
            panel_R_L_Feeder_Slot_10.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_10.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_10.Location = new System.Drawing.Point(392, 339);
            panel_R_L_Feeder_Slot_10.Name = "panel_R_L_Feeder_Slot_10";
            panel_R_L_Feeder_Slot_10.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_10.TabIndex = 123;
            // 
            // label_R_Feeder_Slot_4
            // 
            label_R_Feeder_Slot_4.AutoSize = true;
            label_R_Feeder_Slot_4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_4.Location = new System.Drawing.Point(25, 153);
            label_R_Feeder_Slot_4.Name = "label_R_Feeder_Slot_4";
            label_R_Feeder_Slot_4.Size = new System.Drawing.Size(44, 17);
            label_R_Feeder_Slot_4.TabIndex = 109;
            label_R_Feeder_Slot_4.Text = "Slot 4:";
            // 
            // panel_R_R_Feeder_Slot_8
            // 
            panel_R_R_Feeder_Slot_8.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_8.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_8.Location = new System.Drawing.Point(434, 276);
            panel_R_R_Feeder_Slot_8.Name = "panel_R_R_Feeder_Slot_8";
            panel_R_R_Feeder_Slot_8.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_8.TabIndex = 134;
            // 
            // label_R_Feeder_Slot_5
            // 
            label_R_Feeder_Slot_5.AutoSize = true;
            label_R_Feeder_Slot_5.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_5.Location = new System.Drawing.Point(25, 185);
            label_R_Feeder_Slot_5.Name = "label_R_Feeder_Slot_5";
            label_R_Feeder_Slot_5.Size = new System.Drawing.Size(44, 17);
            label_R_Feeder_Slot_5.TabIndex = 110;
            label_R_Feeder_Slot_5.Text = "Slot 5:";
            // 
            // panel_R_R_Feeder_Slot_7
            // 
            panel_R_R_Feeder_Slot_7.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_7.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_7.Location = new System.Drawing.Point(434, 245);
            panel_R_R_Feeder_Slot_7.Name = "panel_R_R_Feeder_Slot_7";
            panel_R_R_Feeder_Slot_7.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_7.TabIndex = 131;
            // 
            // label_R_Feeder_Slot_6
            // 
            label_R_Feeder_Slot_6.AutoSize = true;
            label_R_Feeder_Slot_6.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_6.Location = new System.Drawing.Point(25, 216);
            label_R_Feeder_Slot_6.Name = "label_R_Feeder_Slot_6";
            label_R_Feeder_Slot_6.Size = new System.Drawing.Size(44, 17);
            label_R_Feeder_Slot_6.TabIndex = 111;
            label_R_Feeder_Slot_6.Text = "Slot 6:";
            // 
            // panel_R_L_Feeder_Slot_9
            // 
            panel_R_L_Feeder_Slot_9.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_9.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_9.Location = new System.Drawing.Point(392, 308);
            panel_R_L_Feeder_Slot_9.Name = "panel_R_L_Feeder_Slot_9";
            panel_R_L_Feeder_Slot_9.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_9.TabIndex = 118;
            // 
            // label_R_Feeder_Slot_7
            // 
            label_R_Feeder_Slot_7.AutoSize = true;
            label_R_Feeder_Slot_7.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_7.Location = new System.Drawing.Point(25, 247);
            label_R_Feeder_Slot_7.Name = "label_R_Feeder_Slot_7";
            label_R_Feeder_Slot_7.Size = new System.Drawing.Size(44, 17);
            label_R_Feeder_Slot_7.TabIndex = 112;
            label_R_Feeder_Slot_7.Text = "Slot 7:";
            // 
            // panel_R_R_Feeder_Slot_6
            // 
            panel_R_R_Feeder_Slot_6.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_6.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_6.Location = new System.Drawing.Point(434, 214);
            panel_R_R_Feeder_Slot_6.Name = "panel_R_R_Feeder_Slot_6";
            panel_R_R_Feeder_Slot_6.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_6.TabIndex = 138;
            // 
            // label_R_Feeder_Slot_8
            // 
            label_R_Feeder_Slot_8.AutoSize = true;
            label_R_Feeder_Slot_8.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_8.Location = new System.Drawing.Point(25, 278);
            label_R_Feeder_Slot_8.Name = "label_R_Feeder_Slot_8";
            label_R_Feeder_Slot_8.Size = new System.Drawing.Size(44, 17);
            label_R_Feeder_Slot_8.TabIndex = 113;
            label_R_Feeder_Slot_8.Text = "Slot 8:";
            // 
            // panel_R_L_Feeder_Slot_8
            // 
            panel_R_L_Feeder_Slot_8.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_8.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_8.Location = new System.Drawing.Point(392, 276);
            panel_R_L_Feeder_Slot_8.Name = "panel_R_L_Feeder_Slot_8";
            panel_R_L_Feeder_Slot_8.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_8.TabIndex = 122;
            // 
            // comboBox_CO_R_Feeder_Slot_12
            // 
            comboBox_CO_R_Feeder_Slot_12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_12.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_12.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_12.Location = new System.Drawing.Point(233, 400);
            comboBox_CO_R_Feeder_Slot_12.Name = "comboBox_CO_R_Feeder_Slot_12";
            comboBox_CO_R_Feeder_Slot_12.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_12.TabIndex = 141;
            comboBox_CO_R_Feeder_Slot_12.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // panel_R_R_Feeder_Slot_5
            // 
            panel_R_R_Feeder_Slot_5.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_5.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_5.Location = new System.Drawing.Point(434, 183);
            panel_R_R_Feeder_Slot_5.Name = "panel_R_R_Feeder_Slot_5";
            panel_R_R_Feeder_Slot_5.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_5.TabIndex = 133;
            // 
            // label_R_Feeder_Slot_9
            // 
            label_R_Feeder_Slot_9.AutoSize = true;
            label_R_Feeder_Slot_9.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_9.Location = new System.Drawing.Point(25, 309);
            label_R_Feeder_Slot_9.Name = "label_R_Feeder_Slot_9";
            label_R_Feeder_Slot_9.Size = new System.Drawing.Size(44, 17);
            label_R_Feeder_Slot_9.TabIndex = 114;
            label_R_Feeder_Slot_9.Text = "Slot 9:";
            // 
            // panel_R_L_Feeder_Slot_7
            // 
            panel_R_L_Feeder_Slot_7.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_7.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_7.Location = new System.Drawing.Point(392, 245);
            panel_R_L_Feeder_Slot_7.Name = "panel_R_L_Feeder_Slot_7";
            panel_R_L_Feeder_Slot_7.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_7.TabIndex = 119;
            // 
            // comboBox_CO_R_Feeder_Slot_11
            // 
            comboBox_CO_R_Feeder_Slot_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_11.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_11.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_11.Location = new System.Drawing.Point(233, 369);
            comboBox_CO_R_Feeder_Slot_11.Name = "comboBox_CO_R_Feeder_Slot_11";
            comboBox_CO_R_Feeder_Slot_11.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_11.TabIndex = 140;
            comboBox_CO_R_Feeder_Slot_11.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // panel_R_R_Feeder_Slot_4
            // 
            panel_R_R_Feeder_Slot_4.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_4.Location = new System.Drawing.Point(434, 152);
            panel_R_R_Feeder_Slot_4.Name = "panel_R_R_Feeder_Slot_4";
            panel_R_R_Feeder_Slot_4.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_4.TabIndex = 136;
            // 
            // label_R_Feeder_Slot_10
            // 
            label_R_Feeder_Slot_10.AutoSize = true;
            label_R_Feeder_Slot_10.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_10.Location = new System.Drawing.Point(25, 341);
            label_R_Feeder_Slot_10.Name = "label_R_Feeder_Slot_10";
            label_R_Feeder_Slot_10.Size = new System.Drawing.Size(51, 17);
            label_R_Feeder_Slot_10.TabIndex = 115;
            label_R_Feeder_Slot_10.Text = "Slot 10:";
            // 
            // panel_R_L_Feeder_Slot_6
            // 
            panel_R_L_Feeder_Slot_6.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_6.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_6.Location = new System.Drawing.Point(392, 214);
            panel_R_L_Feeder_Slot_6.Name = "panel_R_L_Feeder_Slot_6";
            panel_R_L_Feeder_Slot_6.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_6.TabIndex = 126;
            // 
            // comboBox_CO_R_Feeder_Slot_10
            // 
            comboBox_CO_R_Feeder_Slot_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_10.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_10.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_10.Location = new System.Drawing.Point(233, 338);
            comboBox_CO_R_Feeder_Slot_10.Name = "comboBox_CO_R_Feeder_Slot_10";
            comboBox_CO_R_Feeder_Slot_10.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_10.TabIndex = 139;
            comboBox_CO_R_Feeder_Slot_10.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // panel_R_R_Feeder_Slot_3
            // 
            panel_R_R_Feeder_Slot_3.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_3.Location = new System.Drawing.Point(434, 120);
            panel_R_R_Feeder_Slot_3.Name = "panel_R_R_Feeder_Slot_3";
            panel_R_R_Feeder_Slot_3.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_3.TabIndex = 132;
            // 
            // label_R_Feeder_Slot_11
            // 
            label_R_Feeder_Slot_11.AutoSize = true;
            label_R_Feeder_Slot_11.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_11.Location = new System.Drawing.Point(25, 372);
            label_R_Feeder_Slot_11.Name = "label_R_Feeder_Slot_11";
            label_R_Feeder_Slot_11.Size = new System.Drawing.Size(51, 17);
            label_R_Feeder_Slot_11.TabIndex = 116;
            label_R_Feeder_Slot_11.Text = "Slot 11:";
            // 
            // panel_R_L_Feeder_Slot_5
            // 
            panel_R_L_Feeder_Slot_5.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_5.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_5.Location = new System.Drawing.Point(392, 183);
            panel_R_L_Feeder_Slot_5.Name = "panel_R_L_Feeder_Slot_5";
            panel_R_L_Feeder_Slot_5.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_5.TabIndex = 121;
            // 
            // comboBox_CO_R_Feeder_Slot_9
            // 
            comboBox_CO_R_Feeder_Slot_9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_9.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_9.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_9.Location = new System.Drawing.Point(233, 307);
            comboBox_CO_R_Feeder_Slot_9.Name = "comboBox_CO_R_Feeder_Slot_9";
            comboBox_CO_R_Feeder_Slot_9.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_9.TabIndex = 138;
            comboBox_CO_R_Feeder_Slot_9.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // panel_R_R_Feeder_Slot_2
            // 
            panel_R_R_Feeder_Slot_2.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_2.Location = new System.Drawing.Point(434, 89);
            panel_R_R_Feeder_Slot_2.Name = "panel_R_R_Feeder_Slot_2";
            panel_R_R_Feeder_Slot_2.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_2.TabIndex = 128;
            // 
            // label_R_Feeder_Slot_12
            // 
            label_R_Feeder_Slot_12.AutoSize = true;
            label_R_Feeder_Slot_12.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            label_R_Feeder_Slot_12.Location = new System.Drawing.Point(25, 403);
            label_R_Feeder_Slot_12.Name = "label_R_Feeder_Slot_12";
            label_R_Feeder_Slot_12.Size = new System.Drawing.Size(51, 17);
            label_R_Feeder_Slot_12.TabIndex = 117;
            label_R_Feeder_Slot_12.Text = "Slot 12:";
            // 
            // panel_R_L_Feeder_Slot_4
            // 
            panel_R_L_Feeder_Slot_4.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_4.Location = new System.Drawing.Point(392, 152);
            panel_R_L_Feeder_Slot_4.Name = "panel_R_L_Feeder_Slot_4";
            panel_R_L_Feeder_Slot_4.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_4.TabIndex = 124;
            // 
            // comboBox_CO_R_Feeder_Slot_8
            // 
            comboBox_CO_R_Feeder_Slot_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_8.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_8.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_8.Location = new System.Drawing.Point(233, 276);
            comboBox_CO_R_Feeder_Slot_8.Name = "comboBox_CO_R_Feeder_Slot_8";
            comboBox_CO_R_Feeder_Slot_8.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_8.TabIndex = 137;
            comboBox_CO_R_Feeder_Slot_8.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // panel_R_R_Feeder_Slot_1
            // 
            panel_R_R_Feeder_Slot_1.BackColor = System.Drawing.Color.White;
            panel_R_R_Feeder_Slot_1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_R_Feeder_Slot_1.Location = new System.Drawing.Point(434, 60);
            panel_R_R_Feeder_Slot_1.Name = "panel_R_R_Feeder_Slot_1";
            panel_R_R_Feeder_Slot_1.Size = new System.Drawing.Size(42, 22);
            panel_R_R_Feeder_Slot_1.TabIndex = 127;
            // 
            // comboBox_CS_R_Feeder_Slot_1
            // 
            comboBox_CS_R_Feeder_Slot_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_1.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_1.Location = new System.Drawing.Point(126, 57);
            comboBox_CS_R_Feeder_Slot_1.Name = "comboBox_CS_R_Feeder_Slot_1";
            comboBox_CS_R_Feeder_Slot_1.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_1.TabIndex = 118;
            comboBox_CS_R_Feeder_Slot_1.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // panel_R_L_Feeder_Slot_3
            // 
            panel_R_L_Feeder_Slot_3.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_3.Location = new System.Drawing.Point(392, 120);
            panel_R_L_Feeder_Slot_3.Name = "panel_R_L_Feeder_Slot_3";
            panel_R_L_Feeder_Slot_3.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_3.TabIndex = 120;
            // 
            // comboBox_CO_R_Feeder_Slot_7
            // 
            comboBox_CO_R_Feeder_Slot_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_7.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_7.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_7.Location = new System.Drawing.Point(233, 244);
            comboBox_CO_R_Feeder_Slot_7.Name = "comboBox_CO_R_Feeder_Slot_7";
            comboBox_CO_R_Feeder_Slot_7.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_7.TabIndex = 136;
            comboBox_CO_R_Feeder_Slot_7.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // panel_R_L_Feeder_Slot_2
            // 
            panel_R_L_Feeder_Slot_2.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_2.Location = new System.Drawing.Point(392, 89);
            panel_R_L_Feeder_Slot_2.Name = "panel_R_L_Feeder_Slot_2";
            panel_R_L_Feeder_Slot_2.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_2.TabIndex = 116;
            // 
            // comboBox_CS_R_Feeder_Slot_2
            // 
            comboBox_CS_R_Feeder_Slot_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_2.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_2.Location = new System.Drawing.Point(126, 88);
            comboBox_CS_R_Feeder_Slot_2.Name = "comboBox_CS_R_Feeder_Slot_2";
            comboBox_CS_R_Feeder_Slot_2.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_2.TabIndex = 119;
            comboBox_CS_R_Feeder_Slot_2.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // panel_R_L_Feeder_Slot_1
            // 
            panel_R_L_Feeder_Slot_1.BackColor = System.Drawing.Color.White;
            panel_R_L_Feeder_Slot_1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            panel_R_L_Feeder_Slot_1.Location = new System.Drawing.Point(392, 60);
            panel_R_L_Feeder_Slot_1.Name = "panel_R_L_Feeder_Slot_1";
            panel_R_L_Feeder_Slot_1.Size = new System.Drawing.Size(42, 22);
            panel_R_L_Feeder_Slot_1.TabIndex = 115;
            // 
            // comboBox_CO_R_Feeder_Slot_6
            // 
            comboBox_CO_R_Feeder_Slot_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_6.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_6.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_6.Location = new System.Drawing.Point(233, 213);
            comboBox_CO_R_Feeder_Slot_6.Name = "comboBox_CO_R_Feeder_Slot_6";
            comboBox_CO_R_Feeder_Slot_6.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_6.TabIndex = 135;
            comboBox_CO_R_Feeder_Slot_6.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CS_R_Feeder_Slot_3
            // 
            comboBox_CS_R_Feeder_Slot_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_3.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_3.Location = new System.Drawing.Point(126, 120);
            comboBox_CS_R_Feeder_Slot_3.Name = "comboBox_CS_R_Feeder_Slot_3";
            comboBox_CS_R_Feeder_Slot_3.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_3.TabIndex = 120;
            comboBox_CS_R_Feeder_Slot_3.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CO_R_Feeder_Slot_5
            // 
            comboBox_CO_R_Feeder_Slot_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_5.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_5.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_5.Location = new System.Drawing.Point(233, 182);
            comboBox_CO_R_Feeder_Slot_5.Name = "comboBox_CO_R_Feeder_Slot_5";
            comboBox_CO_R_Feeder_Slot_5.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_5.TabIndex = 134;
            comboBox_CO_R_Feeder_Slot_5.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CS_R_Feeder_Slot_4
            // 
            comboBox_CS_R_Feeder_Slot_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_4.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_4.Location = new System.Drawing.Point(126, 151);
            comboBox_CS_R_Feeder_Slot_4.Name = "comboBox_CS_R_Feeder_Slot_4";
            comboBox_CS_R_Feeder_Slot_4.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_4.TabIndex = 121;
            comboBox_CS_R_Feeder_Slot_4.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CO_R_Feeder_Slot_4
            // 
            comboBox_CO_R_Feeder_Slot_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_4.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_4.Location = new System.Drawing.Point(233, 151);
            comboBox_CO_R_Feeder_Slot_4.Name = "comboBox_CO_R_Feeder_Slot_4";
            comboBox_CO_R_Feeder_Slot_4.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_4.TabIndex = 133;
            comboBox_CO_R_Feeder_Slot_4.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CS_R_Feeder_Slot_5
            // 
            comboBox_CS_R_Feeder_Slot_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_5.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_5.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_5.Location = new System.Drawing.Point(126, 182);
            comboBox_CS_R_Feeder_Slot_5.Name = "comboBox_CS_R_Feeder_Slot_5";
            comboBox_CS_R_Feeder_Slot_5.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_5.TabIndex = 122;
            comboBox_CS_R_Feeder_Slot_5.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CO_R_Feeder_Slot_3
            // 
            comboBox_CO_R_Feeder_Slot_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_3.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_3.Location = new System.Drawing.Point(233, 120);
            comboBox_CO_R_Feeder_Slot_3.Name = "comboBox_CO_R_Feeder_Slot_3";
            comboBox_CO_R_Feeder_Slot_3.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_3.TabIndex = 132;
            comboBox_CO_R_Feeder_Slot_3.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CS_R_Feeder_Slot_6
            // 
            comboBox_CS_R_Feeder_Slot_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_6.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_6.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_6.Location = new System.Drawing.Point(126, 213);
            comboBox_CS_R_Feeder_Slot_6.Name = "comboBox_CS_R_Feeder_Slot_6";
            comboBox_CS_R_Feeder_Slot_6.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_6.TabIndex = 123;
            comboBox_CS_R_Feeder_Slot_6.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CO_R_Feeder_Slot_2
            // 
            comboBox_CO_R_Feeder_Slot_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_2.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_2.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_2.Location = new System.Drawing.Point(233, 88);
            comboBox_CO_R_Feeder_Slot_2.Name = "comboBox_CO_R_Feeder_Slot_2";
            comboBox_CO_R_Feeder_Slot_2.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_2.TabIndex = 131;
            comboBox_CO_R_Feeder_Slot_2.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CS_R_Feeder_Slot_7
            // 
            comboBox_CS_R_Feeder_Slot_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_7.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_7.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_7.Location = new System.Drawing.Point(126, 244);
            comboBox_CS_R_Feeder_Slot_7.Name = "comboBox_CS_R_Feeder_Slot_7";
            comboBox_CS_R_Feeder_Slot_7.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_7.TabIndex = 124;
            comboBox_CS_R_Feeder_Slot_7.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CO_R_Feeder_Slot_1
            // 
            comboBox_CO_R_Feeder_Slot_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CO_R_Feeder_Slot_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CO_R_Feeder_Slot_1.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CO_R_Feeder_Slot_1.FormattingEnabled = true;
            comboBox_CO_R_Feeder_Slot_1.Location = new System.Drawing.Point(233, 57);
            comboBox_CO_R_Feeder_Slot_1.Name = "comboBox_CO_R_Feeder_Slot_1";
            comboBox_CO_R_Feeder_Slot_1.Size = new System.Drawing.Size(121, 25);
            comboBox_CO_R_Feeder_Slot_1.TabIndex = 130;
            comboBox_CO_R_Feeder_Slot_1.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CS_R_Feeder_Slot_8
            // 
            comboBox_CS_R_Feeder_Slot_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_8.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_8.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_8.Location = new System.Drawing.Point(126, 276);
            comboBox_CS_R_Feeder_Slot_8.Name = "comboBox_CS_R_Feeder_Slot_8";
            comboBox_CS_R_Feeder_Slot_8.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_8.TabIndex = 125;
            comboBox_CS_R_Feeder_Slot_8.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CS_R_Feeder_Slot_12
            // 
            comboBox_CS_R_Feeder_Slot_12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_12.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_12.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_12.Location = new System.Drawing.Point(126, 400);
            comboBox_CS_R_Feeder_Slot_12.Name = "comboBox_CS_R_Feeder_Slot_12";
            comboBox_CS_R_Feeder_Slot_12.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_12.TabIndex = 129;
            comboBox_CS_R_Feeder_Slot_12.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CS_R_Feeder_Slot_9
            // 
            comboBox_CS_R_Feeder_Slot_9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_9.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_9.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_9.Location = new System.Drawing.Point(126, 307);
            comboBox_CS_R_Feeder_Slot_9.Name = "comboBox_CS_R_Feeder_Slot_9";
            comboBox_CS_R_Feeder_Slot_9.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_9.TabIndex = 126;
            comboBox_CS_R_Feeder_Slot_9.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CS_R_Feeder_Slot_11
            // 
            comboBox_CS_R_Feeder_Slot_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_11.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_11.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_11.Location = new System.Drawing.Point(126, 369);
            comboBox_CS_R_Feeder_Slot_11.Name = "comboBox_CS_R_Feeder_Slot_11";
            comboBox_CS_R_Feeder_Slot_11.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_11.TabIndex = 128;
            comboBox_CS_R_Feeder_Slot_11.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // comboBox_CS_R_Feeder_Slot_10
            // 
            comboBox_CS_R_Feeder_Slot_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CS_R_Feeder_Slot_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            comboBox_CS_R_Feeder_Slot_10.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            comboBox_CS_R_Feeder_Slot_10.FormattingEnabled = true;
            comboBox_CS_R_Feeder_Slot_10.Location = new System.Drawing.Point(126, 338);
            comboBox_CS_R_Feeder_Slot_10.Name = "comboBox_CS_R_Feeder_Slot_10";
            comboBox_CS_R_Feeder_Slot_10.Size = new System.Drawing.Size(87, 25);
            comboBox_CS_R_Feeder_Slot_10.TabIndex = 127;
            comboBox_CS_R_Feeder_Slot_10.TextChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Tick += timer1_Tick;
            // 
            // button_R_Feeder_Clear
            // 
            button_R_Feeder_Clear.AutoSize = true;
            button_R_Feeder_Clear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_R_Feeder_Clear.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            button_R_Feeder_Clear.Location = new System.Drawing.Point(130, 6);
            button_R_Feeder_Clear.Name = "button_R_Feeder_Clear";
            button_R_Feeder_Clear.Size = new System.Drawing.Size(46, 27);
            button_R_Feeder_Clear.TabIndex = 163;
            button_R_Feeder_Clear.Text = "clear";
            button_R_Feeder_Clear.UseVisualStyleBackColor = true;
            button_R_Feeder_Clear.Click += button_R_Feeder_Clear_Click;
            // 
            // FeederAssembly
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1006, 566);
            Controls.Add(splitContainer1);
            Name = "FeederAssembly";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "FeederBestuecktung";
            FormClosing += FeederAssembly_FormClosing;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel1.PerformLayout();
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            splitContainer3.Panel1.ResumeLayout(false);
            splitContainer3.Panel1.PerformLayout();
            splitContainer3.Panel2.ResumeLayout(false);
            splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer3).EndInit();
            splitContainer3.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
