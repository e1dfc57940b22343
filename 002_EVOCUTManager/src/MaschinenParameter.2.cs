/*
 * Keeps the two halves of the machine-parameter form in step. The left side shows the setup read
 * from the machine, the right side shows a stored setup that can be edited, and each right-hand
 * control is coloured against its left-hand partner. UpdateTextBoxes fills the left side,
 * ShowMSSetup fills the right side, and MSSetupEditableUpdate switches the right side between
 * viewing and editing; the last two end by recolouring. The name tables drive the fill and compare
 * loops by building control names from shared suffixes. UpdateLanguage relabels the controls, and
 * the upload handler stages the selected stored setup in the mediator before sending it over the
 * serial interface.
 */
using EvoCutComIo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace EVOCUTManager
{
    public partial class MaschinenParameter : Form, IFormUpdate
    {
        /// <summary>
        /// Switches the right side between viewing and editing. The Load, EditMode and Flash_EC
        /// buttons are shown only while viewing, and Default, Save and Exit only while editing, so
        /// this method never leaves both sets visible. Text boxes are made read-only rather than
        /// disabled, so their values stay readable in view mode.
        /// </summary>
        public void MSSetupEditableUpdate(bool MSSetupEditable)
        {
            button_R_Load.Visible = !MSSetupEditable;

            button_R_EditMode.Visible = !MSSetupEditable;

            button_R_Flash_EC.Visible = !MSSetupEditable;

            button_R_Default.Visible = MSSetupEditable;

            button_R_Save.Visible = MSSetupEditable;

            button_R_Exit.Visible = MSSetupEditable;

            // These 45 boxes are the same settings as the textSettings table. A setting added
            // there also needs its line here, or its right-hand box keeps whatever read-only state
            // it had before.
            textBox_R_External_Communication.ReadOnly = !MSSetupEditable;
            textBox_R_Option.ReadOnly = !MSSetupEditable;
            textBox_R_Screensaver.ReadOnly = !MSSetupEditable;
            textBox_R_Volume.ReadOnly = !MSSetupEditable;
            textBox_R_Baudrate.ReadOnly = !MSSetupEditable;

            textBox_R_Max_Temperature.ReadOnly = !MSSetupEditable;

            textBox_R_Subset_Waiting_Time.ReadOnly = !MSSetupEditable;
            textBox_R_Bunch_Waiting_Time.ReadOnly = !MSSetupEditable;
            textBox_R_Timeout_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Time_after_Cutting.ReadOnly = !MSSetupEditable;
            textBox_R_Time_after_Feeding.ReadOnly = !MSSetupEditable;
            textBox_R_Time_after_Change.ReadOnly = !MSSetupEditable;

            textBox_R_Ramp.ReadOnly = !MSSetupEditable;
            textBox_R_Motor_Increments.ReadOnly = !MSSetupEditable;
            textBox_R_Way_Rotation.ReadOnly = !MSSetupEditable;
            textBox_R_max_Current_Feed.ReadOnly = !MSSetupEditable;
            textBox_R_max_Current_Cutting.ReadOnly = !MSSetupEditable;
            textBox_R_Max_Speed.ReadOnly = !MSSetupEditable;
            textBox_R_Min_Speed.ReadOnly = !MSSetupEditable;
            textBox_R_Speed_Open.ReadOnly = !MSSetupEditable;
            textBox_R_Control_Speed.ReadOnly = !MSSetupEditable;
            textBox_R_Accuracy.ReadOnly = !MSSetupEditable;
            textBox_R_Load_Forwards.ReadOnly = !MSSetupEditable;

            textBox_R_Feeder_Serial_Number.ReadOnly = !MSSetupEditable;
            textBox_R_Reference_Point.ReadOnly = !MSSetupEditable;
            textBox_R_Feeder_Speed.ReadOnly = !MSSetupEditable;
            textBox_R_Feeder_Control_Speed.ReadOnly = !MSSetupEditable;
            textBox_R_Feeder_Way_Rotation.ReadOnly = !MSSetupEditable;
            textBox_R_Feeder_Increments.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_1_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_2_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_3_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_4_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_5_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_6_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_7_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_8_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_9_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_10_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_11_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Slot_12_Position.ReadOnly = !MSSetupEditable;
            textBox_R_Load_Backwards.ReadOnly = !MSSetupEditable;
            textBox_R_Close_Brake.ReadOnly = !MSSetupEditable;
            textBox_R_Reference_Cycles.ReadOnly = !MSSetupEditable;

            textBox_R_Length_Correction.ReadOnly = !MSSetupEditable;

            // Check boxes have no ReadOnly property. With AutoCheck off, a click leaves the
            // Checked state unchanged, while code can still set Checked, as ShowMSSetup does.
            checkBox1_R_Language.AutoCheck = MSSetupEditable;
            checkBox2_R_Language.AutoCheck = MSSetupEditable;
            checkBox1_R_Quickstart.AutoCheck = MSSetupEditable;
            checkBox2_R_Quickstart.AutoCheck = MSSetupEditable;
            checkBox1_R_Delete_after_Process.AutoCheck = MSSetupEditable;
            checkBox2_R_Delete_after_Process.AutoCheck = MSSetupEditable;
            checkBox1_R_Automatic_Processing.AutoCheck = MSSetupEditable;
            checkBox2_R_Automatic_Processing.AutoCheck = MSSetupEditable;
            checkBox1_R_Additional_Information.AutoCheck = MSSetupEditable;
            checkBox2_R_Additional_Information.AutoCheck = MSSetupEditable;
            checkBox_R_Length_Correction_mm.AutoCheck = MSSetupEditable;
            checkBox_R_Length_Correction_pct.AutoCheck = MSSetupEditable;
            checkBox1_R_0_Cut.AutoCheck = MSSetupEditable;
            checkBox2_R_0_Cut.AutoCheck = MSSetupEditable;
            checkBox_R_Unit_Length_m.AutoCheck = MSSetupEditable;
            checkBox_R_Unit_Length_inch.AutoCheck = MSSetupEditable;
            checkBox_R_Unit_Cross_Section_mm.AutoCheck = MSSetupEditable;
            checkBox_R_Unit_Cross_Section_awg.AutoCheck = MSSetupEditable;
            checkBox1_R_Start_after_Feeder_Change.AutoCheck = MSSetupEditable;
            checkBox2_R_Start_after_Feeder_Change.AutoCheck = MSSetupEditable;
            checkBox1_R_Feeder_On.AutoCheck = MSSetupEditable;
            checkBox2_R_Feeder_On.AutoCheck = MSSetupEditable;

            // This recolouring is needed because matching values are painted white or gray
            // according to _mediator.Data.MSsetupisSystemEditable, not according to this
            // parameter. That flag should therefore already hold the new mode when this runs.
            CompareValuesAndSetBackground();
        }


        /// <summary>
        /// Copies one value from the machine's setup into a left-hand box. The whole setup
        /// dictionary is fetched again for every key, and a missing key leaves the box's previous
        /// text in place rather than clearing it.
        /// </summary>
        private void UpdateTextBox(string key, TextBox textBox)
        {
            var response = _mediator.GetECMaschinenSetup();

            if (response.ContainsKey(key))
            {
                // The value is shown exactly as the machine delivered it, so a "-" or an empty
                // string appears as such and later counts as unknown when colouring.
                textBox.Text = response[key];
            }
        }

        /// <summary>
        /// Shows an on/off value as a pair of boxes, with exactly one box checked when the value is
        /// known. For example, "1" checks checkBoxTrue, "0" or "" checks checkBoxFalse, and a
        /// missing key or "-" clears both, which ComparePair later reads as unknown.
        /// </summary>
        private void UpdateCheckBox(string key, CheckBox checkBoxTrue, CheckBox checkBoxFalse)
        {
            var response = _mediator.GetECMaschinenSetup();

            // The ContainsKey test comes first, so the indexer is never reached for an absent key.
            if (response.ContainsKey(key) && response[key] != "-")
            {
                bool isTrue = response[key] == "1";
                checkBoxTrue.Checked = isTrue;
                checkBoxFalse.Checked = !isTrue;
            }
            else
            {
                checkBoxTrue.Checked = false;
                checkBoxFalse.Checked = false;
            }
        }

        /// <summary>
        /// Fills every left-hand control from the machine's setup, with one dictionary lookup per
        /// control. Each key is "Text_textBox_L_" plus the control suffix, except the
        /// length-correction unit pair, whose key starts with "Text_textBox2_L_". This method does
        /// not recolour the right side; the colours catch up when CompareValuesAndSetBackground
        /// next runs, as at the end of ShowMSSetup and MSSetupEditableUpdate.
        /// </summary>
        public void UpdateTextBoxes()
        {
            var response = _mediator.GetECMaschinenSetup();

            // The serial number is not in textSettings, so CompareValuesAndSetBackground never
            // colours anything against it.
            UpdateTextBox("Text_textBox_L_Serial_Number", textBox_L_Serial_Number);
            UpdateTextBox("Text_textBox_L_External_Communication", textBox_L_External_Communication);
            UpdateTextBox("Text_textBox_L_Option", textBox_L_Option);
            UpdateTextBox("Text_textBox_L_Screensaver", textBox_L_Screensaver);
            UpdateTextBox("Text_textBox_L_Volume", textBox_L_Volume);
            UpdateTextBox("Text_textBox_L_Baudrate", textBox_L_Baudrate);

            UpdateTextBox("Text_textBox_L_Max_Temperature", textBox_L_Max_Temperature);
            UpdateTextBox("Text_textBox_L_Length_Correction", textBox_L_Length_Correction);

            UpdateTextBox("Text_textBox_L_Subset_Waiting_Time", textBox_L_Subset_Waiting_Time);
            UpdateTextBox("Text_textBox_L_Bunch_Waiting_Time", textBox_L_Bunch_Waiting_Time);
            UpdateTextBox("Text_textBox_L_Timeout_Position", textBox_L_Timeout_Position);
            UpdateTextBox("Text_textBox_L_Time_after_Cutting", textBox_L_Time_after_Cutting);
            UpdateTextBox("Text_textBox_L_Time_after_Feeding", textBox_L_Time_after_Feeding);
            UpdateTextBox("Text_textBox_L_Time_after_Change", textBox_L_Time_after_Change);

            UpdateTextBox("Text_textBox_L_Ramp", textBox_L_Ramp);
            UpdateTextBox("Text_textBox_L_Motor_Increments", textBox_L_Motor_Increments);
            UpdateTextBox("Text_textBox_L_Way_Rotation", textBox_L_Way_Rotation);
            UpdateTextBox("Text_textBox_L_max_Current_Feed", textBox_L_max_Current_Feed);
            UpdateTextBox("Text_textBox_L_max_Current_Cutting", textBox_L_max_Current_Cutting);
            UpdateTextBox("Text_textBox_L_Max_Speed", textBox_L_Max_Speed);
            UpdateTextBox("Text_textBox_L_Min_Speed", textBox_L_Min_Speed);
            UpdateTextBox("Text_textBox_L_Speed_Open", textBox_L_Speed_Open);
            UpdateTextBox("Text_textBox_L_Control_Speed", textBox_L_Control_Speed);
            UpdateTextBox("Text_textBox_L_Accuracy", textBox_L_Accuracy);
            UpdateTextBox("Text_textBox_L_Load_Forwards", textBox_L_Load_Forwards);

            UpdateTextBox("Text_textBox_L_Feeder_Serial_Number", textBox_L_Feeder_Serial_Number);
            UpdateTextBox("Text_textBox_L_Reference_Point", textBox_L_Reference_Point);
            UpdateTextBox("Text_textBox_L_Feeder_Speed", textBox_L_Feeder_Speed);
            UpdateTextBox("Text_textBox_L_Feeder_Control_Speed", textBox_L_Feeder_Control_Speed);
            UpdateTextBox("Text_textBox_L_Feeder_Way_Rotation", textBox_L_Feeder_Way_Rotation);
            UpdateTextBox("Text_textBox_L_Feeder_Increments", textBox_L_Feeder_Increments);
            UpdateTextBox("Text_textBox_L_Slot_1_Position", textBox_L_Slot_1_Position);
            UpdateTextBox("Text_textBox_L_Slot_2_Position", textBox_L_Slot_2_Position);
            UpdateTextBox("Text_textBox_L_Slot_3_Position", textBox_L_Slot_3_Position);
            UpdateTextBox("Text_textBox_L_Slot_4_Position", textBox_L_Slot_4_Position);
            UpdateTextBox("Text_textBox_L_Slot_5_Position", textBox_L_Slot_5_Position);
            UpdateTextBox("Text_textBox_L_Slot_6_Position", textBox_L_Slot_6_Position);
            UpdateTextBox("Text_textBox_L_Slot_7_Position", textBox_L_Slot_7_Position);
            UpdateTextBox("Text_textBox_L_Slot_8_Position", textBox_L_Slot_8_Position);
            UpdateTextBox("Text_textBox_L_Slot_9_Position", textBox_L_Slot_9_Position);
            UpdateTextBox("Text_textBox_L_Slot_10_Position", textBox_L_Slot_10_Position);
            UpdateTextBox("Text_textBox_L_Slot_11_Position", textBox_L_Slot_11_Position);
            UpdateTextBox("Text_textBox_L_Slot_12_Position", textBox_L_Slot_12_Position);
            UpdateTextBox("Text_textBox_L_Load_Backwards", textBox_L_Load_Backwards);
            UpdateTextBox("Text_textBox_L_Close_Brake", textBox_L_Close_Brake);
            UpdateTextBox("Text_textBox_L_Reference_Cycles", textBox_L_Reference_Cycles);

            // Each pair below is driven by a single machine key. For the three unit pairs this
            // means "1" selects the first box (mm, m, mm) and any other known value selects the
            // second (pct, inch, awg).
            UpdateCheckBox("Text_textBox_L_Language", checkBox1_L_Language, checkBox2_L_Language);
            UpdateCheckBox("Text_textBox_L_Quickstart", checkBox1_L_Quickstart, checkBox2_L_Quickstart);
            UpdateCheckBox("Text_textBox_L_Delete_after_Process", checkBox1_L_Delete_after_Process, checkBox2_L_Delete_after_Process);
            UpdateCheckBox("Text_textBox_L_Automatic_Processing", checkBox1_L_Automatic_Processing, checkBox2_L_Automatic_Processing);
            UpdateCheckBox("Text_textBox_L_Additional_Information", checkBox1_L_Additional_Information, checkBox2_L_Additional_Information);
            // On the left each unit pair comes from one key, so exactly one box or neither is
            // checked. On the right, ShowMSSetup sets each unit box from its own key, so both
            // boxes or neither may be checked there.
            UpdateCheckBox("Text_textBox2_L_Length_Correction", checkBox_L_Length_Correction_mm, checkBox_L_Length_Correction_pct);
            UpdateCheckBox("Text_textBox_L_0_Cut", checkBox1_L_0_Cut, checkBox2_L_0_Cut);
            UpdateCheckBox("Text_textBox_L_Unit_Length", checkBox_L_Unit_Length_m, checkBox_L_Unit_Length_inch);
            UpdateCheckBox("Text_textBox_L_Unit_Cross_Section", checkBox_L_Unit_Cross_Section_mm, checkBox_L_Unit_Cross_Section_awg);
            UpdateCheckBox("Text_textBox_L_Start_after_Feeder_Change", checkBox1_L_Start_after_Feeder_Change, checkBox2_L_Start_after_Feeder_Change);
            UpdateCheckBox("Text_textBox_L_Feeder_On", checkBox1_L_Feeder_On, checkBox2_L_Feeder_On);
        }
        /// <summary>
        /// The 45 settings shown as a text box on both sides. Each name is the setup key and the
        /// suffix of textBox_L_ / textBox_R_; the machine's key is "Text_textBox_L_" + name.
        /// </summary>
        private static readonly string[] textSettings =
        {
            "External_Communication", "Option", "Screensaver", "Volume", "Baudrate",
            "Max_Temperature", "Length_Correction",
            "Subset_Waiting_Time", "Bunch_Waiting_Time", "Timeout_Position", "Time_after_Cutting", "Time_after_Feeding", "Time_after_Change",
            "Ramp", "Motor_Increments", "Way_Rotation", "max_Current_Feed", "max_Current_Cutting", "Max_Speed", "Min_Speed",
            "Speed_Open", "Control_Speed", "Accuracy", "Load_Forwards",
            "Feeder_Serial_Number", "Reference_Point", "Feeder_Speed", "Feeder_Control_Speed", "Feeder_Way_Rotation", "Feeder_Increments",
            "Slot_1_Position", "Slot_2_Position", "Slot_3_Position", "Slot_4_Position", "Slot_5_Position", "Slot_6_Position",
            "Slot_7_Position", "Slot_8_Position", "Slot_9_Position", "Slot_10_Position", "Slot_11_Position", "Slot_12_Position",
            "Load_Backwards", "Close_Brake", "Reference_Cycles"
        };

        /// <summary>
        /// The 8 on/off settings shown as the pair checkBox1_ (value "1") / checkBox2_ (any other
        /// value). The setup key is "Is" + name, the machine's key "Text_textBox_L_" + name.
        /// </summary>
        private static readonly string[] checkSettings =
        {
            "Language", "Quickstart", "Delete_after_Process", "Automatic_Processing", "Additional_Information",
            "0_Cut", "Start_after_Feeder_Change", "Feeder_On"
        };

        /// <summary>
        /// The unit check boxes, two to a setting: control-name suffix, setup key and the machine's
        /// key. Each box has its own setup key holding "1" or "0".
        /// </summary>
        private static readonly string[,] unitSettings =
        {
            { "Length_Correction_mm", "IsLength_Correction_mm", "Text_textBox2_L_Length_Correction" },
            { "Length_Correction_pct", "IsLength_Correction_pct", "Text_textBox2_L_Length_Correction_pct" },
            { "Unit_Length_m", "IsUnit_Length_m", "Text_textBox_L_Unit_Length" },
            { "Unit_Length_inch", "IsUnit_Length_inch", "Text_textBox_L_Unit_Length_inch" },
            { "Unit_Cross_Section_mm", "IsUnit_Cross_Section_mmxmm", "Text_textBox_L_Unit_Cross_Section" },
            { "Unit_Cross_Section_awg", "IsUnit_Cross_Section_awg", "Text_textBox_L_Unit_Cross_Section_awg" }
        };

        /// <summary>
        /// Finds a control of this form by name, searching the split container panels too.
        /// </summary>
        private T FindControl<T>(string name) where T : Control
        {
            // Passing true to Controls.Find searches nested containers at any depth. The as-cast
            // yields null both for an unknown name and for a control of another type, and every
            // caller dereferences the result at once. Each name built from the tables must
            // therefore match a control of the expected type.
            return this.Controls.Find(name, true).FirstOrDefault() as T;
        }

        /// <summary>
        /// Fills the right-hand side from the currently chosen stored setup, then recolours it. The
        /// dictionary is the stored setup itself, so it is only read here.
        /// </summary>
        private void ReadSlectedMSSetup()
        {
            // Delegates to ShowMSSetup, so a stored setup lacking any key that the tables expect
            // throws KeyNotFoundException here.
            ShowMSSetup(_mediator.GetCurrentExtraMSSetups());
        }

        /// <summary>
        /// Puts the values of a setup into the right-hand controls and recolours them. Every key
        /// of the setup must be present, or the indexer throws.
        /// </summary>
        private void ShowMSSetup(Dictionary<string, string> ms)
        {
            // Stored-setup keys are the bare suffixes, such as "Ramp", while the machine's key is
            // "Text_textBox_L_Ramp"; the control found here is textBox_R_Ramp.
            foreach (string name in textSettings)
            {
                FindControl<TextBox>("textBox_R_" + name).Text = ms[name];
            }

            // Same rule as UpdateCheckBox: "1" checks the first box, "" or "-" neither, anything
            // else the second.
            foreach (string name in checkSettings)
            {
                string value = ms["Is" + name];
                bool known = value != "" && value != "-";
                // Both boxes are assigned on every pass, so a box left checked by an earlier setup
                // is cleared when the new value is unknown.
                FindControl<CheckBox>("checkBox1_R_" + name).Checked = known && value == "1";
                FindControl<CheckBox>("checkBox2_R_" + name).Checked = known && value != "1";
            }

            // Unit boxes are set one by one from their own keys rather than as pairs. A stored
            // setup with "1" under both IsUnit_Length_m and IsUnit_Length_inch therefore checks
            // both boxes. Only "1" checks a box; every other value clears it.
            for (int i = 0; i < unitSettings.GetLength(0); i++)
            {
                FindControl<CheckBox>("checkBox_R_" + unitSettings[i, 0]).Checked = ms[unitSettings[i, 1]] == "1";
            }

            // Recolouring must follow the fill, because the colours compare the Text and Checked
            // states just written.
            CompareValuesAndSetBackground();
        }

        /// <summary>
        /// Colours every right-hand control against its left-hand counterpart: red where they
        /// differ, neutral gray where the machine's value is unknown ("", "-" or no box checked),
        /// and white (editable) or gray (view) where they match.
        /// </summary>
        private void CompareValuesAndSetBackground()
        {
            // For text settings, "unknown" is judged from the left text alone, so a machine value
            // of "" or "-" never paints the right box red.
            foreach (string name in textSettings)
            {
                TextBox textBoxR = FindControl<TextBox>("textBox_R_" + name);
                TextBox textBoxL = FindControl<TextBox>("textBox_L_" + name);
                // For example, R "12,5" against L "12.50" counts as equal and gets white or gray.
                // R "13" against L "12.5" turns red, and R "13" against L "-" turns gray.
                SetControlBackground(textBoxR, SameValue(textBoxR.Text, textBoxL.Text), textBoxL.Text == "" || textBoxL.Text == "-");
            }

            // Each on/off setting is compared as its pair of boxes, using the
            // checkBox1_/checkBox2_ naming of checkSettings on both sides.
            foreach (string name in checkSettings)
            {
                ComparePair("checkBox1_R_" + name, "checkBox2_R_" + name, "checkBox1_L_" + name, "checkBox2_L_" + name);
            }

            // The loop steps by two because unitSettings lists each pair on adjacent rows (mm then
            // pct, m then inch, mm then awg). The table must keep an even row count in that order,
            // or i + 1 runs past the last row.
            for (int i = 0; i < unitSettings.GetLength(0); i += 2)
            {
                ComparePair("checkBox_R_" + unitSettings[i, 0], "checkBox_R_" + unitSettings[i + 1, 0],
                    "checkBox_L_" + unitSettings[i, 0], "checkBox_L_" + unitSettings[i + 1, 0]);
            }
        }

        /// <summary>
        /// Colours both right-hand boxes of a pair by their Checked state against the left-hand
        /// pair. The machine's value is unknown when neither left box is checked.
        /// </summary>
        private void ComparePair(string nameR1, string nameR2, string nameL1, string nameL2)
        {
            CheckBox checkBoxR1 = FindControl<CheckBox>(nameR1);
            CheckBox checkBoxR2 = FindControl<CheckBox>(nameR2);
            CheckBox checkBoxL1 = FindControl<CheckBox>(nameL1);
            CheckBox checkBoxL2 = FindControl<CheckBox>(nameL2);
            // "Unknown" follows the left pair only. For example, with both left boxes unchecked
            // and right box 1 checked, right box 1 mismatches but turns gray, not red. With left
            // box 2 checked and right box 1 checked, both right boxes turn red, because each box
            // is compared on its own.
            bool unknown = !checkBoxL1.Checked && !checkBoxL2.Checked;
            SetControlBackground(checkBoxR1, checkBoxR1.Checked == checkBoxL1.Checked, unknown);
            SetControlBackground(checkBoxR2, checkBoxR2.Checked == checkBoxL2.Checked, unknown);
        }

        /// <summary>
        /// Numbers are compared by value with ',' read as '.', because the left side is formatted
        /// in the ShowLanguage culture; anything else is compared as text.
        /// </summary>
        private static bool SameValue(string valueR, string valueL)
        {
            // Both strings are normalised before either test, so the text fallback also ignores
            // the separator. A value with a thousands separator such as "1,000" becomes "1.000",
            // which parses as 1 and equals "1".
            string r = valueR.Replace(',', '.');
            string l = valueL.Replace(',', '.');
            // NumberStyles.Float accepts surrounding white space, a leading sign, a decimal point
            // and an exponent, but no thousands separator. So "1e3" equals "1000", " 7" equals
            // "7", and "007" equals "7".
            if (double.TryParse(r, NumberStyles.Float, CultureInfo.InvariantCulture, out double numberR) &&
                double.TryParse(l, NumberStyles.Float, CultureInfo.InvariantCulture, out double numberL))
            {
                // This is exact double equality, but both sides come from parsing text, so equal
                // decimal strings such as "0.1" and "0.10" parse to the same double.
                return numberR == numberL;
            }
            // This line is reached when either side is not a number, for example "" against "5",
            // or a word against a number. Two empty strings compare equal here.
            return r == l;
        }

        /// <summary>
        /// The form's SetBackgroundColor is empty, so the colour is set on the control directly.
        /// </summary>
        private void SetControlBackground(Control control, bool equal, bool unknown)
        {
            // There are three outcomes. A mismatch with a known machine value turns red. A
            // mismatch with an unknown machine value gets the same light gray (240, 240, 240) used
            // for read-only matches. A match is white while the mediator's editable flag is set
            // and that gray otherwise. In view mode an unknown mismatch therefore has the same
            // colour as a match.
            if (!equal)
            {
                control.BackColor = unknown ? Color.FromArgb(240, 240, 240) : Color.Red;
            }
            else
            {
                // The flag is read at paint time, so after a mode change the controls keep their
                // old colour until this method runs again, as it does through
                // MSSetupEditableUpdate.
                control.BackColor = _mediator.Data.MSsetupisSystemEditable ? Color.White : Color.FromArgb(240, 240, 240);
            }
        }

        /// <summary>
        /// Relabels the form from a language pack. Every pack key used below, and the title key,
        /// must be present, because the indexer throws KeyNotFoundException for a missing key. A
        /// control name that does not resolve is only written to the console and skipped.
        /// </summary>
        public void UpdateLanguage(Dictionary<string, string> languagePack)
        {
            this.Text = languagePack["Text_MaschinenParameter_Name"];

            // Each pack key is the control name prefixed with "Text_". Controls absent from this
            // table, such as the text boxes and check boxes, are not relabelled here.
            var controlMapping = new Dictionary<string, string>
            {
                { "label_L_Current_Setting", "Text_label_L_Current_Setting"},
                { "button_L_Clear", "Text_button_L_Clear"},

                { "label_R_Setting", "Text_label_R_Setting"},

                { "label_L_Serial_Number", "Text_label_L_Serial_Number"},
                { "button_L_Load_EC", "Text_button_L_Load_EC"},
                { "button_L_New", "Text_button_L_New"},
                { "button_L_Extra_EditView", "Text_button_L_Extra_EditView"},

                { "button_R_Load", "Text_button_R_Load"},
                { "button_R_Save", "Text_button_R_Save"},
                { "button_R_Flash_EC", "Text_button_R_Flash_EC"},

                { "label_L_General_Settings", "Text_label_L_General_Settings"},
                { "label_L_Language", "Text_label_L_Language"},
                { "label_L_Quickstart", "Text_label_L_Quickstart"},
                { "label_L_External_Communication", "Text_label_L_External_Communication"},
                { "label_L_Option", "Text_label_L_Option"},
                { "label_L_Screensaver", "Text_label_L_Screensaver"},
                { "label_L_Volume", "Text_label_L_Volume"},
                { "label_L_Baudrate", "Text_label_L_Baudrate"},

                { "label_L_Job_List", "Text_label_L_Job_List"},
                { "label_L_Delete_after_Process", "Text_label_L_Delete_after_Process"},
                { "label_L_Automatic_Processing", "Text_label_L_Automatic_Processing"},
                { "label_L_Additional_Information", "Text_label_L_Additional_Information"},

                { "label_L_System", "Text_label_L_System"},
                { "label_L_Max_Temperature", "Text_label_L_Max_Temperature"},
                { "label_L_Length_Correction", "Text_label_L_Length_Correction"},
                { "label_L_0_Cut", "Text_label_L_0_Cut"},
                { "label_L_Unit_Length", "Text_label_L_Unit_Length"},
                { "label_L_Unit_Cross_Section", "Text_label_L_Unit_Cross_Section"},
                { "label_L_Start_after_Feeder_Change", "Text_label_L_Start_after_Feeder_Change"},

                { "label_L_Times", "Text_label_L_Times"},
                { "label_L_Subset_Waiting_Time", "Text_label_L_Subset_Waiting_Time"},
                { "label_L_Bunch_Waiting_Time", "Text_label_L_Bunch_Waiting_Time"},
                { "label_L_Timeout_Position", "Text_label_L_Timeout_Position"},
                { "label_L_Time_after_Cutting", "Text_label_L_Time_after_Cutting"},
                { "label_L_Time_after_Feeding", "Text_label_L_Time_after_Feeding"},
                { "label_L_Time_after_Change", "Text_label_L_Time_after_Change"},

                { "label_L_Motor_Settings", "Text_label_L_Motor_Settings"},
                { "label_L_Ramp", "Text_label_L_Ramp"},
                { "label_L_Motor_Increments", "Text_label_L_Motor_Increments"},
                { "label_L_Way_Rotation", "Text_label_L_Way_Rotation"},
                { "label_L_max_Current_Feed", "Text_label_L_max_Current_Feed"},
                { "label_L_max_Current_Cutting", "Text_label_L_max_Current_Cutting"},
                { "label_L_Max_Speed", "Text_label_L_Max_Speed"},
                { "label_L_Min_Speed", "Text_label_L_Min_Speed"},
                { "label_L_Speed_Open", "Text_label_L_Speed_Open"},
                { "label_L_Control_Speed", "Text_label_L_Control_Speed"},
                { "label_L_Accuracy", "Text_label_L_Accuracy"},
                { "label_L_Load_Forwards", "Text_label_L_Load_Forwards"},

                { "label_L_Feeder_Settings", "Text_label_L_Feeder_Settings"},
                { "label_L_Feeder_On", "Text_label_L_Feeder_On"},
                { "label_L_Feeder_Serial_Number", "Text_label_L_Feeder_Serial_Number"},
                { "label_L_Reference_Point", "Text_label_L_Reference_Point"},
                { "label_L_Feeder_Speed", "Text_label_L_Feeder_Speed"},
                { "label_L_Feeder_Control_Speed", "Text_label_L_Feeder_Control_Speed"},
                { "label_L_Feeder_Way_Rotation", "Text_label_L_Feeder_Way_Rotation"},
                { "label_L_Feeder_Increments", "Text_label_L_Feeder_Increments"},
                { "label_L_Slot_1_Position", "Text_label_L_Slot_1_Position"},
                { "label_L_Slot_2_Position", "Text_label_L_Slot_2_Position"},
                { "label_L_Slot_3_Position", "Text_label_L_Slot_3_Position"},
                { "label_L_Slot_4_Position", "Text_label_L_Slot_4_Position"},
                { "label_L_Slot_5_Position", "Text_label_L_Slot_5_Position"},
                { "label_L_Slot_6_Position", "Text_label_L_Slot_6_Position"},
                { "label_L_Slot_7_Position", "Text_label_L_Slot_7_Position"},
                { "label_L_Slot_8_Position", "Text_label_L_Slot_8_Position"},
                { "label_L_Slot_9_Position", "Text_label_L_Slot_9_Position"},
                { "label_L_Slot_10_Position", "Text_label_L_Slot_10_Position"},
                { "label_L_Slot_11_Position", "Text_label_L_Slot_11_Position"},
                { "label_L_Slot_12_Position", "Text_label_L_Slot_12_Position"},
                { "label_L_Load_Backwards", "Text_label_L_Load_Backwards"},
                { "label_L_Close_Brake", "Text_label_L_Close_Brake"},
                { "label_L_Reference_Cycles", "Text_label_L_Reference_Cycles"},

                { "label_R_General_Settings", "Text_label_R_General_Settings"},
                { "label_R_Language", "Text_label_R_Language"},
                { "label_R_Quickstart", "Text_label_R_Quickstart"},
                { "label_R_External_Communication", "Text_label_R_External_Communication"},
                { "label_R_Option", "Text_label_R_Option"},
                { "label_R_Screensaver", "Text_label_R_Screensaver"},
                { "label_R_Volume", "Text_label_R_Volume"},
                { "label_R_Baudrate", "Text_label_R_Baudrate"},

                { "label_R_Job_List", "Text_label_R_Job_List"},
                { "label_R_Delete_after_Process", "Text_label_R_Delete_after_Process"},
                { "label_R_Automatic_Processing", "Text_label_R_Automatic_Processing"},
                { "label_R_Additional_Information", "Text_label_R_Additional_Information"},

                { "label_R_System", "Text_label_R_System"},
                { "label_R_Max_Temperature", "Text_label_R_Max_Temperature"},
                { "label_R_Length_Correction", "Text_label_R_Length_Correction"},
                { "label_R_0_Cut", "Text_label_R_0_Cut"},
                { "label_R_Unit_Length", "Text_label_R_Unit_Length"},
                { "label_R_Unit_Cross_Section", "Text_label_R_Unit_Cross_Section"},
                { "label_R_Start_after_Feeder_Change", "Text_label_R_Start_after_Feeder_Change"},

                { "label_R_Times", "Text_label_R_Times"},
                { "label_R_Subset_Waiting_Time", "Text_label_R_Subset_Waiting_Time"},
                { "label_R_Bunch_Waiting_Time", "Text_label_R_Bunch_Waiting_Time"},
                { "label_R_Timeout_Position", "Text_label_R_Timeout_Position"},
                { "label_R_Time_after_Cutting", "Text_label_R_Time_after_Cutting"},
                { "label_R_Time_after_Feeding", "Text_label_R_Time_after_Feeding"},
                { "label_R_Time_after_Change", "Text_label_R_Time_after_Change"},

                { "label_R_Motor_Settings", "Text_label_R_Motor_Settings"},
                { "label_R_Ramp", "Text_label_R_Ramp"},
                { "label_R_Motor_Increments", "Text_label_R_Motor_Increments"},
                { "label_R_Way_Rotation", "Text_label_R_Way_Rotation"},
                { "label_R_max_Current_Feed", "Text_label_R_max_Current_Feed"},
                { "label_R_max_Current_Cutting", "Text_label_R_max_Current_Cutting"},
                { "label_R_Max_Speed", "Text_label_R_Max_Speed"},
                { "label_R_Min_Speed", "Text_label_R_Min_Speed"},
                { "label_R_Speed_Open", "Text_label_R_Speed_Open"},
                { "label_R_Control_Speed", "Text_label_R_Control_Speed"},
                { "label_R_Accuracy", "Text_label_R_Accuracy"},
                { "label_R_Load_Forwards", "Text_label_R_Load_Forwards"},

                { "label_R_Feeder_Settings", "Text_label_R_Feeder_Settings"},
                { "label_R_Feeder_On", "Text_label_R_Feeder_On"},
                { "label_R_Feeder_Serial_Number", "Text_label_R_Feeder_Serial_Number"},
                { "label_R_Reference_Point", "Text_label_R_Reference_Point"},
                { "label_R_Feeder_Speed", "Text_label_R_Feeder_Speed"},
                { "label_R_Feeder_Control_Speed", "Text_label_R_Feeder_Control_Speed"},
                { "label_R_Feeder_Way_Rotation", "Text_label_R_Feeder_Way_Rotation"},
                { "label_R_Feeder_Increments", "Text_label_R_Feeder_Increments"},
                { "label_R_Slot_1_Position", "Text_label_R_Slot_1_Position"},
                { "label_R_Slot_2_Position", "Text_label_R_Slot_2_Position"},
                { "label_R_Slot_3_Position", "Text_label_R_Slot_3_Position"},
                { "label_R_Slot_4_Position", "Text_label_R_Slot_4_Position"},
                { "label_R_Slot_5_Position", "Text_label_R_Slot_5_Position"},
                { "label_R_Slot_6_Position", "Text_label_R_Slot_6_Position"},
                { "label_R_Slot_7_Position", "Text_label_R_Slot_7_Position"},
                { "label_R_Slot_8_Position", "Text_label_R_Slot_8_Position"},
                { "label_R_Slot_9_Position", "Text_label_R_Slot_9_Position"},
                { "label_R_Slot_10_Position", "Text_label_R_Slot_10_Position"},
                { "label_R_Slot_11_Position", "Text_label_R_Slot_11_Position"},
                { "label_R_Slot_12_Position", "Text_label_R_Slot_12_Position"},
                { "label_R_Load_Backwards", "Text_label_R_Load_Backwards"},
                { "label_R_Close_Brake", "Text_label_R_Close_Brake"},
                { "label_R_Reference_Cycles", "Text_label_R_Reference_Cycles"},

                { "button_R_EditMode", "Text_button_R_EditMode"},
                { "button_R_Default", "Text_button_R_Default"},
                { "button_R_Exit", "Text_button_R_Exit"},
            };

            foreach (var mapping in controlMapping)
            {
                // The recursive search reaches controls inside nested panels; if two controls
                // share a name, only the first one found gets the text.
                var control = this.Controls.Find(mapping.Key, true);
                if (control.Length > 0)
                {
                    control[0].Text = languagePack[mapping.Value];
                }
                else
                {
                    // Writing to the console does not stop the loop, so the remaining controls are
                    // still relabelled.
                    Console.WriteLine("Control not found: " + mapping.Key);
                }
            }
        }
        /// <summary>
        /// Uploads the currently selected stored setup to the machine. Each failure shows a message
        /// and returns, so nothing is sent unless the name resolves to a stored setup and the
        /// mediator accepts it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)  // New Upload
        {
            // The name and the setup table both come from the mediator, so the selection made
            // elsewhere in the form decides what is uploaded.
            string selectedSetup = _mediator.GetCurrentExtraMSSetupName();

            var extraSetups = _mediator.GetextraMSSetups();

            // A name missing from the table stops here with the same warning text used for a setup
            // the mediator rejects.
            if (!extraSetups.TryGetValue(selectedSetup, out var selectedSetupDict))
            {
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Warning_text_1"]);
                return;
            }

            // The selected set is handed to the mediator first; SendParameter below takes no
            // dictionary, so this call has to precede it or the machine would receive whatever set
            // was staged before. A value it cannot convert stops here with the same warning.
            if (!_mediator.ECSetupupload(selectedSetupDict))
            {
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Warning_text_1"]);
                return;
            }

            //upload to ec
            EvoCutComIo.SerialInterface Machine = _mediator.GetSerialInterface();
            // A true return shows the success text. On a false return, the interface's sMessage is
            // shown and also written to the log with a prefix, so the failure stays recorded after
            // the message box is closed.
            if (Machine.SendParameter(5))
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Warning_text_2"]);
            else
            {
                MessageBox.Show(Machine.sMessage);
                _mediator.Log("ComDLL SendParameter Error: " + Machine.sMessage);
            }
        }
    }
}
