/*
 * Drives a feeder form with two sides: a left column of read-only text boxes for 12 CS and 12 CO
 * slots, filled from the mediator's EC feeder assembly, and a collapsible right panel of matching
 * combo boxes for a named extra FB setup. The mediator supplies all data, the language pack and
 * the shared editable flag, and it is told when that flag changes. Every load of either side ends
 * in CompareValuesAndSetBackground, which pairs each right combo box with the left text box of the
 * same slot and colours it by whether the two agree. The right panel is shown by widening the form
 * by 511 pixels and hidden by restoring originalWidth; the isExpanded field tracks which state
 * applies.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using EVOCUTManager.Properties;
using System.Collections.Generic;
using System.Linq;

namespace EVOCUTManager
{
    public partial class FeederAssembly : Form, IFormUpdate
    {

        /// <summary>
        /// Copies the mediator's current extra FB setup into the right panel: its name into the
        /// assembly text box and one stored value into each of the 24 slot combo boxes, then
        /// recolours them. Each key is read with the dictionary indexer, so a setup without all 24
        /// "Text_comboBox_..." keys throws KeyNotFoundException partway through, leaving earlier
        /// slots already changed.
        /// </summary>
        public void ReadSlectedFBSetup()
        {
            Dictionary<string, string> extraFBSetups = _mediator.GetCurrentExtraFBSetups();

            textBox_R_Feeder_Assembly.Text = _mediator.GetCurrentExtraFBSetupName();
            comboBox_CS_R_Feeder_Slot_1.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_1"];
            comboBox_CS_R_Feeder_Slot_2.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_2"];
            comboBox_CS_R_Feeder_Slot_3.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_3"];
            comboBox_CS_R_Feeder_Slot_4.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_4"];
            comboBox_CS_R_Feeder_Slot_5.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_5"];
            comboBox_CS_R_Feeder_Slot_6.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_6"];
            comboBox_CS_R_Feeder_Slot_7.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_7"];
            comboBox_CS_R_Feeder_Slot_8.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_8"];
            comboBox_CS_R_Feeder_Slot_9.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_9"];
            comboBox_CS_R_Feeder_Slot_10.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_10"];
            comboBox_CS_R_Feeder_Slot_11.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_11"];
            comboBox_CS_R_Feeder_Slot_12.SelectedItem = extraFBSetups["Text_comboBox_CS_R_Feeder_Slot_12"];

            comboBox_CO_R_Feeder_Slot_1.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_1"];
            comboBox_CO_R_Feeder_Slot_2.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_2"];
            comboBox_CO_R_Feeder_Slot_3.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_3"];
            comboBox_CO_R_Feeder_Slot_4.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_4"];
            comboBox_CO_R_Feeder_Slot_5.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_5"];
            comboBox_CO_R_Feeder_Slot_6.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_6"];
            comboBox_CO_R_Feeder_Slot_7.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_7"];
            comboBox_CO_R_Feeder_Slot_8.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_8"];
            comboBox_CO_R_Feeder_Slot_9.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_9"];
            comboBox_CO_R_Feeder_Slot_10.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_10"];
            comboBox_CO_R_Feeder_Slot_11.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_11"];
            comboBox_CO_R_Feeder_Slot_12.SelectedItem = extraFBSetups["Text_comboBox_CO_R_Feeder_Slot_12"];

            // Runs after all combo boxes are set, because the comparison reads each combo box's
            // Text.
            CompareValuesAndSetBackground();
        }

        /// <summary>
        /// Refreshes the left serial number and the 24 slot text boxes from the EC feeder assembly
        /// the mediator holds. Like ReadSlectedFBSetup, any missing key throws and stops the
        /// refresh at that slot.
        /// </summary>
        public void UpdateTextBoxes()
        {
            Dictionary<string, string> feederAssembly = _mediator.GetECFeederAssembly();

            textBox_LF_Feeder_Serial_Number.Text = feederAssembly["Text_textBox_LF_Feeder_Serial_Number"];
            textBox_CS_L_Feeder_Slot_1.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_1"];
            textBox_CS_L_Feeder_Slot_2.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_2"];
            textBox_CS_L_Feeder_Slot_3.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_3"];
            textBox_CS_L_Feeder_Slot_4.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_4"];
            textBox_CS_L_Feeder_Slot_5.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_5"];
            textBox_CS_L_Feeder_Slot_6.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_6"];
            textBox_CS_L_Feeder_Slot_7.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_7"];
            textBox_CS_L_Feeder_Slot_8.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_8"];
            textBox_CS_L_Feeder_Slot_9.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_9"];
            textBox_CS_L_Feeder_Slot_10.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_10"];
            textBox_CS_L_Feeder_Slot_11.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_11"];
            textBox_CS_L_Feeder_Slot_12.Text = feederAssembly["Text_textBox_CS_L_Feeder_Slot_12"];

            textBox_CO_L_Feeder_Slot_1.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_1"];
            textBox_CO_L_Feeder_Slot_2.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_2"];
            textBox_CO_L_Feeder_Slot_3.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_3"];
            textBox_CO_L_Feeder_Slot_4.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_4"];
            textBox_CO_L_Feeder_Slot_5.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_5"];
            textBox_CO_L_Feeder_Slot_6.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_6"];
            textBox_CO_L_Feeder_Slot_7.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_7"];
            textBox_CO_L_Feeder_Slot_8.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_8"];
            textBox_CO_L_Feeder_Slot_9.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_9"];
            textBox_CO_L_Feeder_Slot_10.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_10"];
            textBox_CO_L_Feeder_Slot_11.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_11"];
            textBox_CO_L_Feeder_Slot_12.Text = feederAssembly["Text_textBox_CO_L_Feeder_Slot_12"];
        }

        /// <summary>
        /// Applies a language pack to the form title, buttons and labels, then reloads the left
        /// text boxes and calls UpdateFBsetupCombobox. All lookups use the indexer, so the pack
        /// must contain every key read here.
        /// </summary>
        public void UpdateLanguage(Dictionary<string, string> languagePack)
        {
            this.Text = languagePack["Text_FeederAssembly_Name"];
            button_L_Feeder_Clear.Text = languagePack["Text_button_L_Feeder_Clear"];
            // The right clear button takes its caption from the same key as the left one.
            button_R_Feeder_Clear.Text = languagePack["Text_button_L_Feeder_Clear"];
            label_LF_Feeder_Serial_Number.Text = languagePack["Text_label_LF_Feeder_Serial_Number"];
            button_L_Feeder_Load_EC.Text = languagePack["Text_button_L_Feeder_Load_EC"];
            button_L_Feeder_New.Text = languagePack["Text_button_L_Feeder_New"];

            button_Feeder_Extra_EditView.Text = languagePack["Text_button_Feeder_Extra_EditView"];
            button_Feeder_Load.Text = languagePack["Text_button_Feeder_Load"];
            button_Feeder_Save.Text = languagePack["Text_button_Feeder_Save"];

            label_CS_L_Feeder_Cross_Section.Text = languagePack["Text_label_CS_L_Feeder_Cross_Section"];
            label_CS_L_Feeder_Color_Name.Text = languagePack["Text_label_CS_L_Feeder_Color_Name"];
            label_CS_L_Feeder_Slot_Name.Text = languagePack["Text_label_CS_L_Feeder_Slot_Name"];
            label_L_Feeder_Slot_1.Text = languagePack["Text_label_L_Feeder_Slot_1"];
            label_L_Feeder_Slot_2.Text = languagePack["Text_label_L_Feeder_Slot_2"];
            label_L_Feeder_Slot_3.Text = languagePack["Text_label_L_Feeder_Slot_3"];
            label_L_Feeder_Slot_4.Text = languagePack["Text_label_L_Feeder_Slot_4"];
            label_L_Feeder_Slot_5.Text = languagePack["Text_label_L_Feeder_Slot_5"];
            label_L_Feeder_Slot_6.Text = languagePack["Text_label_L_Feeder_Slot_6"];
            label_L_Feeder_Slot_7.Text = languagePack["Text_label_L_Feeder_Slot_7"];
            label_L_Feeder_Slot_8.Text = languagePack["Text_label_L_Feeder_Slot_8"];
            label_L_Feeder_Slot_9.Text = languagePack["Text_label_L_Feeder_Slot_9"];
            label_L_Feeder_Slot_10.Text = languagePack["Text_label_L_Feeder_Slot_10"];
            label_L_Feeder_Slot_11.Text = languagePack["Text_label_L_Feeder_Slot_11"];
            label_L_Feeder_Slot_12.Text = languagePack["Text_label_L_Feeder_Slot_12"];

            label_R_Feeder_Cross_Section.Text = languagePack["Text_label_R_Feeder_Cross_Section"];
            label_R_Feeder_Color_Name.Text = languagePack["Text_label_R_Feeder_Color_Name"];
            label_R_Feeder_Slot_Name.Text = languagePack["Text_label_R_Feeder_Slot_Name"];
            label_R_Feeder_Slot_1.Text = languagePack["Text_label_R_Feeder_Slot_1"];
            label_R_Feeder_Slot_2.Text = languagePack["Text_label_R_Feeder_Slot_2"];
            label_R_Feeder_Slot_3.Text = languagePack["Text_label_R_Feeder_Slot_3"];
            label_R_Feeder_Slot_4.Text = languagePack["Text_label_R_Feeder_Slot_4"];
            label_R_Feeder_Slot_5.Text = languagePack["Text_label_R_Feeder_Slot_5"];
            label_R_Feeder_Slot_6.Text = languagePack["Text_label_R_Feeder_Slot_6"];
            label_R_Feeder_Slot_7.Text = languagePack["Text_label_R_Feeder_Slot_7"];
            label_R_Feeder_Slot_8.Text = languagePack["Text_label_R_Feeder_Slot_8"];
            label_R_Feeder_Slot_9.Text = languagePack["Text_label_R_Feeder_Slot_9"];
            label_R_Feeder_Slot_10.Text = languagePack["Text_label_R_Feeder_Slot_10"];
            label_R_Feeder_Slot_11.Text = languagePack["Text_label_R_Feeder_Slot_11"];
            label_R_Feeder_Slot_12.Text = languagePack["Text_label_R_Feeder_Slot_12"];

            label_L_Feeder_Assembly.Text = languagePack["Text_label_L_Feeder_Assembly"];

            button_FB_R_Edit.Text = languagePack["Text_button_FB_R_Edit"];
            button_FB_R_Exit.Text = languagePack["Text_button_FB_R_Exit"];
            // The data reloads come after the captions, so a language switch also leaves the
            // displayed values current.
            UpdateTextBoxes();
            UpdateFBsetupCombobox();
        }

        /// <summary>
        /// Toggles the right panel. Collapsing while the setup is editable first asks for
        /// confirmation, and answering No returns early, so isExpanded is not flipped and the panel
        /// stays open. Expanding widens the form, fills the setup list and loads the current setup.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            // Fetched once for the button captions; the warning dialog below reads its own texts
            // through the mediator.
            Dictionary<string, string> languagePack = _mediator.GetCurrentLanguagePack();

            if (isExpanded)
            {
                // Decides whether leaving the edit view needs confirmation; with the flag off, the
                // panel simply collapses in the else branch.
                bool isSystemEditable = _mediator.Data.FBsetupisSystemEditable;
                if (isSystemEditable)
                {
                    DialogResult result = MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Warning_text_8"],
                                                            _mediator.GetCurrentLanguagePack()["MP_Warning_text_8_titel"],
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Warning);

                    if (result == DialogResult.Yes)
                    {
                        this.Width = originalWidth;
                        button_Feeder_Extra_EditView.Text = languagePack["Text_button_L_Extra_EditView"];
                        splitContainer1.Panel2Collapsed = true;


                        // The flag is cleared before the combo boxes are reloaded.
                        // CompareValuesAndSetBackground below reads
                        // _mediator.Data.FBsetupisSystemEditable to pick white or grey for
                        // matching slots.
                        _mediator.SetFBsetupisSystemEditable(false);

                        // The stored setup is looked up by the name currently in the assembly text
                        // box, and its values overwrite whatever is in the combo boxes. If no
                        // setup has that name, the combo boxes keep their current values and are
                        // not recoloured.
                        string assemblyName = textBox_R_Feeder_Assembly.Text;
                        Dictionary<string, Dictionary<string, string>> extraFBSetups = _mediator.GetExtraFBSetups();
                        Dictionary<string, string> extraFBSetup;
                        if (extraFBSetups.TryGetValue(assemblyName, out extraFBSetup))
                        {
                            comboBox_CS_R_Feeder_Slot_1.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_1"];
                            comboBox_CS_R_Feeder_Slot_2.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_2"];
                            comboBox_CS_R_Feeder_Slot_3.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_3"];
                            comboBox_CS_R_Feeder_Slot_4.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_4"];
                            comboBox_CS_R_Feeder_Slot_5.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_5"];
                            comboBox_CS_R_Feeder_Slot_6.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_6"];
                            comboBox_CS_R_Feeder_Slot_7.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_7"];
                            comboBox_CS_R_Feeder_Slot_8.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_8"];
                            comboBox_CS_R_Feeder_Slot_9.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_9"];
                            comboBox_CS_R_Feeder_Slot_10.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_10"];
                            comboBox_CS_R_Feeder_Slot_11.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_11"];
                            comboBox_CS_R_Feeder_Slot_12.SelectedItem = extraFBSetup["Text_comboBox_CS_R_Feeder_Slot_12"];

                            comboBox_CO_R_Feeder_Slot_1.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_1"];
                            comboBox_CO_R_Feeder_Slot_2.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_2"];
                            comboBox_CO_R_Feeder_Slot_3.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_3"];
                            comboBox_CO_R_Feeder_Slot_4.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_4"];
                            comboBox_CO_R_Feeder_Slot_5.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_5"];
                            comboBox_CO_R_Feeder_Slot_6.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_6"];
                            comboBox_CO_R_Feeder_Slot_7.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_7"];
                            comboBox_CO_R_Feeder_Slot_8.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_8"];
                            comboBox_CO_R_Feeder_Slot_9.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_9"];
                            comboBox_CO_R_Feeder_Slot_10.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_10"];
                            comboBox_CO_R_Feeder_Slot_11.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_11"];
                            comboBox_CO_R_Feeder_Slot_12.SelectedItem = extraFBSetup["Text_comboBox_CO_R_Feeder_Slot_12"];

                            CompareValuesAndSetBackground();
                        }



                        // Passes the mediator the flag value it now holds in Data, then collapses
                        // the panel.
                        _mediator.FBSetupEditableChagne(_mediator.Data.FBsetupisSystemEditable);
                        this.Width = originalWidth;
                        button_Feeder_Extra_EditView.Text = languagePack["Text_button_L_Extra_EditView"];
                        splitContainer1.Panel2Collapsed = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    this.Width = originalWidth;
                    button_Feeder_Extra_EditView.Text = languagePack["Text_button_L_Extra_EditView"];
                    splitContainer1.Panel2Collapsed = true;
                }
            }
            else
            {
                // Expansion is relative, 511 pixels on top of the current width, while collapsing
                // sets the absolute originalWidth. For example, with originalWidth 800 the form
                // grows to 1311 and returns to 800.
                this.Width += 511;
                button_Feeder_Extra_EditView.Text = languagePack["Text_button_Feeder_Extra_EditView2"];
                splitContainer1.Panel2Collapsed = false;
                // Puts the split at 500 pixels from the left, so the wider form gives the extra
                // width to the right panel.
                splitContainer1.SplitterDistance = 500;
                UpdateFBsetupCombobox();
                ReadSlectedFBSetup();
            }
            // Only reached when the panel state actually changed. The No answer returns before
            // this line.
            isExpanded = !isExpanded;
        }

        /// <summary>
        /// Public toggle with the same collapse and expand steps as Button6_Click, but with no
        /// editable check and no confirmation dialog. It collapses even while the setup is
        /// editable, and it leaves the editable flag unchanged.
        /// </summary>
        public void ToDoExpanded()
        {
            Dictionary<string, string> languagePack = _mediator.GetCurrentLanguagePack();
            if (isExpanded)
            {
                this.Width = originalWidth;
                button_Feeder_Extra_EditView.Text = languagePack["Text_button_L_Extra_EditView"];
                splitContainer1.Panel2Collapsed = true;
            }
            else
            {
                this.Width += 511;
                button_Feeder_Extra_EditView.Text = languagePack["Text_button_Feeder_Extra_EditView2"];
                splitContainer1.Panel2Collapsed = false;
                splitContainer1.SplitterDistance = 500;
                UpdateFBsetupCombobox();
                ReadSlectedFBSetup();
            }
            isExpanded = !isExpanded;

        }

        /// <summary>
        /// Asks the mediator to load the feeder parameters and discards the return value. It then
        /// reloads the left text boxes from the mediator, recolours this form and calls the
        /// mediator's CompareSlotsAndSetColor.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            _mediator.GetFeedereinstellungenParameter();
            // Must come before the comparison, which reads the text boxes' current Text rather
            // than the mediator's data.
            UpdateTextBoxes();
         
            CompareValuesAndSetBackground();
            _mediator.CompareSlotsAndSetColor();

        }

        /// <summary>
        /// Recolours all 24 right-side combo boxes, slots 1 to 12 for both CS and CO, against the
        /// left text box of the same slot and kind. Controls are found by their generated names.
        /// </summary>
        private void CompareValuesAndSetBackground()
        {
            int a = 12;
            for (int i = 1; i <= a; i++)
            {

                // Controls.Find with searchAllChildren true is needed because the boxes sit inside
                // the split container panels, not directly on the form. FirstOrDefault plus "as"
                // gives null for a missing name or a control of another type.
                var comboBox1 = this.Controls.Find($"comboBox_CS_R_Feeder_Slot_{i}", true).FirstOrDefault() as System.Windows.Forms.ComboBox;
                var textBox1 = this.Controls.Find($"textBox_CS_L_Feeder_Slot_{i}", true).FirstOrDefault() as TextBox;

                var comboBox2 = this.Controls.Find($"comboBox_CO_R_Feeder_Slot_{i}", true).FirstOrDefault() as System.Windows.Forms.ComboBox;
                var textBox2 = this.Controls.Find($"textBox_CO_L_Feeder_Slot_{i}", true).FirstOrDefault() as TextBox;

                SetControlBackground(comboBox1, textBox1);
                SetControlBackground(comboBox2, textBox2);

            }
        }
        /// <summary>
        /// Sets one combo box's background from a comparison of its Text with the text box's Text.
        /// The comparison is exact and case-sensitive. For example, "1.5" against "2.5" gives red;
        /// an empty text box against "2.5" gives grey; "1.5" against "1.5" gives white while
        /// editable and grey otherwise. Nothing is changed if either control is null.
        /// </summary>
        private void SetControlBackground(ComboBox comboBox, TextBox textBox)
        {
            if (comboBox == null || textBox == null) return;

            if (comboBox.Text != textBox.Text)
            {
                // An empty left value has nothing to compare against, so the slot is shown neutral
                // grey instead of as a mismatch.
                if (textBox.Text == "")
                {
                    comboBox.BackColor = Color.FromArgb(240, 240, 240);
                }
                else
                {
                    comboBox.BackColor = Color.Red;

                }
            }
            else
            {
                // Matching slots look like input fields while the setup is editable and like
                // disabled fields otherwise.
                if(_mediator.Data.FBsetupisSystemEditable)
                {
                    comboBox.BackColor = Color.White;
                }
                else
                {
                    comboBox.BackColor = Color.FromArgb(240, 240, 240);

                }
                
            }
        }
        /// <summary>
        /// Opens the right panel if it is closed and always returns true, so callers can use it as
        /// a guard before working with the setup controls. Afterwards isExpanded is true in either
        /// case.
        /// </summary>
        private bool IsWindowExpanded()
        {
            if(!isExpanded)
            {
                // expandWindow flips isExpanded itself, so the flag is already true before the
                // following line sets it.
                expandWindow();
                isExpanded = true;
            }
            return true;
        }

        /// <summary>
        /// Opens the right panel like the expand branch of Button6_Click but does not load the
        /// selected setup into the combo boxes. It assumes the panel is closed. Calling it while
        /// the panel is open would add another 511 pixels and flip isExpanded to false, which is
        /// why IsWindowExpanded checks the flag first.
        /// </summary>
        private void expandWindow()
        {
            this.Width += 511;
            button_Feeder_Extra_EditView.Text = _mediator.GetCurrentLanguagePack()["Text_button_Feeder_Extra_EditView2"];
            splitContainer1.Panel2Collapsed = false;
            splitContainer1.SplitterDistance = 500;
            UpdateFBsetupCombobox();
            // Toggles rather than sets the flag, so its result depends on the value on entry.
            isExpanded = !isExpanded;
        }



    }
    
}
