namespace EVOCUTManager
{
    partial class MaschinenParameter
    {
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

        /// <summary>
        /// Builds the form: splitContainer1.Panel1 holds the machine's values (read-only), Panel2
        /// the chosen setup. Each row is a label, then a text box and/or a check-box pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label_L_Current_Setting = new System.Windows.Forms.Label();
            this.label_L_Serial_Number = new System.Windows.Forms.Label();
            this.textBox_L_Serial_Number = new System.Windows.Forms.TextBox();
            this.button_L_Load_EC = new System.Windows.Forms.Button();
            this.button_L_New = new System.Windows.Forms.Button();
            this.button_L_Clear = new System.Windows.Forms.Button();
            this.button_L_Extra_EditView = new System.Windows.Forms.Button();
            this.label_L_General_Settings = new System.Windows.Forms.Label();
            this.label_L_Language = new System.Windows.Forms.Label();
            this.checkBox1_L_Language = new System.Windows.Forms.CheckBox();
            this.checkBox2_L_Language = new System.Windows.Forms.CheckBox();
            this.label_L_Quickstart = new System.Windows.Forms.Label();
            this.checkBox1_L_Quickstart = new System.Windows.Forms.CheckBox();
            this.checkBox2_L_Quickstart = new System.Windows.Forms.CheckBox();
            this.label_L_External_Communication = new System.Windows.Forms.Label();
            this.textBox_L_External_Communication = new System.Windows.Forms.TextBox();
            this.label_L_Option = new System.Windows.Forms.Label();
            this.textBox_L_Option = new System.Windows.Forms.TextBox();
            this.label_L_Screensaver = new System.Windows.Forms.Label();
            this.textBox_L_Screensaver = new System.Windows.Forms.TextBox();
            this.label_L_Volume = new System.Windows.Forms.Label();
            this.textBox_L_Volume = new System.Windows.Forms.TextBox();
            this.label_L_Baudrate = new System.Windows.Forms.Label();
            this.textBox_L_Baudrate = new System.Windows.Forms.TextBox();
            this.label_L_Job_List = new System.Windows.Forms.Label();
            this.label_L_Delete_after_Process = new System.Windows.Forms.Label();
            this.checkBox1_L_Delete_after_Process = new System.Windows.Forms.CheckBox();
            this.checkBox2_L_Delete_after_Process = new System.Windows.Forms.CheckBox();
            this.label_L_Automatic_Processing = new System.Windows.Forms.Label();
            this.checkBox1_L_Automatic_Processing = new System.Windows.Forms.CheckBox();
            this.checkBox2_L_Automatic_Processing = new System.Windows.Forms.CheckBox();
            this.label_L_Additional_Information = new System.Windows.Forms.Label();
            this.checkBox1_L_Additional_Information = new System.Windows.Forms.CheckBox();
            this.checkBox2_L_Additional_Information = new System.Windows.Forms.CheckBox();
            this.label_L_System = new System.Windows.Forms.Label();
            this.label_L_Max_Temperature = new System.Windows.Forms.Label();
            this.textBox_L_Max_Temperature = new System.Windows.Forms.TextBox();
            this.label_L_Length_Correction = new System.Windows.Forms.Label();
            this.textBox_L_Length_Correction = new System.Windows.Forms.TextBox();
            this.checkBox_L_Length_Correction_mm = new System.Windows.Forms.CheckBox();
            this.checkBox_L_Length_Correction_pct = new System.Windows.Forms.CheckBox();
            this.label_L_0_Cut = new System.Windows.Forms.Label();
            this.checkBox1_L_0_Cut = new System.Windows.Forms.CheckBox();
            this.checkBox2_L_0_Cut = new System.Windows.Forms.CheckBox();
            this.label_L_Unit_Length = new System.Windows.Forms.Label();
            this.checkBox_L_Unit_Length_m = new System.Windows.Forms.CheckBox();
            this.checkBox_L_Unit_Length_inch = new System.Windows.Forms.CheckBox();
            this.label_L_Unit_Cross_Section = new System.Windows.Forms.Label();
            this.checkBox_L_Unit_Cross_Section_mm = new System.Windows.Forms.CheckBox();
            this.checkBox_L_Unit_Cross_Section_awg = new System.Windows.Forms.CheckBox();
            this.label_L_Start_after_Feeder_Change = new System.Windows.Forms.Label();
            this.checkBox1_L_Start_after_Feeder_Change = new System.Windows.Forms.CheckBox();
            this.checkBox2_L_Start_after_Feeder_Change = new System.Windows.Forms.CheckBox();
            this.label_L_Times = new System.Windows.Forms.Label();
            this.label_L_Subset_Waiting_Time = new System.Windows.Forms.Label();
            this.textBox_L_Subset_Waiting_Time = new System.Windows.Forms.TextBox();
            this.label_L_Bunch_Waiting_Time = new System.Windows.Forms.Label();
            this.textBox_L_Bunch_Waiting_Time = new System.Windows.Forms.TextBox();
            this.label_L_Timeout_Position = new System.Windows.Forms.Label();
            this.textBox_L_Timeout_Position = new System.Windows.Forms.TextBox();
            this.label_L_Time_after_Cutting = new System.Windows.Forms.Label();
            this.textBox_L_Time_after_Cutting = new System.Windows.Forms.TextBox();
            this.label_L_Time_after_Feeding = new System.Windows.Forms.Label();
            this.textBox_L_Time_after_Feeding = new System.Windows.Forms.TextBox();
            this.label_L_Time_after_Change = new System.Windows.Forms.Label();
            this.textBox_L_Time_after_Change = new System.Windows.Forms.TextBox();
            this.label_L_Motor_Settings = new System.Windows.Forms.Label();
            this.label_L_Ramp = new System.Windows.Forms.Label();
            this.textBox_L_Ramp = new System.Windows.Forms.TextBox();
            this.label_L_Motor_Increments = new System.Windows.Forms.Label();
            this.textBox_L_Motor_Increments = new System.Windows.Forms.TextBox();
            this.label_L_Way_Rotation = new System.Windows.Forms.Label();
            this.textBox_L_Way_Rotation = new System.Windows.Forms.TextBox();
            this.label_L_max_Current_Feed = new System.Windows.Forms.Label();
            this.textBox_L_max_Current_Feed = new System.Windows.Forms.TextBox();
            this.label_L_max_Current_Cutting = new System.Windows.Forms.Label();
            this.textBox_L_max_Current_Cutting = new System.Windows.Forms.TextBox();
            this.label_L_Max_Speed = new System.Windows.Forms.Label();
            this.textBox_L_Max_Speed = new System.Windows.Forms.TextBox();
            this.label_L_Min_Speed = new System.Windows.Forms.Label();
            this.textBox_L_Min_Speed = new System.Windows.Forms.TextBox();
            this.label_L_Speed_Open = new System.Windows.Forms.Label();
            this.textBox_L_Speed_Open = new System.Windows.Forms.TextBox();
            this.label_L_Control_Speed = new System.Windows.Forms.Label();
            this.textBox_L_Control_Speed = new System.Windows.Forms.TextBox();
            this.label_L_Accuracy = new System.Windows.Forms.Label();
            this.textBox_L_Accuracy = new System.Windows.Forms.TextBox();
            this.label_L_Load_Forwards = new System.Windows.Forms.Label();
            this.textBox_L_Load_Forwards = new System.Windows.Forms.TextBox();
            this.label_L_Feeder_Settings = new System.Windows.Forms.Label();
            this.label_L_Feeder_On = new System.Windows.Forms.Label();
            this.checkBox1_L_Feeder_On = new System.Windows.Forms.CheckBox();
            this.checkBox2_L_Feeder_On = new System.Windows.Forms.CheckBox();
            this.label_L_Feeder_Serial_Number = new System.Windows.Forms.Label();
            this.textBox_L_Feeder_Serial_Number = new System.Windows.Forms.TextBox();
            this.label_L_Reference_Point = new System.Windows.Forms.Label();
            this.textBox_L_Reference_Point = new System.Windows.Forms.TextBox();
            this.label_L_Feeder_Speed = new System.Windows.Forms.Label();
            this.textBox_L_Feeder_Speed = new System.Windows.Forms.TextBox();
            this.label_L_Feeder_Control_Speed = new System.Windows.Forms.Label();
            this.textBox_L_Feeder_Control_Speed = new System.Windows.Forms.TextBox();
            this.label_L_Feeder_Way_Rotation = new System.Windows.Forms.Label();
            this.textBox_L_Feeder_Way_Rotation = new System.Windows.Forms.TextBox();
            this.label_L_Feeder_Increments = new System.Windows.Forms.Label();
            this.textBox_L_Feeder_Increments = new System.Windows.Forms.TextBox();
            this.label_L_Slot_1_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_1_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_2_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_2_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_3_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_3_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_4_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_4_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_5_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_5_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_6_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_6_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_7_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_7_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_8_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_8_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_9_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_9_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_10_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_10_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_11_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_11_Position = new System.Windows.Forms.TextBox();
            this.label_L_Slot_12_Position = new System.Windows.Forms.Label();
            this.textBox_L_Slot_12_Position = new System.Windows.Forms.TextBox();
            this.label_L_Load_Backwards = new System.Windows.Forms.Label();
            this.textBox_L_Load_Backwards = new System.Windows.Forms.TextBox();
            this.label_L_Close_Brake = new System.Windows.Forms.Label();
            this.textBox_L_Close_Brake = new System.Windows.Forms.TextBox();
            this.label_L_Reference_Cycles = new System.Windows.Forms.Label();
            this.textBox_L_Reference_Cycles = new System.Windows.Forms.TextBox();
            this.label_R_Setting = new System.Windows.Forms.Label();
            this.button_R_Load = new System.Windows.Forms.Button();
            this.button_R_EditMode = new System.Windows.Forms.Button();
            this.button_R_Flash_EC = new System.Windows.Forms.Button();
            this.button_R_Default = new System.Windows.Forms.Button();
            this.button_R_Save = new System.Windows.Forms.Button();
            this.button_R_Exit = new System.Windows.Forms.Button();
            this.label_R_General_Settings = new System.Windows.Forms.Label();
            this.label_R_Language = new System.Windows.Forms.Label();
            this.checkBox1_R_Language = new System.Windows.Forms.CheckBox();
            this.checkBox2_R_Language = new System.Windows.Forms.CheckBox();
            this.label_R_Quickstart = new System.Windows.Forms.Label();
            this.checkBox1_R_Quickstart = new System.Windows.Forms.CheckBox();
            this.checkBox2_R_Quickstart = new System.Windows.Forms.CheckBox();
            this.label_R_External_Communication = new System.Windows.Forms.Label();
            this.textBox_R_External_Communication = new System.Windows.Forms.TextBox();
            this.label_R_Option = new System.Windows.Forms.Label();
            this.textBox_R_Option = new System.Windows.Forms.TextBox();
            this.label_R_Screensaver = new System.Windows.Forms.Label();
            this.textBox_R_Screensaver = new System.Windows.Forms.TextBox();
            this.label_R_Volume = new System.Windows.Forms.Label();
            this.textBox_R_Volume = new System.Windows.Forms.TextBox();
            this.label_R_Baudrate = new System.Windows.Forms.Label();
            this.textBox_R_Baudrate = new System.Windows.Forms.TextBox();
            this.label_R_Job_List = new System.Windows.Forms.Label();
            this.label_R_Delete_after_Process = new System.Windows.Forms.Label();
            this.checkBox1_R_Delete_after_Process = new System.Windows.Forms.CheckBox();
            this.checkBox2_R_Delete_after_Process = new System.Windows.Forms.CheckBox();
            this.label_R_Automatic_Processing = new System.Windows.Forms.Label();
            this.checkBox1_R_Automatic_Processing = new System.Windows.Forms.CheckBox();
            this.checkBox2_R_Automatic_Processing = new System.Windows.Forms.CheckBox();
            this.label_R_Additional_Information = new System.Windows.Forms.Label();
            this.checkBox1_R_Additional_Information = new System.Windows.Forms.CheckBox();
            this.checkBox2_R_Additional_Information = new System.Windows.Forms.CheckBox();
            this.label_R_System = new System.Windows.Forms.Label();
            this.label_R_Max_Temperature = new System.Windows.Forms.Label();
            this.textBox_R_Max_Temperature = new System.Windows.Forms.TextBox();
            this.label_R_Length_Correction = new System.Windows.Forms.Label();
            this.textBox_R_Length_Correction = new System.Windows.Forms.TextBox();
            this.checkBox_R_Length_Correction_mm = new System.Windows.Forms.CheckBox();
            this.checkBox_R_Length_Correction_pct = new System.Windows.Forms.CheckBox();
            this.label_R_0_Cut = new System.Windows.Forms.Label();
            this.checkBox1_R_0_Cut = new System.Windows.Forms.CheckBox();
            this.checkBox2_R_0_Cut = new System.Windows.Forms.CheckBox();
            this.label_R_Unit_Length = new System.Windows.Forms.Label();
            this.checkBox_R_Unit_Length_m = new System.Windows.Forms.CheckBox();
            this.checkBox_R_Unit_Length_inch = new System.Windows.Forms.CheckBox();
            this.label_R_Unit_Cross_Section = new System.Windows.Forms.Label();
            this.checkBox_R_Unit_Cross_Section_mm = new System.Windows.Forms.CheckBox();
            this.checkBox_R_Unit_Cross_Section_awg = new System.Windows.Forms.CheckBox();
            this.label_R_Start_after_Feeder_Change = new System.Windows.Forms.Label();
            this.checkBox1_R_Start_after_Feeder_Change = new System.Windows.Forms.CheckBox();
            this.checkBox2_R_Start_after_Feeder_Change = new System.Windows.Forms.CheckBox();
            this.label_R_Times = new System.Windows.Forms.Label();
            this.label_R_Subset_Waiting_Time = new System.Windows.Forms.Label();
            this.textBox_R_Subset_Waiting_Time = new System.Windows.Forms.TextBox();
            this.label_R_Bunch_Waiting_Time = new System.Windows.Forms.Label();
            this.textBox_R_Bunch_Waiting_Time = new System.Windows.Forms.TextBox();
            this.label_R_Timeout_Position = new System.Windows.Forms.Label();
            this.textBox_R_Timeout_Position = new System.Windows.Forms.TextBox();
            this.label_R_Time_after_Cutting = new System.Windows.Forms.Label();
            this.textBox_R_Time_after_Cutting = new System.Windows.Forms.TextBox();
            this.label_R_Time_after_Feeding = new System.Windows.Forms.Label();
            this.textBox_R_Time_after_Feeding = new System.Windows.Forms.TextBox();
            this.label_R_Time_after_Change = new System.Windows.Forms.Label();
            this.textBox_R_Time_after_Change = new System.Windows.Forms.TextBox();
            this.label_R_Motor_Settings = new System.Windows.Forms.Label();
            this.label_R_Ramp = new System.Windows.Forms.Label();
            this.textBox_R_Ramp = new System.Windows.Forms.TextBox();
            this.label_R_Motor_Increments = new System.Windows.Forms.Label();
            this.textBox_R_Motor_Increments = new System.Windows.Forms.TextBox();
            this.label_R_Way_Rotation = new System.Windows.Forms.Label();
            this.textBox_R_Way_Rotation = new System.Windows.Forms.TextBox();
            this.label_R_max_Current_Feed = new System.Windows.Forms.Label();
            this.textBox_R_max_Current_Feed = new System.Windows.Forms.TextBox();
            this.label_R_max_Current_Cutting = new System.Windows.Forms.Label();
            this.textBox_R_max_Current_Cutting = new System.Windows.Forms.TextBox();
            this.label_R_Max_Speed = new System.Windows.Forms.Label();
            this.textBox_R_Max_Speed = new System.Windows.Forms.TextBox();
            this.label_R_Min_Speed = new System.Windows.Forms.Label();
            this.textBox_R_Min_Speed = new System.Windows.Forms.TextBox();
            this.label_R_Speed_Open = new System.Windows.Forms.Label();
            this.textBox_R_Speed_Open = new System.Windows.Forms.TextBox();
            this.label_R_Control_Speed = new System.Windows.Forms.Label();
            this.textBox_R_Control_Speed = new System.Windows.Forms.TextBox();
            this.label_R_Accuracy = new System.Windows.Forms.Label();
            this.textBox_R_Accuracy = new System.Windows.Forms.TextBox();
            this.label_R_Load_Forwards = new System.Windows.Forms.Label();
            this.textBox_R_Load_Forwards = new System.Windows.Forms.TextBox();
            this.label_R_Feeder_Settings = new System.Windows.Forms.Label();
            this.label_R_Feeder_On = new System.Windows.Forms.Label();
            this.checkBox1_R_Feeder_On = new System.Windows.Forms.CheckBox();
            this.checkBox2_R_Feeder_On = new System.Windows.Forms.CheckBox();
            this.label_R_Feeder_Serial_Number = new System.Windows.Forms.Label();
            this.textBox_R_Feeder_Serial_Number = new System.Windows.Forms.TextBox();
            this.label_R_Reference_Point = new System.Windows.Forms.Label();
            this.textBox_R_Reference_Point = new System.Windows.Forms.TextBox();
            this.label_R_Feeder_Speed = new System.Windows.Forms.Label();
            this.textBox_R_Feeder_Speed = new System.Windows.Forms.TextBox();
            this.label_R_Feeder_Control_Speed = new System.Windows.Forms.Label();
            this.textBox_R_Feeder_Control_Speed = new System.Windows.Forms.TextBox();
            this.label_R_Feeder_Way_Rotation = new System.Windows.Forms.Label();
            this.textBox_R_Feeder_Way_Rotation = new System.Windows.Forms.TextBox();
            this.label_R_Feeder_Increments = new System.Windows.Forms.Label();
            this.textBox_R_Feeder_Increments = new System.Windows.Forms.TextBox();
            this.label_R_Slot_1_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_1_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_2_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_2_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_3_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_3_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_4_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_4_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_5_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_5_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_6_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_6_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_7_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_7_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_8_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_8_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_9_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_9_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_10_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_10_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_11_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_11_Position = new System.Windows.Forms.TextBox();
            this.label_R_Slot_12_Position = new System.Windows.Forms.Label();
            this.textBox_R_Slot_12_Position = new System.Windows.Forms.TextBox();
            this.label_R_Load_Backwards = new System.Windows.Forms.Label();
            this.textBox_R_Load_Backwards = new System.Windows.Forms.TextBox();
            this.label_R_Close_Brake = new System.Windows.Forms.Label();
            this.textBox_R_Close_Brake = new System.Windows.Forms.TextBox();
            this.label_R_Reference_Cycles = new System.Windows.Forms.Label();
            this.textBox_R_Reference_Cycles = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(1784, 880);
            this.splitContainer1.SplitterDistance = 884;
            this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label_L_Current_Setting, this.label_L_Serial_Number, this.textBox_L_Serial_Number,
                this.button_L_Load_EC, this.button_L_New, this.button_L_Clear,
                this.button_L_Extra_EditView, this.label_L_General_Settings, this.label_L_Language,
                this.checkBox1_L_Language, this.checkBox2_L_Language, this.label_L_Quickstart,
                this.checkBox1_L_Quickstart, this.checkBox2_L_Quickstart, this.label_L_External_Communication,
                this.textBox_L_External_Communication, this.label_L_Option, this.textBox_L_Option,
                this.label_L_Screensaver, this.textBox_L_Screensaver, this.label_L_Volume,
                this.textBox_L_Volume, this.label_L_Baudrate, this.textBox_L_Baudrate,
                this.label_L_Job_List, this.label_L_Delete_after_Process, this.checkBox1_L_Delete_after_Process,
                this.checkBox2_L_Delete_after_Process, this.label_L_Automatic_Processing, this.checkBox1_L_Automatic_Processing,
                this.checkBox2_L_Automatic_Processing, this.label_L_Additional_Information, this.checkBox1_L_Additional_Information,
                this.checkBox2_L_Additional_Information, this.label_L_System, this.label_L_Max_Temperature,
                this.textBox_L_Max_Temperature, this.label_L_Length_Correction, this.textBox_L_Length_Correction,
                this.checkBox_L_Length_Correction_mm, this.checkBox_L_Length_Correction_pct, this.label_L_0_Cut,
                this.checkBox1_L_0_Cut, this.checkBox2_L_0_Cut, this.label_L_Unit_Length,
                this.checkBox_L_Unit_Length_m, this.checkBox_L_Unit_Length_inch, this.label_L_Unit_Cross_Section,
                this.checkBox_L_Unit_Cross_Section_mm, this.checkBox_L_Unit_Cross_Section_awg, this.label_L_Start_after_Feeder_Change,
                this.checkBox1_L_Start_after_Feeder_Change, this.checkBox2_L_Start_after_Feeder_Change, this.label_L_Times,
                this.label_L_Subset_Waiting_Time, this.textBox_L_Subset_Waiting_Time, this.label_L_Bunch_Waiting_Time,
                this.textBox_L_Bunch_Waiting_Time, this.label_L_Timeout_Position, this.textBox_L_Timeout_Position,
                this.label_L_Time_after_Cutting, this.textBox_L_Time_after_Cutting, this.label_L_Time_after_Feeding,
                this.textBox_L_Time_after_Feeding, this.label_L_Time_after_Change, this.textBox_L_Time_after_Change,
                this.label_L_Motor_Settings, this.label_L_Ramp, this.textBox_L_Ramp,
                this.label_L_Motor_Increments, this.textBox_L_Motor_Increments, this.label_L_Way_Rotation,
                this.textBox_L_Way_Rotation, this.label_L_max_Current_Feed, this.textBox_L_max_Current_Feed,
                this.label_L_max_Current_Cutting, this.textBox_L_max_Current_Cutting, this.label_L_Max_Speed,
                this.textBox_L_Max_Speed, this.label_L_Min_Speed, this.textBox_L_Min_Speed,
                this.label_L_Speed_Open, this.textBox_L_Speed_Open, this.label_L_Control_Speed,
                this.textBox_L_Control_Speed, this.label_L_Accuracy, this.textBox_L_Accuracy,
                this.label_L_Load_Forwards, this.textBox_L_Load_Forwards, this.label_L_Feeder_Settings,
                this.label_L_Feeder_On, this.checkBox1_L_Feeder_On, this.checkBox2_L_Feeder_On,
                this.label_L_Feeder_Serial_Number, this.textBox_L_Feeder_Serial_Number, this.label_L_Reference_Point,
                this.textBox_L_Reference_Point, this.label_L_Feeder_Speed, this.textBox_L_Feeder_Speed,
                this.label_L_Feeder_Control_Speed, this.textBox_L_Feeder_Control_Speed, this.label_L_Feeder_Way_Rotation,
                this.textBox_L_Feeder_Way_Rotation, this.label_L_Feeder_Increments, this.textBox_L_Feeder_Increments,
                this.label_L_Slot_1_Position, this.textBox_L_Slot_1_Position, this.label_L_Slot_2_Position,
                this.textBox_L_Slot_2_Position, this.label_L_Slot_3_Position, this.textBox_L_Slot_3_Position,
                this.label_L_Slot_4_Position, this.textBox_L_Slot_4_Position, this.label_L_Slot_5_Position,
                this.textBox_L_Slot_5_Position, this.label_L_Slot_6_Position, this.textBox_L_Slot_6_Position,
                this.label_L_Slot_7_Position, this.textBox_L_Slot_7_Position, this.label_L_Slot_8_Position,
                this.textBox_L_Slot_8_Position, this.label_L_Slot_9_Position, this.textBox_L_Slot_9_Position,
                this.label_L_Slot_10_Position, this.textBox_L_Slot_10_Position, this.label_L_Slot_11_Position,
                this.textBox_L_Slot_11_Position, this.label_L_Slot_12_Position, this.textBox_L_Slot_12_Position,
                this.label_L_Load_Backwards, this.textBox_L_Load_Backwards, this.label_L_Close_Brake,
                this.textBox_L_Close_Brake, this.label_L_Reference_Cycles, this.textBox_L_Reference_Cycles});
            this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label_R_Setting, this.button_R_Load, this.button_R_EditMode,
                this.button_R_Flash_EC, this.button_R_Default, this.button_R_Save,
                this.button_R_Exit, this.label_R_General_Settings, this.label_R_Language,
                this.checkBox1_R_Language, this.checkBox2_R_Language, this.label_R_Quickstart,
                this.checkBox1_R_Quickstart, this.checkBox2_R_Quickstart, this.label_R_External_Communication,
                this.textBox_R_External_Communication, this.label_R_Option, this.textBox_R_Option,
                this.label_R_Screensaver, this.textBox_R_Screensaver, this.label_R_Volume,
                this.textBox_R_Volume, this.label_R_Baudrate, this.textBox_R_Baudrate,
                this.label_R_Job_List, this.label_R_Delete_after_Process, this.checkBox1_R_Delete_after_Process,
                this.checkBox2_R_Delete_after_Process, this.label_R_Automatic_Processing, this.checkBox1_R_Automatic_Processing,
                this.checkBox2_R_Automatic_Processing, this.label_R_Additional_Information, this.checkBox1_R_Additional_Information,
                this.checkBox2_R_Additional_Information, this.label_R_System, this.label_R_Max_Temperature,
                this.textBox_R_Max_Temperature, this.label_R_Length_Correction, this.textBox_R_Length_Correction,
                this.checkBox_R_Length_Correction_mm, this.checkBox_R_Length_Correction_pct, this.label_R_0_Cut,
                this.checkBox1_R_0_Cut, this.checkBox2_R_0_Cut, this.label_R_Unit_Length,
                this.checkBox_R_Unit_Length_m, this.checkBox_R_Unit_Length_inch, this.label_R_Unit_Cross_Section,
                this.checkBox_R_Unit_Cross_Section_mm, this.checkBox_R_Unit_Cross_Section_awg, this.label_R_Start_after_Feeder_Change,
                this.checkBox1_R_Start_after_Feeder_Change, this.checkBox2_R_Start_after_Feeder_Change, this.label_R_Times,
                this.label_R_Subset_Waiting_Time, this.textBox_R_Subset_Waiting_Time, this.label_R_Bunch_Waiting_Time,
                this.textBox_R_Bunch_Waiting_Time, this.label_R_Timeout_Position, this.textBox_R_Timeout_Position,
                this.label_R_Time_after_Cutting, this.textBox_R_Time_after_Cutting, this.label_R_Time_after_Feeding,
                this.textBox_R_Time_after_Feeding, this.label_R_Time_after_Change, this.textBox_R_Time_after_Change,
                this.label_R_Motor_Settings, this.label_R_Ramp, this.textBox_R_Ramp,
                this.label_R_Motor_Increments, this.textBox_R_Motor_Increments, this.label_R_Way_Rotation,
                this.textBox_R_Way_Rotation, this.label_R_max_Current_Feed, this.textBox_R_max_Current_Feed,
                this.label_R_max_Current_Cutting, this.textBox_R_max_Current_Cutting, this.label_R_Max_Speed,
                this.textBox_R_Max_Speed, this.label_R_Min_Speed, this.textBox_R_Min_Speed,
                this.label_R_Speed_Open, this.textBox_R_Speed_Open, this.label_R_Control_Speed,
                this.textBox_R_Control_Speed, this.label_R_Accuracy, this.textBox_R_Accuracy,
                this.label_R_Load_Forwards, this.textBox_R_Load_Forwards, this.label_R_Feeder_Settings,
                this.label_R_Feeder_On, this.checkBox1_R_Feeder_On, this.checkBox2_R_Feeder_On,
                this.label_R_Feeder_Serial_Number, this.textBox_R_Feeder_Serial_Number, this.label_R_Reference_Point,
                this.textBox_R_Reference_Point, this.label_R_Feeder_Speed, this.textBox_R_Feeder_Speed,
                this.label_R_Feeder_Control_Speed, this.textBox_R_Feeder_Control_Speed, this.label_R_Feeder_Way_Rotation,
                this.textBox_R_Feeder_Way_Rotation, this.label_R_Feeder_Increments, this.textBox_R_Feeder_Increments,
                this.label_R_Slot_1_Position, this.textBox_R_Slot_1_Position, this.label_R_Slot_2_Position,
                this.textBox_R_Slot_2_Position, this.label_R_Slot_3_Position, this.textBox_R_Slot_3_Position,
                this.label_R_Slot_4_Position, this.textBox_R_Slot_4_Position, this.label_R_Slot_5_Position,
                this.textBox_R_Slot_5_Position, this.label_R_Slot_6_Position, this.textBox_R_Slot_6_Position,
                this.label_R_Slot_7_Position, this.textBox_R_Slot_7_Position, this.label_R_Slot_8_Position,
                this.textBox_R_Slot_8_Position, this.label_R_Slot_9_Position, this.textBox_R_Slot_9_Position,
                this.label_R_Slot_10_Position, this.textBox_R_Slot_10_Position, this.label_R_Slot_11_Position,
                this.textBox_R_Slot_11_Position, this.label_R_Slot_12_Position, this.textBox_R_Slot_12_Position,
                this.label_R_Load_Backwards, this.textBox_R_Load_Backwards, this.label_R_Close_Brake,
                this.textBox_R_Close_Brake, this.label_R_Reference_Cycles, this.textBox_R_Reference_Cycles});
            // label_L_Current_Setting
            this.label_L_Current_Setting.AutoSize = true;
            this.label_L_Current_Setting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_L_Current_Setting.Location = new System.Drawing.Point(8, 10);
            this.label_L_Current_Setting.Name = "label_L_Current_Setting";
            // label_L_Serial_Number
            this.label_L_Serial_Number.AutoSize = true;
            this.label_L_Serial_Number.Location = new System.Drawing.Point(440, 10);
            this.label_L_Serial_Number.Name = "label_L_Serial_Number";
            // textBox_L_Serial_Number
            this.textBox_L_Serial_Number.Location = new System.Drawing.Point(612, 7);
            this.textBox_L_Serial_Number.Name = "textBox_L_Serial_Number";
            this.textBox_L_Serial_Number.ReadOnly = true;
            this.textBox_L_Serial_Number.Size = new System.Drawing.Size(110, 20);
            // button_L_Load_EC
            this.button_L_Load_EC.Location = new System.Drawing.Point(8, 36);
            this.button_L_Load_EC.Name = "button_L_Load_EC";
            this.button_L_Load_EC.Size = new System.Drawing.Size(132, 26);
            this.button_L_Load_EC.UseVisualStyleBackColor = true;
            this.button_L_Load_EC.Click += new System.EventHandler(this.button_L_Load_EC_Click);
            // button_L_New
            this.button_L_New.Location = new System.Drawing.Point(148, 36);
            this.button_L_New.Name = "button_L_New";
            this.button_L_New.Size = new System.Drawing.Size(132, 26);
            this.button_L_New.UseVisualStyleBackColor = true;
            this.button_L_New.Click += new System.EventHandler(this.button_L_New_Click);
            // button_L_Clear
            this.button_L_Clear.Location = new System.Drawing.Point(288, 36);
            this.button_L_Clear.Name = "button_L_Clear";
            this.button_L_Clear.Size = new System.Drawing.Size(132, 26);
            this.button_L_Clear.UseVisualStyleBackColor = true;
            this.button_L_Clear.Click += new System.EventHandler(this.button_L_Clear_Click);
            // button_L_Extra_EditView
            this.button_L_Extra_EditView.Location = new System.Drawing.Point(428, 36);
            this.button_L_Extra_EditView.Name = "button_L_Extra_EditView";
            this.button_L_Extra_EditView.Size = new System.Drawing.Size(132, 26);
            this.button_L_Extra_EditView.UseVisualStyleBackColor = true;
            this.button_L_Extra_EditView.Click += new System.EventHandler(this.button_L_Extra_EditView_Click);
            // label_L_General_Settings
            this.label_L_General_Settings.AutoSize = true;
            this.label_L_General_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_L_General_Settings.Location = new System.Drawing.Point(8, 76);
            this.label_L_General_Settings.Name = "label_L_General_Settings";
            // label_L_Language
            this.label_L_Language.AutoSize = true;
            this.label_L_Language.Location = new System.Drawing.Point(8, 99);
            this.label_L_Language.Name = "label_L_Language";
            // checkBox1_L_Language
            this.checkBox1_L_Language.AutoCheck = false;
            this.checkBox1_L_Language.AutoSize = true;
            this.checkBox1_L_Language.Location = new System.Drawing.Point(180, 97);
            this.checkBox1_L_Language.Name = "checkBox1_L_Language";
            this.checkBox1_L_Language.Text = "DE";
            // checkBox2_L_Language
            this.checkBox2_L_Language.AutoCheck = false;
            this.checkBox2_L_Language.AutoSize = true;
            this.checkBox2_L_Language.Location = new System.Drawing.Point(236, 97);
            this.checkBox2_L_Language.Name = "checkBox2_L_Language";
            this.checkBox2_L_Language.Text = "EN";
            // label_L_Quickstart
            this.label_L_Quickstart.AutoSize = true;
            this.label_L_Quickstart.Location = new System.Drawing.Point(8, 121);
            this.label_L_Quickstart.Name = "label_L_Quickstart";
            // checkBox1_L_Quickstart
            this.checkBox1_L_Quickstart.AutoCheck = false;
            this.checkBox1_L_Quickstart.AutoSize = true;
            this.checkBox1_L_Quickstart.Location = new System.Drawing.Point(180, 119);
            this.checkBox1_L_Quickstart.Name = "checkBox1_L_Quickstart";
            this.checkBox1_L_Quickstart.Text = "1";
            // checkBox2_L_Quickstart
            this.checkBox2_L_Quickstart.AutoCheck = false;
            this.checkBox2_L_Quickstart.AutoSize = true;
            this.checkBox2_L_Quickstart.Location = new System.Drawing.Point(236, 119);
            this.checkBox2_L_Quickstart.Name = "checkBox2_L_Quickstart";
            this.checkBox2_L_Quickstart.Text = "0";
            // label_L_External_Communication
            this.label_L_External_Communication.AutoSize = true;
            this.label_L_External_Communication.Location = new System.Drawing.Point(8, 143);
            this.label_L_External_Communication.Name = "label_L_External_Communication";
            // textBox_L_External_Communication
            this.textBox_L_External_Communication.Location = new System.Drawing.Point(180, 140);
            this.textBox_L_External_Communication.Name = "textBox_L_External_Communication";
            this.textBox_L_External_Communication.ReadOnly = true;
            this.textBox_L_External_Communication.Size = new System.Drawing.Size(80, 20);
            // label_L_Option
            this.label_L_Option.AutoSize = true;
            this.label_L_Option.Location = new System.Drawing.Point(8, 165);
            this.label_L_Option.Name = "label_L_Option";
            // textBox_L_Option
            this.textBox_L_Option.Location = new System.Drawing.Point(180, 162);
            this.textBox_L_Option.Name = "textBox_L_Option";
            this.textBox_L_Option.ReadOnly = true;
            this.textBox_L_Option.Size = new System.Drawing.Size(80, 20);
            // label_L_Screensaver
            this.label_L_Screensaver.AutoSize = true;
            this.label_L_Screensaver.Location = new System.Drawing.Point(8, 187);
            this.label_L_Screensaver.Name = "label_L_Screensaver";
            // textBox_L_Screensaver
            this.textBox_L_Screensaver.Location = new System.Drawing.Point(180, 184);
            this.textBox_L_Screensaver.Name = "textBox_L_Screensaver";
            this.textBox_L_Screensaver.ReadOnly = true;
            this.textBox_L_Screensaver.Size = new System.Drawing.Size(80, 20);
            // label_L_Volume
            this.label_L_Volume.AutoSize = true;
            this.label_L_Volume.Location = new System.Drawing.Point(8, 209);
            this.label_L_Volume.Name = "label_L_Volume";
            // textBox_L_Volume
            this.textBox_L_Volume.Location = new System.Drawing.Point(180, 206);
            this.textBox_L_Volume.Name = "textBox_L_Volume";
            this.textBox_L_Volume.ReadOnly = true;
            this.textBox_L_Volume.Size = new System.Drawing.Size(80, 20);
            // label_L_Baudrate
            this.label_L_Baudrate.AutoSize = true;
            this.label_L_Baudrate.Location = new System.Drawing.Point(8, 231);
            this.label_L_Baudrate.Name = "label_L_Baudrate";
            // textBox_L_Baudrate
            this.textBox_L_Baudrate.Location = new System.Drawing.Point(180, 228);
            this.textBox_L_Baudrate.Name = "textBox_L_Baudrate";
            this.textBox_L_Baudrate.ReadOnly = true;
            this.textBox_L_Baudrate.Size = new System.Drawing.Size(80, 20);
            // label_L_Job_List
            this.label_L_Job_List.AutoSize = true;
            this.label_L_Job_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_L_Job_List.Location = new System.Drawing.Point(8, 254);
            this.label_L_Job_List.Name = "label_L_Job_List";
            // label_L_Delete_after_Process
            this.label_L_Delete_after_Process.AutoSize = true;
            this.label_L_Delete_after_Process.Location = new System.Drawing.Point(8, 277);
            this.label_L_Delete_after_Process.Name = "label_L_Delete_after_Process";
            // checkBox1_L_Delete_after_Process
            this.checkBox1_L_Delete_after_Process.AutoCheck = false;
            this.checkBox1_L_Delete_after_Process.AutoSize = true;
            this.checkBox1_L_Delete_after_Process.Location = new System.Drawing.Point(180, 275);
            this.checkBox1_L_Delete_after_Process.Name = "checkBox1_L_Delete_after_Process";
            this.checkBox1_L_Delete_after_Process.Text = "1";
            // checkBox2_L_Delete_after_Process
            this.checkBox2_L_Delete_after_Process.AutoCheck = false;
            this.checkBox2_L_Delete_after_Process.AutoSize = true;
            this.checkBox2_L_Delete_after_Process.Location = new System.Drawing.Point(236, 275);
            this.checkBox2_L_Delete_after_Process.Name = "checkBox2_L_Delete_after_Process";
            this.checkBox2_L_Delete_after_Process.Text = "0";
            // label_L_Automatic_Processing
            this.label_L_Automatic_Processing.AutoSize = true;
            this.label_L_Automatic_Processing.Location = new System.Drawing.Point(8, 299);
            this.label_L_Automatic_Processing.Name = "label_L_Automatic_Processing";
            // checkBox1_L_Automatic_Processing
            this.checkBox1_L_Automatic_Processing.AutoCheck = false;
            this.checkBox1_L_Automatic_Processing.AutoSize = true;
            this.checkBox1_L_Automatic_Processing.Location = new System.Drawing.Point(180, 297);
            this.checkBox1_L_Automatic_Processing.Name = "checkBox1_L_Automatic_Processing";
            this.checkBox1_L_Automatic_Processing.Text = "1";
            // checkBox2_L_Automatic_Processing
            this.checkBox2_L_Automatic_Processing.AutoCheck = false;
            this.checkBox2_L_Automatic_Processing.AutoSize = true;
            this.checkBox2_L_Automatic_Processing.Location = new System.Drawing.Point(236, 297);
            this.checkBox2_L_Automatic_Processing.Name = "checkBox2_L_Automatic_Processing";
            this.checkBox2_L_Automatic_Processing.Text = "0";
            // label_L_Additional_Information
            this.label_L_Additional_Information.AutoSize = true;
            this.label_L_Additional_Information.Location = new System.Drawing.Point(8, 321);
            this.label_L_Additional_Information.Name = "label_L_Additional_Information";
            // checkBox1_L_Additional_Information
            this.checkBox1_L_Additional_Information.AutoCheck = false;
            this.checkBox1_L_Additional_Information.AutoSize = true;
            this.checkBox1_L_Additional_Information.Location = new System.Drawing.Point(180, 319);
            this.checkBox1_L_Additional_Information.Name = "checkBox1_L_Additional_Information";
            this.checkBox1_L_Additional_Information.Text = "1";
            // checkBox2_L_Additional_Information
            this.checkBox2_L_Additional_Information.AutoCheck = false;
            this.checkBox2_L_Additional_Information.AutoSize = true;
            this.checkBox2_L_Additional_Information.Location = new System.Drawing.Point(236, 319);
            this.checkBox2_L_Additional_Information.Name = "checkBox2_L_Additional_Information";
            this.checkBox2_L_Additional_Information.Text = "0";
            // label_L_System
            this.label_L_System.AutoSize = true;
            this.label_L_System.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_L_System.Location = new System.Drawing.Point(8, 344);
            this.label_L_System.Name = "label_L_System";
            // label_L_Max_Temperature
            this.label_L_Max_Temperature.AutoSize = true;
            this.label_L_Max_Temperature.Location = new System.Drawing.Point(8, 367);
            this.label_L_Max_Temperature.Name = "label_L_Max_Temperature";
            // textBox_L_Max_Temperature
            this.textBox_L_Max_Temperature.Location = new System.Drawing.Point(180, 364);
            this.textBox_L_Max_Temperature.Name = "textBox_L_Max_Temperature";
            this.textBox_L_Max_Temperature.ReadOnly = true;
            this.textBox_L_Max_Temperature.Size = new System.Drawing.Size(80, 20);
            // label_L_Length_Correction
            this.label_L_Length_Correction.AutoSize = true;
            this.label_L_Length_Correction.Location = new System.Drawing.Point(8, 389);
            this.label_L_Length_Correction.Name = "label_L_Length_Correction";
            // textBox_L_Length_Correction
            this.textBox_L_Length_Correction.Location = new System.Drawing.Point(180, 386);
            this.textBox_L_Length_Correction.Name = "textBox_L_Length_Correction";
            this.textBox_L_Length_Correction.ReadOnly = true;
            this.textBox_L_Length_Correction.Size = new System.Drawing.Size(80, 20);
            // checkBox_L_Length_Correction_mm
            this.checkBox_L_Length_Correction_mm.AutoCheck = false;
            this.checkBox_L_Length_Correction_mm.AutoSize = true;
            this.checkBox_L_Length_Correction_mm.Location = new System.Drawing.Point(266, 387);
            this.checkBox_L_Length_Correction_mm.Name = "checkBox_L_Length_Correction_mm";
            this.checkBox_L_Length_Correction_mm.Text = "mm";
            // checkBox_L_Length_Correction_pct
            this.checkBox_L_Length_Correction_pct.AutoCheck = false;
            this.checkBox_L_Length_Correction_pct.AutoSize = true;
            this.checkBox_L_Length_Correction_pct.Location = new System.Drawing.Point(322, 387);
            this.checkBox_L_Length_Correction_pct.Name = "checkBox_L_Length_Correction_pct";
            this.checkBox_L_Length_Correction_pct.Text = "%";
            // label_L_0_Cut
            this.label_L_0_Cut.AutoSize = true;
            this.label_L_0_Cut.Location = new System.Drawing.Point(8, 411);
            this.label_L_0_Cut.Name = "label_L_0_Cut";
            // checkBox1_L_0_Cut
            this.checkBox1_L_0_Cut.AutoCheck = false;
            this.checkBox1_L_0_Cut.AutoSize = true;
            this.checkBox1_L_0_Cut.Location = new System.Drawing.Point(180, 409);
            this.checkBox1_L_0_Cut.Name = "checkBox1_L_0_Cut";
            this.checkBox1_L_0_Cut.Text = "1";
            // checkBox2_L_0_Cut
            this.checkBox2_L_0_Cut.AutoCheck = false;
            this.checkBox2_L_0_Cut.AutoSize = true;
            this.checkBox2_L_0_Cut.Location = new System.Drawing.Point(236, 409);
            this.checkBox2_L_0_Cut.Name = "checkBox2_L_0_Cut";
            this.checkBox2_L_0_Cut.Text = "0";
            // label_L_Unit_Length
            this.label_L_Unit_Length.AutoSize = true;
            this.label_L_Unit_Length.Location = new System.Drawing.Point(8, 433);
            this.label_L_Unit_Length.Name = "label_L_Unit_Length";
            // checkBox_L_Unit_Length_m
            this.checkBox_L_Unit_Length_m.AutoCheck = false;
            this.checkBox_L_Unit_Length_m.AutoSize = true;
            this.checkBox_L_Unit_Length_m.Location = new System.Drawing.Point(180, 431);
            this.checkBox_L_Unit_Length_m.Name = "checkBox_L_Unit_Length_m";
            this.checkBox_L_Unit_Length_m.Text = "m";
            // checkBox_L_Unit_Length_inch
            this.checkBox_L_Unit_Length_inch.AutoCheck = false;
            this.checkBox_L_Unit_Length_inch.AutoSize = true;
            this.checkBox_L_Unit_Length_inch.Location = new System.Drawing.Point(236, 431);
            this.checkBox_L_Unit_Length_inch.Name = "checkBox_L_Unit_Length_inch";
            this.checkBox_L_Unit_Length_inch.Text = "inch";
            // label_L_Unit_Cross_Section
            this.label_L_Unit_Cross_Section.AutoSize = true;
            this.label_L_Unit_Cross_Section.Location = new System.Drawing.Point(8, 455);
            this.label_L_Unit_Cross_Section.Name = "label_L_Unit_Cross_Section";
            // checkBox_L_Unit_Cross_Section_mm
            this.checkBox_L_Unit_Cross_Section_mm.AutoCheck = false;
            this.checkBox_L_Unit_Cross_Section_mm.AutoSize = true;
            this.checkBox_L_Unit_Cross_Section_mm.Location = new System.Drawing.Point(180, 453);
            this.checkBox_L_Unit_Cross_Section_mm.Name = "checkBox_L_Unit_Cross_Section_mm";
            this.checkBox_L_Unit_Cross_Section_mm.Text = "mm²";
            // checkBox_L_Unit_Cross_Section_awg
            this.checkBox_L_Unit_Cross_Section_awg.AutoCheck = false;
            this.checkBox_L_Unit_Cross_Section_awg.AutoSize = true;
            this.checkBox_L_Unit_Cross_Section_awg.Location = new System.Drawing.Point(236, 453);
            this.checkBox_L_Unit_Cross_Section_awg.Name = "checkBox_L_Unit_Cross_Section_awg";
            this.checkBox_L_Unit_Cross_Section_awg.Text = "AWG";
            // label_L_Start_after_Feeder_Change
            this.label_L_Start_after_Feeder_Change.AutoSize = true;
            this.label_L_Start_after_Feeder_Change.Location = new System.Drawing.Point(8, 477);
            this.label_L_Start_after_Feeder_Change.Name = "label_L_Start_after_Feeder_Change";
            // checkBox1_L_Start_after_Feeder_Change
            this.checkBox1_L_Start_after_Feeder_Change.AutoCheck = false;
            this.checkBox1_L_Start_after_Feeder_Change.AutoSize = true;
            this.checkBox1_L_Start_after_Feeder_Change.Location = new System.Drawing.Point(180, 475);
            this.checkBox1_L_Start_after_Feeder_Change.Name = "checkBox1_L_Start_after_Feeder_Change";
            this.checkBox1_L_Start_after_Feeder_Change.Text = "1";
            // checkBox2_L_Start_after_Feeder_Change
            this.checkBox2_L_Start_after_Feeder_Change.AutoCheck = false;
            this.checkBox2_L_Start_after_Feeder_Change.AutoSize = true;
            this.checkBox2_L_Start_after_Feeder_Change.Location = new System.Drawing.Point(236, 475);
            this.checkBox2_L_Start_after_Feeder_Change.Name = "checkBox2_L_Start_after_Feeder_Change";
            this.checkBox2_L_Start_after_Feeder_Change.Text = "0";
            // label_L_Times
            this.label_L_Times.AutoSize = true;
            this.label_L_Times.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_L_Times.Location = new System.Drawing.Point(8, 500);
            this.label_L_Times.Name = "label_L_Times";
            // label_L_Subset_Waiting_Time
            this.label_L_Subset_Waiting_Time.AutoSize = true;
            this.label_L_Subset_Waiting_Time.Location = new System.Drawing.Point(8, 523);
            this.label_L_Subset_Waiting_Time.Name = "label_L_Subset_Waiting_Time";
            // textBox_L_Subset_Waiting_Time
            this.textBox_L_Subset_Waiting_Time.Location = new System.Drawing.Point(180, 520);
            this.textBox_L_Subset_Waiting_Time.Name = "textBox_L_Subset_Waiting_Time";
            this.textBox_L_Subset_Waiting_Time.ReadOnly = true;
            this.textBox_L_Subset_Waiting_Time.Size = new System.Drawing.Size(80, 20);
            // label_L_Bunch_Waiting_Time
            this.label_L_Bunch_Waiting_Time.AutoSize = true;
            this.label_L_Bunch_Waiting_Time.Location = new System.Drawing.Point(8, 545);
            this.label_L_Bunch_Waiting_Time.Name = "label_L_Bunch_Waiting_Time";
            // textBox_L_Bunch_Waiting_Time
            this.textBox_L_Bunch_Waiting_Time.Location = new System.Drawing.Point(180, 542);
            this.textBox_L_Bunch_Waiting_Time.Name = "textBox_L_Bunch_Waiting_Time";
            this.textBox_L_Bunch_Waiting_Time.ReadOnly = true;
            this.textBox_L_Bunch_Waiting_Time.Size = new System.Drawing.Size(80, 20);
            // label_L_Timeout_Position
            this.label_L_Timeout_Position.AutoSize = true;
            this.label_L_Timeout_Position.Location = new System.Drawing.Point(8, 567);
            this.label_L_Timeout_Position.Name = "label_L_Timeout_Position";
            // textBox_L_Timeout_Position
            this.textBox_L_Timeout_Position.Location = new System.Drawing.Point(180, 564);
            this.textBox_L_Timeout_Position.Name = "textBox_L_Timeout_Position";
            this.textBox_L_Timeout_Position.ReadOnly = true;
            this.textBox_L_Timeout_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Time_after_Cutting
            this.label_L_Time_after_Cutting.AutoSize = true;
            this.label_L_Time_after_Cutting.Location = new System.Drawing.Point(8, 589);
            this.label_L_Time_after_Cutting.Name = "label_L_Time_after_Cutting";
            // textBox_L_Time_after_Cutting
            this.textBox_L_Time_after_Cutting.Location = new System.Drawing.Point(180, 586);
            this.textBox_L_Time_after_Cutting.Name = "textBox_L_Time_after_Cutting";
            this.textBox_L_Time_after_Cutting.ReadOnly = true;
            this.textBox_L_Time_after_Cutting.Size = new System.Drawing.Size(80, 20);
            // label_L_Time_after_Feeding
            this.label_L_Time_after_Feeding.AutoSize = true;
            this.label_L_Time_after_Feeding.Location = new System.Drawing.Point(8, 611);
            this.label_L_Time_after_Feeding.Name = "label_L_Time_after_Feeding";
            // textBox_L_Time_after_Feeding
            this.textBox_L_Time_after_Feeding.Location = new System.Drawing.Point(180, 608);
            this.textBox_L_Time_after_Feeding.Name = "textBox_L_Time_after_Feeding";
            this.textBox_L_Time_after_Feeding.ReadOnly = true;
            this.textBox_L_Time_after_Feeding.Size = new System.Drawing.Size(80, 20);
            // label_L_Time_after_Change
            this.label_L_Time_after_Change.AutoSize = true;
            this.label_L_Time_after_Change.Location = new System.Drawing.Point(8, 633);
            this.label_L_Time_after_Change.Name = "label_L_Time_after_Change";
            // textBox_L_Time_after_Change
            this.textBox_L_Time_after_Change.Location = new System.Drawing.Point(180, 630);
            this.textBox_L_Time_after_Change.Name = "textBox_L_Time_after_Change";
            this.textBox_L_Time_after_Change.ReadOnly = true;
            this.textBox_L_Time_after_Change.Size = new System.Drawing.Size(80, 20);
            // label_L_Motor_Settings
            this.label_L_Motor_Settings.AutoSize = true;
            this.label_L_Motor_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_L_Motor_Settings.Location = new System.Drawing.Point(440, 76);
            this.label_L_Motor_Settings.Name = "label_L_Motor_Settings";
            // label_L_Ramp
            this.label_L_Ramp.AutoSize = true;
            this.label_L_Ramp.Location = new System.Drawing.Point(440, 99);
            this.label_L_Ramp.Name = "label_L_Ramp";
            // textBox_L_Ramp
            this.textBox_L_Ramp.Location = new System.Drawing.Point(612, 96);
            this.textBox_L_Ramp.Name = "textBox_L_Ramp";
            this.textBox_L_Ramp.ReadOnly = true;
            this.textBox_L_Ramp.Size = new System.Drawing.Size(80, 20);
            // label_L_Motor_Increments
            this.label_L_Motor_Increments.AutoSize = true;
            this.label_L_Motor_Increments.Location = new System.Drawing.Point(440, 121);
            this.label_L_Motor_Increments.Name = "label_L_Motor_Increments";
            // textBox_L_Motor_Increments
            this.textBox_L_Motor_Increments.Location = new System.Drawing.Point(612, 118);
            this.textBox_L_Motor_Increments.Name = "textBox_L_Motor_Increments";
            this.textBox_L_Motor_Increments.ReadOnly = true;
            this.textBox_L_Motor_Increments.Size = new System.Drawing.Size(80, 20);
            // label_L_Way_Rotation
            this.label_L_Way_Rotation.AutoSize = true;
            this.label_L_Way_Rotation.Location = new System.Drawing.Point(440, 143);
            this.label_L_Way_Rotation.Name = "label_L_Way_Rotation";
            // textBox_L_Way_Rotation
            this.textBox_L_Way_Rotation.Location = new System.Drawing.Point(612, 140);
            this.textBox_L_Way_Rotation.Name = "textBox_L_Way_Rotation";
            this.textBox_L_Way_Rotation.ReadOnly = true;
            this.textBox_L_Way_Rotation.Size = new System.Drawing.Size(80, 20);
            // label_L_max_Current_Feed
            this.label_L_max_Current_Feed.AutoSize = true;
            this.label_L_max_Current_Feed.Location = new System.Drawing.Point(440, 165);
            this.label_L_max_Current_Feed.Name = "label_L_max_Current_Feed";
            // textBox_L_max_Current_Feed
            this.textBox_L_max_Current_Feed.Location = new System.Drawing.Point(612, 162);
            this.textBox_L_max_Current_Feed.Name = "textBox_L_max_Current_Feed";
            this.textBox_L_max_Current_Feed.ReadOnly = true;
            this.textBox_L_max_Current_Feed.Size = new System.Drawing.Size(80, 20);
            // label_L_max_Current_Cutting
            this.label_L_max_Current_Cutting.AutoSize = true;
            this.label_L_max_Current_Cutting.Location = new System.Drawing.Point(440, 187);
            this.label_L_max_Current_Cutting.Name = "label_L_max_Current_Cutting";
            // textBox_L_max_Current_Cutting
            this.textBox_L_max_Current_Cutting.Location = new System.Drawing.Point(612, 184);
            this.textBox_L_max_Current_Cutting.Name = "textBox_L_max_Current_Cutting";
            this.textBox_L_max_Current_Cutting.ReadOnly = true;
            this.textBox_L_max_Current_Cutting.Size = new System.Drawing.Size(80, 20);
            // label_L_Max_Speed
            this.label_L_Max_Speed.AutoSize = true;
            this.label_L_Max_Speed.Location = new System.Drawing.Point(440, 209);
            this.label_L_Max_Speed.Name = "label_L_Max_Speed";
            // textBox_L_Max_Speed
            this.textBox_L_Max_Speed.Location = new System.Drawing.Point(612, 206);
            this.textBox_L_Max_Speed.Name = "textBox_L_Max_Speed";
            this.textBox_L_Max_Speed.ReadOnly = true;
            this.textBox_L_Max_Speed.Size = new System.Drawing.Size(80, 20);
            // label_L_Min_Speed
            this.label_L_Min_Speed.AutoSize = true;
            this.label_L_Min_Speed.Location = new System.Drawing.Point(440, 231);
            this.label_L_Min_Speed.Name = "label_L_Min_Speed";
            // textBox_L_Min_Speed
            this.textBox_L_Min_Speed.Location = new System.Drawing.Point(612, 228);
            this.textBox_L_Min_Speed.Name = "textBox_L_Min_Speed";
            this.textBox_L_Min_Speed.ReadOnly = true;
            this.textBox_L_Min_Speed.Size = new System.Drawing.Size(80, 20);
            // label_L_Speed_Open
            this.label_L_Speed_Open.AutoSize = true;
            this.label_L_Speed_Open.Location = new System.Drawing.Point(440, 253);
            this.label_L_Speed_Open.Name = "label_L_Speed_Open";
            // textBox_L_Speed_Open
            this.textBox_L_Speed_Open.Location = new System.Drawing.Point(612, 250);
            this.textBox_L_Speed_Open.Name = "textBox_L_Speed_Open";
            this.textBox_L_Speed_Open.ReadOnly = true;
            this.textBox_L_Speed_Open.Size = new System.Drawing.Size(80, 20);
            // label_L_Control_Speed
            this.label_L_Control_Speed.AutoSize = true;
            this.label_L_Control_Speed.Location = new System.Drawing.Point(440, 275);
            this.label_L_Control_Speed.Name = "label_L_Control_Speed";
            // textBox_L_Control_Speed
            this.textBox_L_Control_Speed.Location = new System.Drawing.Point(612, 272);
            this.textBox_L_Control_Speed.Name = "textBox_L_Control_Speed";
            this.textBox_L_Control_Speed.ReadOnly = true;
            this.textBox_L_Control_Speed.Size = new System.Drawing.Size(80, 20);
            // label_L_Accuracy
            this.label_L_Accuracy.AutoSize = true;
            this.label_L_Accuracy.Location = new System.Drawing.Point(440, 297);
            this.label_L_Accuracy.Name = "label_L_Accuracy";
            // textBox_L_Accuracy
            this.textBox_L_Accuracy.Location = new System.Drawing.Point(612, 294);
            this.textBox_L_Accuracy.Name = "textBox_L_Accuracy";
            this.textBox_L_Accuracy.ReadOnly = true;
            this.textBox_L_Accuracy.Size = new System.Drawing.Size(80, 20);
            // label_L_Load_Forwards
            this.label_L_Load_Forwards.AutoSize = true;
            this.label_L_Load_Forwards.Location = new System.Drawing.Point(440, 319);
            this.label_L_Load_Forwards.Name = "label_L_Load_Forwards";
            // textBox_L_Load_Forwards
            this.textBox_L_Load_Forwards.Location = new System.Drawing.Point(612, 316);
            this.textBox_L_Load_Forwards.Name = "textBox_L_Load_Forwards";
            this.textBox_L_Load_Forwards.ReadOnly = true;
            this.textBox_L_Load_Forwards.Size = new System.Drawing.Size(80, 20);
            // label_L_Feeder_Settings
            this.label_L_Feeder_Settings.AutoSize = true;
            this.label_L_Feeder_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_L_Feeder_Settings.Location = new System.Drawing.Point(440, 342);
            this.label_L_Feeder_Settings.Name = "label_L_Feeder_Settings";
            // label_L_Feeder_On
            this.label_L_Feeder_On.AutoSize = true;
            this.label_L_Feeder_On.Location = new System.Drawing.Point(440, 365);
            this.label_L_Feeder_On.Name = "label_L_Feeder_On";
            // checkBox1_L_Feeder_On
            this.checkBox1_L_Feeder_On.AutoCheck = false;
            this.checkBox1_L_Feeder_On.AutoSize = true;
            this.checkBox1_L_Feeder_On.Location = new System.Drawing.Point(612, 363);
            this.checkBox1_L_Feeder_On.Name = "checkBox1_L_Feeder_On";
            this.checkBox1_L_Feeder_On.Text = "1";
            // checkBox2_L_Feeder_On
            this.checkBox2_L_Feeder_On.AutoCheck = false;
            this.checkBox2_L_Feeder_On.AutoSize = true;
            this.checkBox2_L_Feeder_On.Location = new System.Drawing.Point(668, 363);
            this.checkBox2_L_Feeder_On.Name = "checkBox2_L_Feeder_On";
            this.checkBox2_L_Feeder_On.Text = "0";
            // label_L_Feeder_Serial_Number
            this.label_L_Feeder_Serial_Number.AutoSize = true;
            this.label_L_Feeder_Serial_Number.Location = new System.Drawing.Point(440, 387);
            this.label_L_Feeder_Serial_Number.Name = "label_L_Feeder_Serial_Number";
            // textBox_L_Feeder_Serial_Number
            this.textBox_L_Feeder_Serial_Number.Location = new System.Drawing.Point(612, 384);
            this.textBox_L_Feeder_Serial_Number.Name = "textBox_L_Feeder_Serial_Number";
            this.textBox_L_Feeder_Serial_Number.ReadOnly = true;
            this.textBox_L_Feeder_Serial_Number.Size = new System.Drawing.Size(80, 20);
            // label_L_Reference_Point
            this.label_L_Reference_Point.AutoSize = true;
            this.label_L_Reference_Point.Location = new System.Drawing.Point(440, 409);
            this.label_L_Reference_Point.Name = "label_L_Reference_Point";
            // textBox_L_Reference_Point
            this.textBox_L_Reference_Point.Location = new System.Drawing.Point(612, 406);
            this.textBox_L_Reference_Point.Name = "textBox_L_Reference_Point";
            this.textBox_L_Reference_Point.ReadOnly = true;
            this.textBox_L_Reference_Point.Size = new System.Drawing.Size(80, 20);
            // label_L_Feeder_Speed
            this.label_L_Feeder_Speed.AutoSize = true;
            this.label_L_Feeder_Speed.Location = new System.Drawing.Point(440, 431);
            this.label_L_Feeder_Speed.Name = "label_L_Feeder_Speed";
            // textBox_L_Feeder_Speed
            this.textBox_L_Feeder_Speed.Location = new System.Drawing.Point(612, 428);
            this.textBox_L_Feeder_Speed.Name = "textBox_L_Feeder_Speed";
            this.textBox_L_Feeder_Speed.ReadOnly = true;
            this.textBox_L_Feeder_Speed.Size = new System.Drawing.Size(80, 20);
            // label_L_Feeder_Control_Speed
            this.label_L_Feeder_Control_Speed.AutoSize = true;
            this.label_L_Feeder_Control_Speed.Location = new System.Drawing.Point(440, 453);
            this.label_L_Feeder_Control_Speed.Name = "label_L_Feeder_Control_Speed";
            // textBox_L_Feeder_Control_Speed
            this.textBox_L_Feeder_Control_Speed.Location = new System.Drawing.Point(612, 450);
            this.textBox_L_Feeder_Control_Speed.Name = "textBox_L_Feeder_Control_Speed";
            this.textBox_L_Feeder_Control_Speed.ReadOnly = true;
            this.textBox_L_Feeder_Control_Speed.Size = new System.Drawing.Size(80, 20);
            // label_L_Feeder_Way_Rotation
            this.label_L_Feeder_Way_Rotation.AutoSize = true;
            this.label_L_Feeder_Way_Rotation.Location = new System.Drawing.Point(440, 475);
            this.label_L_Feeder_Way_Rotation.Name = "label_L_Feeder_Way_Rotation";
            // textBox_L_Feeder_Way_Rotation
            this.textBox_L_Feeder_Way_Rotation.Location = new System.Drawing.Point(612, 472);
            this.textBox_L_Feeder_Way_Rotation.Name = "textBox_L_Feeder_Way_Rotation";
            this.textBox_L_Feeder_Way_Rotation.ReadOnly = true;
            this.textBox_L_Feeder_Way_Rotation.Size = new System.Drawing.Size(80, 20);
            // label_L_Feeder_Increments
            this.label_L_Feeder_Increments.AutoSize = true;
            this.label_L_Feeder_Increments.Location = new System.Drawing.Point(440, 497);
            this.label_L_Feeder_Increments.Name = "label_L_Feeder_Increments";
            // textBox_L_Feeder_Increments
            this.textBox_L_Feeder_Increments.Location = new System.Drawing.Point(612, 494);
            this.textBox_L_Feeder_Increments.Name = "textBox_L_Feeder_Increments";
            this.textBox_L_Feeder_Increments.ReadOnly = true;
            this.textBox_L_Feeder_Increments.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_1_Position
            this.label_L_Slot_1_Position.AutoSize = true;
            this.label_L_Slot_1_Position.Location = new System.Drawing.Point(440, 519);
            this.label_L_Slot_1_Position.Name = "label_L_Slot_1_Position";
            // textBox_L_Slot_1_Position
            this.textBox_L_Slot_1_Position.Location = new System.Drawing.Point(612, 516);
            this.textBox_L_Slot_1_Position.Name = "textBox_L_Slot_1_Position";
            this.textBox_L_Slot_1_Position.ReadOnly = true;
            this.textBox_L_Slot_1_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_2_Position
            this.label_L_Slot_2_Position.AutoSize = true;
            this.label_L_Slot_2_Position.Location = new System.Drawing.Point(440, 541);
            this.label_L_Slot_2_Position.Name = "label_L_Slot_2_Position";
            // textBox_L_Slot_2_Position
            this.textBox_L_Slot_2_Position.Location = new System.Drawing.Point(612, 538);
            this.textBox_L_Slot_2_Position.Name = "textBox_L_Slot_2_Position";
            this.textBox_L_Slot_2_Position.ReadOnly = true;
            this.textBox_L_Slot_2_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_3_Position
            this.label_L_Slot_3_Position.AutoSize = true;
            this.label_L_Slot_3_Position.Location = new System.Drawing.Point(440, 563);
            this.label_L_Slot_3_Position.Name = "label_L_Slot_3_Position";
            // textBox_L_Slot_3_Position
            this.textBox_L_Slot_3_Position.Location = new System.Drawing.Point(612, 560);
            this.textBox_L_Slot_3_Position.Name = "textBox_L_Slot_3_Position";
            this.textBox_L_Slot_3_Position.ReadOnly = true;
            this.textBox_L_Slot_3_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_4_Position
            this.label_L_Slot_4_Position.AutoSize = true;
            this.label_L_Slot_4_Position.Location = new System.Drawing.Point(440, 585);
            this.label_L_Slot_4_Position.Name = "label_L_Slot_4_Position";
            // textBox_L_Slot_4_Position
            this.textBox_L_Slot_4_Position.Location = new System.Drawing.Point(612, 582);
            this.textBox_L_Slot_4_Position.Name = "textBox_L_Slot_4_Position";
            this.textBox_L_Slot_4_Position.ReadOnly = true;
            this.textBox_L_Slot_4_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_5_Position
            this.label_L_Slot_5_Position.AutoSize = true;
            this.label_L_Slot_5_Position.Location = new System.Drawing.Point(440, 607);
            this.label_L_Slot_5_Position.Name = "label_L_Slot_5_Position";
            // textBox_L_Slot_5_Position
            this.textBox_L_Slot_5_Position.Location = new System.Drawing.Point(612, 604);
            this.textBox_L_Slot_5_Position.Name = "textBox_L_Slot_5_Position";
            this.textBox_L_Slot_5_Position.ReadOnly = true;
            this.textBox_L_Slot_5_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_6_Position
            this.label_L_Slot_6_Position.AutoSize = true;
            this.label_L_Slot_6_Position.Location = new System.Drawing.Point(440, 629);
            this.label_L_Slot_6_Position.Name = "label_L_Slot_6_Position";
            // textBox_L_Slot_6_Position
            this.textBox_L_Slot_6_Position.Location = new System.Drawing.Point(612, 626);
            this.textBox_L_Slot_6_Position.Name = "textBox_L_Slot_6_Position";
            this.textBox_L_Slot_6_Position.ReadOnly = true;
            this.textBox_L_Slot_6_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_7_Position
            this.label_L_Slot_7_Position.AutoSize = true;
            this.label_L_Slot_7_Position.Location = new System.Drawing.Point(440, 651);
            this.label_L_Slot_7_Position.Name = "label_L_Slot_7_Position";
            // textBox_L_Slot_7_Position
            this.textBox_L_Slot_7_Position.Location = new System.Drawing.Point(612, 648);
            this.textBox_L_Slot_7_Position.Name = "textBox_L_Slot_7_Position";
            this.textBox_L_Slot_7_Position.ReadOnly = true;
            this.textBox_L_Slot_7_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_8_Position
            this.label_L_Slot_8_Position.AutoSize = true;
            this.label_L_Slot_8_Position.Location = new System.Drawing.Point(440, 673);
            this.label_L_Slot_8_Position.Name = "label_L_Slot_8_Position";
            // textBox_L_Slot_8_Position
            this.textBox_L_Slot_8_Position.Location = new System.Drawing.Point(612, 670);
            this.textBox_L_Slot_8_Position.Name = "textBox_L_Slot_8_Position";
            this.textBox_L_Slot_8_Position.ReadOnly = true;
            this.textBox_L_Slot_8_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_9_Position
            this.label_L_Slot_9_Position.AutoSize = true;
            this.label_L_Slot_9_Position.Location = new System.Drawing.Point(440, 695);
            this.label_L_Slot_9_Position.Name = "label_L_Slot_9_Position";
            // textBox_L_Slot_9_Position
            this.textBox_L_Slot_9_Position.Location = new System.Drawing.Point(612, 692);
            this.textBox_L_Slot_9_Position.Name = "textBox_L_Slot_9_Position";
            this.textBox_L_Slot_9_Position.ReadOnly = true;
            this.textBox_L_Slot_9_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_10_Position
            this.label_L_Slot_10_Position.AutoSize = true;
            this.label_L_Slot_10_Position.Location = new System.Drawing.Point(440, 717);
            this.label_L_Slot_10_Position.Name = "label_L_Slot_10_Position";
            // textBox_L_Slot_10_Position
            this.textBox_L_Slot_10_Position.Location = new System.Drawing.Point(612, 714);
            this.textBox_L_Slot_10_Position.Name = "textBox_L_Slot_10_Position";
            this.textBox_L_Slot_10_Position.ReadOnly = true;
            this.textBox_L_Slot_10_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_11_Position
            this.label_L_Slot_11_Position.AutoSize = true;
            this.label_L_Slot_11_Position.Location = new System.Drawing.Point(440, 739);
            this.label_L_Slot_11_Position.Name = "label_L_Slot_11_Position";
            // textBox_L_Slot_11_Position
            this.textBox_L_Slot_11_Position.Location = new System.Drawing.Point(612, 736);
            this.textBox_L_Slot_11_Position.Name = "textBox_L_Slot_11_Position";
            this.textBox_L_Slot_11_Position.ReadOnly = true;
            this.textBox_L_Slot_11_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Slot_12_Position
            this.label_L_Slot_12_Position.AutoSize = true;
            this.label_L_Slot_12_Position.Location = new System.Drawing.Point(440, 761);
            this.label_L_Slot_12_Position.Name = "label_L_Slot_12_Position";
            // textBox_L_Slot_12_Position
            this.textBox_L_Slot_12_Position.Location = new System.Drawing.Point(612, 758);
            this.textBox_L_Slot_12_Position.Name = "textBox_L_Slot_12_Position";
            this.textBox_L_Slot_12_Position.ReadOnly = true;
            this.textBox_L_Slot_12_Position.Size = new System.Drawing.Size(80, 20);
            // label_L_Load_Backwards
            this.label_L_Load_Backwards.AutoSize = true;
            this.label_L_Load_Backwards.Location = new System.Drawing.Point(440, 783);
            this.label_L_Load_Backwards.Name = "label_L_Load_Backwards";
            // textBox_L_Load_Backwards
            this.textBox_L_Load_Backwards.Location = new System.Drawing.Point(612, 780);
            this.textBox_L_Load_Backwards.Name = "textBox_L_Load_Backwards";
            this.textBox_L_Load_Backwards.ReadOnly = true;
            this.textBox_L_Load_Backwards.Size = new System.Drawing.Size(80, 20);
            // label_L_Close_Brake
            this.label_L_Close_Brake.AutoSize = true;
            this.label_L_Close_Brake.Location = new System.Drawing.Point(440, 805);
            this.label_L_Close_Brake.Name = "label_L_Close_Brake";
            // textBox_L_Close_Brake
            this.textBox_L_Close_Brake.Location = new System.Drawing.Point(612, 802);
            this.textBox_L_Close_Brake.Name = "textBox_L_Close_Brake";
            this.textBox_L_Close_Brake.ReadOnly = true;
            this.textBox_L_Close_Brake.Size = new System.Drawing.Size(80, 20);
            // label_L_Reference_Cycles
            this.label_L_Reference_Cycles.AutoSize = true;
            this.label_L_Reference_Cycles.Location = new System.Drawing.Point(440, 827);
            this.label_L_Reference_Cycles.Name = "label_L_Reference_Cycles";
            // textBox_L_Reference_Cycles
            this.textBox_L_Reference_Cycles.Location = new System.Drawing.Point(612, 824);
            this.textBox_L_Reference_Cycles.Name = "textBox_L_Reference_Cycles";
            this.textBox_L_Reference_Cycles.ReadOnly = true;
            this.textBox_L_Reference_Cycles.Size = new System.Drawing.Size(80, 20);
            // label_R_Setting
            this.label_R_Setting.AutoSize = true;
            this.label_R_Setting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_R_Setting.Location = new System.Drawing.Point(8, 10);
            this.label_R_Setting.Name = "label_R_Setting";
            // button_R_Load
            this.button_R_Load.Location = new System.Drawing.Point(8, 36);
            this.button_R_Load.Name = "button_R_Load";
            this.button_R_Load.Size = new System.Drawing.Size(132, 26);
            this.button_R_Load.UseVisualStyleBackColor = true;
            this.button_R_Load.Click += new System.EventHandler(this.button_R_Load_Click);
            // button_R_EditMode
            this.button_R_EditMode.Location = new System.Drawing.Point(148, 36);
            this.button_R_EditMode.Name = "button_R_EditMode";
            this.button_R_EditMode.Size = new System.Drawing.Size(132, 26);
            this.button_R_EditMode.UseVisualStyleBackColor = true;
            this.button_R_EditMode.Click += new System.EventHandler(this.button_R_EditMode_Click);
            // button_R_Flash_EC
            this.button_R_Flash_EC.Location = new System.Drawing.Point(288, 36);
            this.button_R_Flash_EC.Name = "button_R_Flash_EC";
            this.button_R_Flash_EC.Size = new System.Drawing.Size(132, 26);
            this.button_R_Flash_EC.UseVisualStyleBackColor = true;
            this.button_R_Flash_EC.Click += new System.EventHandler(this.button2_Click);
            // button_R_Default
            this.button_R_Default.Location = new System.Drawing.Point(8, 36);
            this.button_R_Default.Name = "button_R_Default";
            this.button_R_Default.Size = new System.Drawing.Size(132, 26);
            this.button_R_Default.UseVisualStyleBackColor = true;
            this.button_R_Default.Click += new System.EventHandler(this.button_R_Default_Click);
            // button_R_Save
            this.button_R_Save.Location = new System.Drawing.Point(148, 36);
            this.button_R_Save.Name = "button_R_Save";
            this.button_R_Save.Size = new System.Drawing.Size(132, 26);
            this.button_R_Save.UseVisualStyleBackColor = true;
            this.button_R_Save.Click += new System.EventHandler(this.button_R_Save_Click);
            // button_R_Exit
            this.button_R_Exit.Location = new System.Drawing.Point(288, 36);
            this.button_R_Exit.Name = "button_R_Exit";
            this.button_R_Exit.Size = new System.Drawing.Size(132, 26);
            this.button_R_Exit.UseVisualStyleBackColor = true;
            this.button_R_Exit.Click += new System.EventHandler(this.button_R_Exit_Click);
            // label_R_General_Settings
            this.label_R_General_Settings.AutoSize = true;
            this.label_R_General_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_R_General_Settings.Location = new System.Drawing.Point(8, 76);
            this.label_R_General_Settings.Name = "label_R_General_Settings";
            // label_R_Language
            this.label_R_Language.AutoSize = true;
            this.label_R_Language.Location = new System.Drawing.Point(8, 99);
            this.label_R_Language.Name = "label_R_Language";
            // checkBox1_R_Language
            this.checkBox1_R_Language.AutoSize = true;
            this.checkBox1_R_Language.Location = new System.Drawing.Point(180, 97);
            this.checkBox1_R_Language.Name = "checkBox1_R_Language";
            this.checkBox1_R_Language.Text = "DE";
            this.checkBox1_R_Language.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox2_R_Language
            this.checkBox2_R_Language.AutoSize = true;
            this.checkBox2_R_Language.Location = new System.Drawing.Point(236, 97);
            this.checkBox2_R_Language.Name = "checkBox2_R_Language";
            this.checkBox2_R_Language.Text = "EN";
            this.checkBox2_R_Language.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_Quickstart
            this.label_R_Quickstart.AutoSize = true;
            this.label_R_Quickstart.Location = new System.Drawing.Point(8, 121);
            this.label_R_Quickstart.Name = "label_R_Quickstart";
            // checkBox1_R_Quickstart
            this.checkBox1_R_Quickstart.AutoSize = true;
            this.checkBox1_R_Quickstart.Location = new System.Drawing.Point(180, 119);
            this.checkBox1_R_Quickstart.Name = "checkBox1_R_Quickstart";
            this.checkBox1_R_Quickstart.Text = "1";
            this.checkBox1_R_Quickstart.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox2_R_Quickstart
            this.checkBox2_R_Quickstart.AutoSize = true;
            this.checkBox2_R_Quickstart.Location = new System.Drawing.Point(236, 119);
            this.checkBox2_R_Quickstart.Name = "checkBox2_R_Quickstart";
            this.checkBox2_R_Quickstart.Text = "0";
            this.checkBox2_R_Quickstart.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_External_Communication
            this.label_R_External_Communication.AutoSize = true;
            this.label_R_External_Communication.Location = new System.Drawing.Point(8, 143);
            this.label_R_External_Communication.Name = "label_R_External_Communication";
            // textBox_R_External_Communication
            this.textBox_R_External_Communication.Location = new System.Drawing.Point(180, 140);
            this.textBox_R_External_Communication.Name = "textBox_R_External_Communication";
            this.textBox_R_External_Communication.Size = new System.Drawing.Size(80, 20);
            // label_R_Option
            this.label_R_Option.AutoSize = true;
            this.label_R_Option.Location = new System.Drawing.Point(8, 165);
            this.label_R_Option.Name = "label_R_Option";
            // textBox_R_Option
            this.textBox_R_Option.Location = new System.Drawing.Point(180, 162);
            this.textBox_R_Option.Name = "textBox_R_Option";
            this.textBox_R_Option.Size = new System.Drawing.Size(80, 20);
            // label_R_Screensaver
            this.label_R_Screensaver.AutoSize = true;
            this.label_R_Screensaver.Location = new System.Drawing.Point(8, 187);
            this.label_R_Screensaver.Name = "label_R_Screensaver";
            // textBox_R_Screensaver
            this.textBox_R_Screensaver.Location = new System.Drawing.Point(180, 184);
            this.textBox_R_Screensaver.Name = "textBox_R_Screensaver";
            this.textBox_R_Screensaver.Size = new System.Drawing.Size(80, 20);
            // label_R_Volume
            this.label_R_Volume.AutoSize = true;
            this.label_R_Volume.Location = new System.Drawing.Point(8, 209);
            this.label_R_Volume.Name = "label_R_Volume";
            // textBox_R_Volume
            this.textBox_R_Volume.Location = new System.Drawing.Point(180, 206);
            this.textBox_R_Volume.Name = "textBox_R_Volume";
            this.textBox_R_Volume.Size = new System.Drawing.Size(80, 20);
            // label_R_Baudrate
            this.label_R_Baudrate.AutoSize = true;
            this.label_R_Baudrate.Location = new System.Drawing.Point(8, 231);
            this.label_R_Baudrate.Name = "label_R_Baudrate";
            // textBox_R_Baudrate
            this.textBox_R_Baudrate.Location = new System.Drawing.Point(180, 228);
            this.textBox_R_Baudrate.Name = "textBox_R_Baudrate";
            this.textBox_R_Baudrate.Size = new System.Drawing.Size(80, 20);
            // label_R_Job_List
            this.label_R_Job_List.AutoSize = true;
            this.label_R_Job_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_R_Job_List.Location = new System.Drawing.Point(8, 254);
            this.label_R_Job_List.Name = "label_R_Job_List";
            // label_R_Delete_after_Process
            this.label_R_Delete_after_Process.AutoSize = true;
            this.label_R_Delete_after_Process.Location = new System.Drawing.Point(8, 277);
            this.label_R_Delete_after_Process.Name = "label_R_Delete_after_Process";
            // checkBox1_R_Delete_after_Process
            this.checkBox1_R_Delete_after_Process.AutoSize = true;
            this.checkBox1_R_Delete_after_Process.Location = new System.Drawing.Point(180, 275);
            this.checkBox1_R_Delete_after_Process.Name = "checkBox1_R_Delete_after_Process";
            this.checkBox1_R_Delete_after_Process.Text = "1";
            this.checkBox1_R_Delete_after_Process.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox2_R_Delete_after_Process
            this.checkBox2_R_Delete_after_Process.AutoSize = true;
            this.checkBox2_R_Delete_after_Process.Location = new System.Drawing.Point(236, 275);
            this.checkBox2_R_Delete_after_Process.Name = "checkBox2_R_Delete_after_Process";
            this.checkBox2_R_Delete_after_Process.Text = "0";
            this.checkBox2_R_Delete_after_Process.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_Automatic_Processing
            this.label_R_Automatic_Processing.AutoSize = true;
            this.label_R_Automatic_Processing.Location = new System.Drawing.Point(8, 299);
            this.label_R_Automatic_Processing.Name = "label_R_Automatic_Processing";
            // checkBox1_R_Automatic_Processing
            this.checkBox1_R_Automatic_Processing.AutoSize = true;
            this.checkBox1_R_Automatic_Processing.Location = new System.Drawing.Point(180, 297);
            this.checkBox1_R_Automatic_Processing.Name = "checkBox1_R_Automatic_Processing";
            this.checkBox1_R_Automatic_Processing.Text = "1";
            this.checkBox1_R_Automatic_Processing.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox2_R_Automatic_Processing
            this.checkBox2_R_Automatic_Processing.AutoSize = true;
            this.checkBox2_R_Automatic_Processing.Location = new System.Drawing.Point(236, 297);
            this.checkBox2_R_Automatic_Processing.Name = "checkBox2_R_Automatic_Processing";
            this.checkBox2_R_Automatic_Processing.Text = "0";
            this.checkBox2_R_Automatic_Processing.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_Additional_Information
            this.label_R_Additional_Information.AutoSize = true;
            this.label_R_Additional_Information.Location = new System.Drawing.Point(8, 321);
            this.label_R_Additional_Information.Name = "label_R_Additional_Information";
            // checkBox1_R_Additional_Information
            this.checkBox1_R_Additional_Information.AutoSize = true;
            this.checkBox1_R_Additional_Information.Location = new System.Drawing.Point(180, 319);
            this.checkBox1_R_Additional_Information.Name = "checkBox1_R_Additional_Information";
            this.checkBox1_R_Additional_Information.Text = "1";
            this.checkBox1_R_Additional_Information.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox2_R_Additional_Information
            this.checkBox2_R_Additional_Information.AutoSize = true;
            this.checkBox2_R_Additional_Information.Location = new System.Drawing.Point(236, 319);
            this.checkBox2_R_Additional_Information.Name = "checkBox2_R_Additional_Information";
            this.checkBox2_R_Additional_Information.Text = "0";
            this.checkBox2_R_Additional_Information.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_System
            this.label_R_System.AutoSize = true;
            this.label_R_System.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_R_System.Location = new System.Drawing.Point(8, 344);
            this.label_R_System.Name = "label_R_System";
            // label_R_Max_Temperature
            this.label_R_Max_Temperature.AutoSize = true;
            this.label_R_Max_Temperature.Location = new System.Drawing.Point(8, 367);
            this.label_R_Max_Temperature.Name = "label_R_Max_Temperature";
            // textBox_R_Max_Temperature
            this.textBox_R_Max_Temperature.Location = new System.Drawing.Point(180, 364);
            this.textBox_R_Max_Temperature.Name = "textBox_R_Max_Temperature";
            this.textBox_R_Max_Temperature.Size = new System.Drawing.Size(80, 20);
            // label_R_Length_Correction
            this.label_R_Length_Correction.AutoSize = true;
            this.label_R_Length_Correction.Location = new System.Drawing.Point(8, 389);
            this.label_R_Length_Correction.Name = "label_R_Length_Correction";
            // textBox_R_Length_Correction
            this.textBox_R_Length_Correction.Location = new System.Drawing.Point(180, 386);
            this.textBox_R_Length_Correction.Name = "textBox_R_Length_Correction";
            this.textBox_R_Length_Correction.Size = new System.Drawing.Size(80, 20);
            // checkBox_R_Length_Correction_mm
            this.checkBox_R_Length_Correction_mm.AutoSize = true;
            this.checkBox_R_Length_Correction_mm.Location = new System.Drawing.Point(266, 387);
            this.checkBox_R_Length_Correction_mm.Name = "checkBox_R_Length_Correction_mm";
            this.checkBox_R_Length_Correction_mm.Text = "mm";
            this.checkBox_R_Length_Correction_mm.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox_R_Length_Correction_pct
            this.checkBox_R_Length_Correction_pct.AutoSize = true;
            this.checkBox_R_Length_Correction_pct.Location = new System.Drawing.Point(322, 387);
            this.checkBox_R_Length_Correction_pct.Name = "checkBox_R_Length_Correction_pct";
            this.checkBox_R_Length_Correction_pct.Text = "%";
            this.checkBox_R_Length_Correction_pct.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_0_Cut
            this.label_R_0_Cut.AutoSize = true;
            this.label_R_0_Cut.Location = new System.Drawing.Point(8, 411);
            this.label_R_0_Cut.Name = "label_R_0_Cut";
            // checkBox1_R_0_Cut
            this.checkBox1_R_0_Cut.AutoSize = true;
            this.checkBox1_R_0_Cut.Location = new System.Drawing.Point(180, 409);
            this.checkBox1_R_0_Cut.Name = "checkBox1_R_0_Cut";
            this.checkBox1_R_0_Cut.Text = "1";
            this.checkBox1_R_0_Cut.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox2_R_0_Cut
            this.checkBox2_R_0_Cut.AutoSize = true;
            this.checkBox2_R_0_Cut.Location = new System.Drawing.Point(236, 409);
            this.checkBox2_R_0_Cut.Name = "checkBox2_R_0_Cut";
            this.checkBox2_R_0_Cut.Text = "0";
            this.checkBox2_R_0_Cut.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_Unit_Length
            this.label_R_Unit_Length.AutoSize = true;
            this.label_R_Unit_Length.Location = new System.Drawing.Point(8, 433);
            this.label_R_Unit_Length.Name = "label_R_Unit_Length";
            // checkBox_R_Unit_Length_m
            this.checkBox_R_Unit_Length_m.AutoSize = true;
            this.checkBox_R_Unit_Length_m.Location = new System.Drawing.Point(180, 431);
            this.checkBox_R_Unit_Length_m.Name = "checkBox_R_Unit_Length_m";
            this.checkBox_R_Unit_Length_m.Text = "m";
            this.checkBox_R_Unit_Length_m.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox_R_Unit_Length_inch
            this.checkBox_R_Unit_Length_inch.AutoSize = true;
            this.checkBox_R_Unit_Length_inch.Location = new System.Drawing.Point(236, 431);
            this.checkBox_R_Unit_Length_inch.Name = "checkBox_R_Unit_Length_inch";
            this.checkBox_R_Unit_Length_inch.Text = "inch";
            this.checkBox_R_Unit_Length_inch.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_Unit_Cross_Section
            this.label_R_Unit_Cross_Section.AutoSize = true;
            this.label_R_Unit_Cross_Section.Location = new System.Drawing.Point(8, 455);
            this.label_R_Unit_Cross_Section.Name = "label_R_Unit_Cross_Section";
            // checkBox_R_Unit_Cross_Section_mm
            this.checkBox_R_Unit_Cross_Section_mm.AutoSize = true;
            this.checkBox_R_Unit_Cross_Section_mm.Location = new System.Drawing.Point(180, 453);
            this.checkBox_R_Unit_Cross_Section_mm.Name = "checkBox_R_Unit_Cross_Section_mm";
            this.checkBox_R_Unit_Cross_Section_mm.Text = "mm²";
            this.checkBox_R_Unit_Cross_Section_mm.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox_R_Unit_Cross_Section_awg
            this.checkBox_R_Unit_Cross_Section_awg.AutoSize = true;
            this.checkBox_R_Unit_Cross_Section_awg.Location = new System.Drawing.Point(236, 453);
            this.checkBox_R_Unit_Cross_Section_awg.Name = "checkBox_R_Unit_Cross_Section_awg";
            this.checkBox_R_Unit_Cross_Section_awg.Text = "AWG";
            this.checkBox_R_Unit_Cross_Section_awg.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_Start_after_Feeder_Change
            this.label_R_Start_after_Feeder_Change.AutoSize = true;
            this.label_R_Start_after_Feeder_Change.Location = new System.Drawing.Point(8, 477);
            this.label_R_Start_after_Feeder_Change.Name = "label_R_Start_after_Feeder_Change";
            // checkBox1_R_Start_after_Feeder_Change
            this.checkBox1_R_Start_after_Feeder_Change.AutoSize = true;
            this.checkBox1_R_Start_after_Feeder_Change.Location = new System.Drawing.Point(180, 475);
            this.checkBox1_R_Start_after_Feeder_Change.Name = "checkBox1_R_Start_after_Feeder_Change";
            this.checkBox1_R_Start_after_Feeder_Change.Text = "1";
            this.checkBox1_R_Start_after_Feeder_Change.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox2_R_Start_after_Feeder_Change
            this.checkBox2_R_Start_after_Feeder_Change.AutoSize = true;
            this.checkBox2_R_Start_after_Feeder_Change.Location = new System.Drawing.Point(236, 475);
            this.checkBox2_R_Start_after_Feeder_Change.Name = "checkBox2_R_Start_after_Feeder_Change";
            this.checkBox2_R_Start_after_Feeder_Change.Text = "0";
            this.checkBox2_R_Start_after_Feeder_Change.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_Times
            this.label_R_Times.AutoSize = true;
            this.label_R_Times.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_R_Times.Location = new System.Drawing.Point(8, 500);
            this.label_R_Times.Name = "label_R_Times";
            // label_R_Subset_Waiting_Time
            this.label_R_Subset_Waiting_Time.AutoSize = true;
            this.label_R_Subset_Waiting_Time.Location = new System.Drawing.Point(8, 523);
            this.label_R_Subset_Waiting_Time.Name = "label_R_Subset_Waiting_Time";
            // textBox_R_Subset_Waiting_Time
            this.textBox_R_Subset_Waiting_Time.Location = new System.Drawing.Point(180, 520);
            this.textBox_R_Subset_Waiting_Time.Name = "textBox_R_Subset_Waiting_Time";
            this.textBox_R_Subset_Waiting_Time.Size = new System.Drawing.Size(80, 20);
            // label_R_Bunch_Waiting_Time
            this.label_R_Bunch_Waiting_Time.AutoSize = true;
            this.label_R_Bunch_Waiting_Time.Location = new System.Drawing.Point(8, 545);
            this.label_R_Bunch_Waiting_Time.Name = "label_R_Bunch_Waiting_Time";
            // textBox_R_Bunch_Waiting_Time
            this.textBox_R_Bunch_Waiting_Time.Location = new System.Drawing.Point(180, 542);
            this.textBox_R_Bunch_Waiting_Time.Name = "textBox_R_Bunch_Waiting_Time";
            this.textBox_R_Bunch_Waiting_Time.Size = new System.Drawing.Size(80, 20);
            // label_R_Timeout_Position
            this.label_R_Timeout_Position.AutoSize = true;
            this.label_R_Timeout_Position.Location = new System.Drawing.Point(8, 567);
            this.label_R_Timeout_Position.Name = "label_R_Timeout_Position";
            // textBox_R_Timeout_Position
            this.textBox_R_Timeout_Position.Location = new System.Drawing.Point(180, 564);
            this.textBox_R_Timeout_Position.Name = "textBox_R_Timeout_Position";
            this.textBox_R_Timeout_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Time_after_Cutting
            this.label_R_Time_after_Cutting.AutoSize = true;
            this.label_R_Time_after_Cutting.Location = new System.Drawing.Point(8, 589);
            this.label_R_Time_after_Cutting.Name = "label_R_Time_after_Cutting";
            // textBox_R_Time_after_Cutting
            this.textBox_R_Time_after_Cutting.Location = new System.Drawing.Point(180, 586);
            this.textBox_R_Time_after_Cutting.Name = "textBox_R_Time_after_Cutting";
            this.textBox_R_Time_after_Cutting.Size = new System.Drawing.Size(80, 20);
            // label_R_Time_after_Feeding
            this.label_R_Time_after_Feeding.AutoSize = true;
            this.label_R_Time_after_Feeding.Location = new System.Drawing.Point(8, 611);
            this.label_R_Time_after_Feeding.Name = "label_R_Time_after_Feeding";
            // textBox_R_Time_after_Feeding
            this.textBox_R_Time_after_Feeding.Location = new System.Drawing.Point(180, 608);
            this.textBox_R_Time_after_Feeding.Name = "textBox_R_Time_after_Feeding";
            this.textBox_R_Time_after_Feeding.Size = new System.Drawing.Size(80, 20);
            // label_R_Time_after_Change
            this.label_R_Time_after_Change.AutoSize = true;
            this.label_R_Time_after_Change.Location = new System.Drawing.Point(8, 633);
            this.label_R_Time_after_Change.Name = "label_R_Time_after_Change";
            // textBox_R_Time_after_Change
            this.textBox_R_Time_after_Change.Location = new System.Drawing.Point(180, 630);
            this.textBox_R_Time_after_Change.Name = "textBox_R_Time_after_Change";
            this.textBox_R_Time_after_Change.Size = new System.Drawing.Size(80, 20);
            // label_R_Motor_Settings
            this.label_R_Motor_Settings.AutoSize = true;
            this.label_R_Motor_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_R_Motor_Settings.Location = new System.Drawing.Point(440, 76);
            this.label_R_Motor_Settings.Name = "label_R_Motor_Settings";
            // label_R_Ramp
            this.label_R_Ramp.AutoSize = true;
            this.label_R_Ramp.Location = new System.Drawing.Point(440, 99);
            this.label_R_Ramp.Name = "label_R_Ramp";
            // textBox_R_Ramp
            this.textBox_R_Ramp.Location = new System.Drawing.Point(612, 96);
            this.textBox_R_Ramp.Name = "textBox_R_Ramp";
            this.textBox_R_Ramp.Size = new System.Drawing.Size(80, 20);
            // label_R_Motor_Increments
            this.label_R_Motor_Increments.AutoSize = true;
            this.label_R_Motor_Increments.Location = new System.Drawing.Point(440, 121);
            this.label_R_Motor_Increments.Name = "label_R_Motor_Increments";
            // textBox_R_Motor_Increments
            this.textBox_R_Motor_Increments.Location = new System.Drawing.Point(612, 118);
            this.textBox_R_Motor_Increments.Name = "textBox_R_Motor_Increments";
            this.textBox_R_Motor_Increments.Size = new System.Drawing.Size(80, 20);
            // label_R_Way_Rotation
            this.label_R_Way_Rotation.AutoSize = true;
            this.label_R_Way_Rotation.Location = new System.Drawing.Point(440, 143);
            this.label_R_Way_Rotation.Name = "label_R_Way_Rotation";
            // textBox_R_Way_Rotation
            this.textBox_R_Way_Rotation.Location = new System.Drawing.Point(612, 140);
            this.textBox_R_Way_Rotation.Name = "textBox_R_Way_Rotation";
            this.textBox_R_Way_Rotation.Size = new System.Drawing.Size(80, 20);
            // label_R_max_Current_Feed
            this.label_R_max_Current_Feed.AutoSize = true;
            this.label_R_max_Current_Feed.Location = new System.Drawing.Point(440, 165);
            this.label_R_max_Current_Feed.Name = "label_R_max_Current_Feed";
            // textBox_R_max_Current_Feed
            this.textBox_R_max_Current_Feed.Location = new System.Drawing.Point(612, 162);
            this.textBox_R_max_Current_Feed.Name = "textBox_R_max_Current_Feed";
            this.textBox_R_max_Current_Feed.Size = new System.Drawing.Size(80, 20);
            // label_R_max_Current_Cutting
            this.label_R_max_Current_Cutting.AutoSize = true;
            this.label_R_max_Current_Cutting.Location = new System.Drawing.Point(440, 187);
            this.label_R_max_Current_Cutting.Name = "label_R_max_Current_Cutting";
            // textBox_R_max_Current_Cutting
            this.textBox_R_max_Current_Cutting.Location = new System.Drawing.Point(612, 184);
            this.textBox_R_max_Current_Cutting.Name = "textBox_R_max_Current_Cutting";
            this.textBox_R_max_Current_Cutting.Size = new System.Drawing.Size(80, 20);
            // label_R_Max_Speed
            this.label_R_Max_Speed.AutoSize = true;
            this.label_R_Max_Speed.Location = new System.Drawing.Point(440, 209);
            this.label_R_Max_Speed.Name = "label_R_Max_Speed";
            // textBox_R_Max_Speed
            this.textBox_R_Max_Speed.Location = new System.Drawing.Point(612, 206);
            this.textBox_R_Max_Speed.Name = "textBox_R_Max_Speed";
            this.textBox_R_Max_Speed.Size = new System.Drawing.Size(80, 20);
            // label_R_Min_Speed
            this.label_R_Min_Speed.AutoSize = true;
            this.label_R_Min_Speed.Location = new System.Drawing.Point(440, 231);
            this.label_R_Min_Speed.Name = "label_R_Min_Speed";
            // textBox_R_Min_Speed
            this.textBox_R_Min_Speed.Location = new System.Drawing.Point(612, 228);
            this.textBox_R_Min_Speed.Name = "textBox_R_Min_Speed";
            this.textBox_R_Min_Speed.Size = new System.Drawing.Size(80, 20);
            // label_R_Speed_Open
            this.label_R_Speed_Open.AutoSize = true;
            this.label_R_Speed_Open.Location = new System.Drawing.Point(440, 253);
            this.label_R_Speed_Open.Name = "label_R_Speed_Open";
            // textBox_R_Speed_Open
            this.textBox_R_Speed_Open.Location = new System.Drawing.Point(612, 250);
            this.textBox_R_Speed_Open.Name = "textBox_R_Speed_Open";
            this.textBox_R_Speed_Open.Size = new System.Drawing.Size(80, 20);
            // label_R_Control_Speed
            this.label_R_Control_Speed.AutoSize = true;
            this.label_R_Control_Speed.Location = new System.Drawing.Point(440, 275);
            this.label_R_Control_Speed.Name = "label_R_Control_Speed";
            // textBox_R_Control_Speed
            this.textBox_R_Control_Speed.Location = new System.Drawing.Point(612, 272);
            this.textBox_R_Control_Speed.Name = "textBox_R_Control_Speed";
            this.textBox_R_Control_Speed.Size = new System.Drawing.Size(80, 20);
            // label_R_Accuracy
            this.label_R_Accuracy.AutoSize = true;
            this.label_R_Accuracy.Location = new System.Drawing.Point(440, 297);
            this.label_R_Accuracy.Name = "label_R_Accuracy";
            // textBox_R_Accuracy
            this.textBox_R_Accuracy.Location = new System.Drawing.Point(612, 294);
            this.textBox_R_Accuracy.Name = "textBox_R_Accuracy";
            this.textBox_R_Accuracy.Size = new System.Drawing.Size(80, 20);
            // label_R_Load_Forwards
            this.label_R_Load_Forwards.AutoSize = true;
            this.label_R_Load_Forwards.Location = new System.Drawing.Point(440, 319);
            this.label_R_Load_Forwards.Name = "label_R_Load_Forwards";
            // textBox_R_Load_Forwards
            this.textBox_R_Load_Forwards.Location = new System.Drawing.Point(612, 316);
            this.textBox_R_Load_Forwards.Name = "textBox_R_Load_Forwards";
            this.textBox_R_Load_Forwards.Size = new System.Drawing.Size(80, 20);
            // label_R_Feeder_Settings
            this.label_R_Feeder_Settings.AutoSize = true;
            this.label_R_Feeder_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_R_Feeder_Settings.Location = new System.Drawing.Point(440, 342);
            this.label_R_Feeder_Settings.Name = "label_R_Feeder_Settings";
            // label_R_Feeder_On
            this.label_R_Feeder_On.AutoSize = true;
            this.label_R_Feeder_On.Location = new System.Drawing.Point(440, 365);
            this.label_R_Feeder_On.Name = "label_R_Feeder_On";
            // checkBox1_R_Feeder_On
            this.checkBox1_R_Feeder_On.AutoSize = true;
            this.checkBox1_R_Feeder_On.Location = new System.Drawing.Point(612, 363);
            this.checkBox1_R_Feeder_On.Name = "checkBox1_R_Feeder_On";
            this.checkBox1_R_Feeder_On.Text = "1";
            this.checkBox1_R_Feeder_On.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // checkBox2_R_Feeder_On
            this.checkBox2_R_Feeder_On.AutoSize = true;
            this.checkBox2_R_Feeder_On.Location = new System.Drawing.Point(668, 363);
            this.checkBox2_R_Feeder_On.Name = "checkBox2_R_Feeder_On";
            this.checkBox2_R_Feeder_On.Text = "0";
            this.checkBox2_R_Feeder_On.CheckedChanged += new System.EventHandler(this.checkBox_R_Pair_CheckedChanged);
            // label_R_Feeder_Serial_Number
            this.label_R_Feeder_Serial_Number.AutoSize = true;
            this.label_R_Feeder_Serial_Number.Location = new System.Drawing.Point(440, 387);
            this.label_R_Feeder_Serial_Number.Name = "label_R_Feeder_Serial_Number";
            // textBox_R_Feeder_Serial_Number
            this.textBox_R_Feeder_Serial_Number.Location = new System.Drawing.Point(612, 384);
            this.textBox_R_Feeder_Serial_Number.Name = "textBox_R_Feeder_Serial_Number";
            this.textBox_R_Feeder_Serial_Number.Size = new System.Drawing.Size(80, 20);
            // label_R_Reference_Point
            this.label_R_Reference_Point.AutoSize = true;
            this.label_R_Reference_Point.Location = new System.Drawing.Point(440, 409);
            this.label_R_Reference_Point.Name = "label_R_Reference_Point";
            // textBox_R_Reference_Point
            this.textBox_R_Reference_Point.Location = new System.Drawing.Point(612, 406);
            this.textBox_R_Reference_Point.Name = "textBox_R_Reference_Point";
            this.textBox_R_Reference_Point.Size = new System.Drawing.Size(80, 20);
            // label_R_Feeder_Speed
            this.label_R_Feeder_Speed.AutoSize = true;
            this.label_R_Feeder_Speed.Location = new System.Drawing.Point(440, 431);
            this.label_R_Feeder_Speed.Name = "label_R_Feeder_Speed";
            // textBox_R_Feeder_Speed
            this.textBox_R_Feeder_Speed.Location = new System.Drawing.Point(612, 428);
            this.textBox_R_Feeder_Speed.Name = "textBox_R_Feeder_Speed";
            this.textBox_R_Feeder_Speed.Size = new System.Drawing.Size(80, 20);
            // label_R_Feeder_Control_Speed
            this.label_R_Feeder_Control_Speed.AutoSize = true;
            this.label_R_Feeder_Control_Speed.Location = new System.Drawing.Point(440, 453);
            this.label_R_Feeder_Control_Speed.Name = "label_R_Feeder_Control_Speed";
            // textBox_R_Feeder_Control_Speed
            this.textBox_R_Feeder_Control_Speed.Location = new System.Drawing.Point(612, 450);
            this.textBox_R_Feeder_Control_Speed.Name = "textBox_R_Feeder_Control_Speed";
            this.textBox_R_Feeder_Control_Speed.Size = new System.Drawing.Size(80, 20);
            // label_R_Feeder_Way_Rotation
            this.label_R_Feeder_Way_Rotation.AutoSize = true;
            this.label_R_Feeder_Way_Rotation.Location = new System.Drawing.Point(440, 475);
            this.label_R_Feeder_Way_Rotation.Name = "label_R_Feeder_Way_Rotation";
            // textBox_R_Feeder_Way_Rotation
            this.textBox_R_Feeder_Way_Rotation.Location = new System.Drawing.Point(612, 472);
            this.textBox_R_Feeder_Way_Rotation.Name = "textBox_R_Feeder_Way_Rotation";
            this.textBox_R_Feeder_Way_Rotation.Size = new System.Drawing.Size(80, 20);
            // label_R_Feeder_Increments
            this.label_R_Feeder_Increments.AutoSize = true;
            this.label_R_Feeder_Increments.Location = new System.Drawing.Point(440, 497);
            this.label_R_Feeder_Increments.Name = "label_R_Feeder_Increments";
            // textBox_R_Feeder_Increments
            this.textBox_R_Feeder_Increments.Location = new System.Drawing.Point(612, 494);
            this.textBox_R_Feeder_Increments.Name = "textBox_R_Feeder_Increments";
            this.textBox_R_Feeder_Increments.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_1_Position
            this.label_R_Slot_1_Position.AutoSize = true;
            this.label_R_Slot_1_Position.Location = new System.Drawing.Point(440, 519);
            this.label_R_Slot_1_Position.Name = "label_R_Slot_1_Position";
            // textBox_R_Slot_1_Position
            this.textBox_R_Slot_1_Position.Location = new System.Drawing.Point(612, 516);
            this.textBox_R_Slot_1_Position.Name = "textBox_R_Slot_1_Position";
            this.textBox_R_Slot_1_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_2_Position
            this.label_R_Slot_2_Position.AutoSize = true;
            this.label_R_Slot_2_Position.Location = new System.Drawing.Point(440, 541);
            this.label_R_Slot_2_Position.Name = "label_R_Slot_2_Position";
            // textBox_R_Slot_2_Position
            this.textBox_R_Slot_2_Position.Location = new System.Drawing.Point(612, 538);
            this.textBox_R_Slot_2_Position.Name = "textBox_R_Slot_2_Position";
            this.textBox_R_Slot_2_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_3_Position
            this.label_R_Slot_3_Position.AutoSize = true;
            this.label_R_Slot_3_Position.Location = new System.Drawing.Point(440, 563);
            this.label_R_Slot_3_Position.Name = "label_R_Slot_3_Position";
            // textBox_R_Slot_3_Position
            this.textBox_R_Slot_3_Position.Location = new System.Drawing.Point(612, 560);
            this.textBox_R_Slot_3_Position.Name = "textBox_R_Slot_3_Position";
            this.textBox_R_Slot_3_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_4_Position
            this.label_R_Slot_4_Position.AutoSize = true;
            this.label_R_Slot_4_Position.Location = new System.Drawing.Point(440, 585);
            this.label_R_Slot_4_Position.Name = "label_R_Slot_4_Position";
            // textBox_R_Slot_4_Position
            this.textBox_R_Slot_4_Position.Location = new System.Drawing.Point(612, 582);
            this.textBox_R_Slot_4_Position.Name = "textBox_R_Slot_4_Position";
            this.textBox_R_Slot_4_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_5_Position
            this.label_R_Slot_5_Position.AutoSize = true;
            this.label_R_Slot_5_Position.Location = new System.Drawing.Point(440, 607);
            this.label_R_Slot_5_Position.Name = "label_R_Slot_5_Position";
            // textBox_R_Slot_5_Position
            this.textBox_R_Slot_5_Position.Location = new System.Drawing.Point(612, 604);
            this.textBox_R_Slot_5_Position.Name = "textBox_R_Slot_5_Position";
            this.textBox_R_Slot_5_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_6_Position
            this.label_R_Slot_6_Position.AutoSize = true;
            this.label_R_Slot_6_Position.Location = new System.Drawing.Point(440, 629);
            this.label_R_Slot_6_Position.Name = "label_R_Slot_6_Position";
            // textBox_R_Slot_6_Position
            this.textBox_R_Slot_6_Position.Location = new System.Drawing.Point(612, 626);
            this.textBox_R_Slot_6_Position.Name = "textBox_R_Slot_6_Position";
            this.textBox_R_Slot_6_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_7_Position
            this.label_R_Slot_7_Position.AutoSize = true;
            this.label_R_Slot_7_Position.Location = new System.Drawing.Point(440, 651);
            this.label_R_Slot_7_Position.Name = "label_R_Slot_7_Position";
            // textBox_R_Slot_7_Position
            this.textBox_R_Slot_7_Position.Location = new System.Drawing.Point(612, 648);
            this.textBox_R_Slot_7_Position.Name = "textBox_R_Slot_7_Position";
            this.textBox_R_Slot_7_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_8_Position
            this.label_R_Slot_8_Position.AutoSize = true;
            this.label_R_Slot_8_Position.Location = new System.Drawing.Point(440, 673);
            this.label_R_Slot_8_Position.Name = "label_R_Slot_8_Position";
            // textBox_R_Slot_8_Position
            this.textBox_R_Slot_8_Position.Location = new System.Drawing.Point(612, 670);
            this.textBox_R_Slot_8_Position.Name = "textBox_R_Slot_8_Position";
            this.textBox_R_Slot_8_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_9_Position
            this.label_R_Slot_9_Position.AutoSize = true;
            this.label_R_Slot_9_Position.Location = new System.Drawing.Point(440, 695);
            this.label_R_Slot_9_Position.Name = "label_R_Slot_9_Position";
            // textBox_R_Slot_9_Position
            this.textBox_R_Slot_9_Position.Location = new System.Drawing.Point(612, 692);
            this.textBox_R_Slot_9_Position.Name = "textBox_R_Slot_9_Position";
            this.textBox_R_Slot_9_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_10_Position
            this.label_R_Slot_10_Position.AutoSize = true;
            this.label_R_Slot_10_Position.Location = new System.Drawing.Point(440, 717);
            this.label_R_Slot_10_Position.Name = "label_R_Slot_10_Position";
            // textBox_R_Slot_10_Position
            this.textBox_R_Slot_10_Position.Location = new System.Drawing.Point(612, 714);
            this.textBox_R_Slot_10_Position.Name = "textBox_R_Slot_10_Position";
            this.textBox_R_Slot_10_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_11_Position
            this.label_R_Slot_11_Position.AutoSize = true;
            this.label_R_Slot_11_Position.Location = new System.Drawing.Point(440, 739);
            this.label_R_Slot_11_Position.Name = "label_R_Slot_11_Position";
            // textBox_R_Slot_11_Position
            this.textBox_R_Slot_11_Position.Location = new System.Drawing.Point(612, 736);
            this.textBox_R_Slot_11_Position.Name = "textBox_R_Slot_11_Position";
            this.textBox_R_Slot_11_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Slot_12_Position
            this.label_R_Slot_12_Position.AutoSize = true;
            this.label_R_Slot_12_Position.Location = new System.Drawing.Point(440, 761);
            this.label_R_Slot_12_Position.Name = "label_R_Slot_12_Position";
            // textBox_R_Slot_12_Position
            this.textBox_R_Slot_12_Position.Location = new System.Drawing.Point(612, 758);
            this.textBox_R_Slot_12_Position.Name = "textBox_R_Slot_12_Position";
            this.textBox_R_Slot_12_Position.Size = new System.Drawing.Size(80, 20);
            // label_R_Load_Backwards
            this.label_R_Load_Backwards.AutoSize = true;
            this.label_R_Load_Backwards.Location = new System.Drawing.Point(440, 783);
            this.label_R_Load_Backwards.Name = "label_R_Load_Backwards";
            // textBox_R_Load_Backwards
            this.textBox_R_Load_Backwards.Location = new System.Drawing.Point(612, 780);
            this.textBox_R_Load_Backwards.Name = "textBox_R_Load_Backwards";
            this.textBox_R_Load_Backwards.Size = new System.Drawing.Size(80, 20);
            // label_R_Close_Brake
            this.label_R_Close_Brake.AutoSize = true;
            this.label_R_Close_Brake.Location = new System.Drawing.Point(440, 805);
            this.label_R_Close_Brake.Name = "label_R_Close_Brake";
            // textBox_R_Close_Brake
            this.textBox_R_Close_Brake.Location = new System.Drawing.Point(612, 802);
            this.textBox_R_Close_Brake.Name = "textBox_R_Close_Brake";
            this.textBox_R_Close_Brake.Size = new System.Drawing.Size(80, 20);
            // label_R_Reference_Cycles
            this.label_R_Reference_Cycles.AutoSize = true;
            this.label_R_Reference_Cycles.Location = new System.Drawing.Point(440, 827);
            this.label_R_Reference_Cycles.Name = "label_R_Reference_Cycles";
            // textBox_R_Reference_Cycles
            this.textBox_R_Reference_Cycles.Location = new System.Drawing.Point(612, 824);
            this.textBox_R_Reference_Cycles.Name = "textBox_R_Reference_Cycles";
            this.textBox_R_Reference_Cycles.Size = new System.Drawing.Size(80, 20);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MaschinenParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1784, 880);
            this.Controls.Add(this.splitContainer1);
            this.Name = "MaschinenParameter";
            this.Text = "MaschinenParameter";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
