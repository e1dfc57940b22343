/*
 * Saves the left-hand feeder slot entries of this form as a named feeder setup held by the
 * mediator, and shows a named setup's values in the right-hand slot combo boxes. The new-button
 * handler checks the serial number and the cross-section slot texts, switches the setup into
 * editable mode if needed, and then calls updateSettings. updateSettings derives the setup name,
 * asks before overwriting, and stores a 25-entry dictionary. After storing, it either writes the
 * name into textBox_R_Feeder_Assembly, whose TextChanged handler reloads the combo boxes from the
 * stored setup, or reloads directly when that name is already shown. The edit and exit buttons
 * toggle the shared editable flag in _mediator.Data and report it through FBSetupEditableChagne,
 * and exit also restores the stored values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EVOCUTManager
{
    public partial class FeederAssembly : Form, IFormUpdate
    {

        /// <summary>
        /// Builds the setup name, then either adds a new setup or overwrites one of the same name
        /// after a Yes/No prompt, then makes the right-hand side show it. Both outer branches run
        /// the same steps and differ only in how the name is formed and which language-pack prompt
        /// texts are used. Each stored dictionary holds 25 entries: the serial number, then slots 1
        /// to 12 for CS and for CO. The slot values are read from the left-hand text boxes but
        /// keyed with the right-hand combo box names that textBox_R_Feeder_Assembly_TextChanged
        /// reads back.
        /// </summary>
        private void updateSettings()
        {
            string lastOpenProjectName = _mediator.Data.LastOpenProjectfileName;
            // An empty or whitespace-only project name falls through to the date-based name in the
            // else branch.
            if (!string.IsNullOrWhiteSpace(lastOpenProjectName))
            {
                // Example: a last open project name of Line3 gives the setup name Line3_feeder,
                // with a lower-case suffix unlike the date-based branch's _Feeder.
                string projectName = lastOpenProjectName + "_feeder";

                string newFBName = projectName;

                // Existence is checked against the values of the name map, not its keys, while the
                // setup itself is later looked up by name in GetExtraFBSetups.
                if (_mediator.GetExtraFBSetupsNames().Values.Contains(newFBName))
                {
                    // The prompt quotes the name and follows it with a text from the current
                    // language pack; the pack indexer needs both the text and the title key.
                    DialogResult feedback = MessageBox.Show("'" + newFBName + "' " + _mediator.GetCurrentLanguagePack()["FA_Warning_text_2"],
                    _mediator.GetCurrentLanguagePack()["FA_Warning_text_2_titel"], MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                    // Only Yes overwrites; No returns without touching the stored setup or the
                    // right-hand side.
                    if (feedback == DialogResult.Yes)
                    {
                        Dictionary<string, string> newFBSetup = new Dictionary<string, string>();

                        var key = newFBName;
                        // The indexer needs a stored setup under this name, so the name map and
                        // the setup dictionary must agree for this branch to run.
                        var equivalentDictionary = this._mediator.GetExtraFBSetups()[key];

                        // On overwrite the serial number is kept from the stored setup; the one
                        // currently typed in textBox_LF_Feeder_Serial_Number is not taken, unlike
                        // in the add branch.
                        newFBSetup.Add("Text_textBox_LF_Feeder_Serial_Number", equivalentDictionary["Text_textBox_LF_Feeder_Serial_Number"]);

                        // Left-hand CS text box N is stored under the right-hand CS combo box key
                        // N; a null Text is stored as an empty string.
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_1", textBox_CS_L_Feeder_Slot_1.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_2", textBox_CS_L_Feeder_Slot_2.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_3", textBox_CS_L_Feeder_Slot_3.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_4", textBox_CS_L_Feeder_Slot_4.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_5", textBox_CS_L_Feeder_Slot_5.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_6", textBox_CS_L_Feeder_Slot_6.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_7", textBox_CS_L_Feeder_Slot_7.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_8", textBox_CS_L_Feeder_Slot_8.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_9", textBox_CS_L_Feeder_Slot_9.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_10", textBox_CS_L_Feeder_Slot_10.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_11", textBox_CS_L_Feeder_Slot_11.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_12", textBox_CS_L_Feeder_Slot_12.Text ?? "");

                        // The CO slots follow the same left-to-right key mapping for slots 1 to
                        // 12.
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_1", textBox_CO_L_Feeder_Slot_1.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_2", textBox_CO_L_Feeder_Slot_2.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_3", textBox_CO_L_Feeder_Slot_3.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_4", textBox_CO_L_Feeder_Slot_4.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_5", textBox_CO_L_Feeder_Slot_5.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_6", textBox_CO_L_Feeder_Slot_6.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_7", textBox_CO_L_Feeder_Slot_7.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_8", textBox_CO_L_Feeder_Slot_8.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_9", textBox_CO_L_Feeder_Slot_9.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_10", textBox_CO_L_Feeder_Slot_10.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_11", textBox_CO_L_Feeder_Slot_11.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_12", textBox_CO_L_Feeder_Slot_12.Text ?? "");

                        // Replaces the stored setup under this name instead of adding one.
                        this._mediator.FBSetupUpdate(newFBSetup, newFBName);

                        // Assigning the same text would not raise TextChanged, so a name already
                        // shown is reloaded and the change notified here. Otherwise the assignment
                        // below triggers textBox_R_Feeder_Assembly_TextChanged, which loads it.
                        if (this.textBox_R_Feeder_Assembly.Text.Equals(newFBName))
                        {
                            this.ReadSlectedFBSetup();
                            _mediator.NotifyTextBox4Change();
                        }
                        else
                        {
                            this.textBox_R_Feeder_Assembly.Text = newFBName;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // The name is registered before the setup dictionary is added under it.
                    this._mediator.AddNewExtraFBSetupsName(newFBName);

                    Dictionary<string, string> newFBSetup = new Dictionary<string, string>();
                    // A new setup takes the serial number currently typed on the left side.
                    newFBSetup.Add("Text_textBox_LF_Feeder_Serial_Number", textBox_LF_Feeder_Serial_Number.Text ?? "");

                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_1", textBox_CS_L_Feeder_Slot_1.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_2", textBox_CS_L_Feeder_Slot_2.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_3", textBox_CS_L_Feeder_Slot_3.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_4", textBox_CS_L_Feeder_Slot_4.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_5", textBox_CS_L_Feeder_Slot_5.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_6", textBox_CS_L_Feeder_Slot_6.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_7", textBox_CS_L_Feeder_Slot_7.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_8", textBox_CS_L_Feeder_Slot_8.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_9", textBox_CS_L_Feeder_Slot_9.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_10", textBox_CS_L_Feeder_Slot_10.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_11", textBox_CS_L_Feeder_Slot_11.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_12", textBox_CS_L_Feeder_Slot_12.Text ?? "");

                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_1", textBox_CO_L_Feeder_Slot_1.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_2", textBox_CO_L_Feeder_Slot_2.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_3", textBox_CO_L_Feeder_Slot_3.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_4", textBox_CO_L_Feeder_Slot_4.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_5", textBox_CO_L_Feeder_Slot_5.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_6", textBox_CO_L_Feeder_Slot_6.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_7", textBox_CO_L_Feeder_Slot_7.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_8", textBox_CO_L_Feeder_Slot_8.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_9", textBox_CO_L_Feeder_Slot_9.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_10", textBox_CO_L_Feeder_Slot_10.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_11", textBox_CO_L_Feeder_Slot_11.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_12", textBox_CO_L_Feeder_Slot_12.Text ?? "");

                    // Adds the new setup under the name registered above.
                    this._mediator.AddNewFBSetupUpdate(newFBSetup, newFBName);

                    // Same reload rule as in the overwrite branch: a name already shown is
                    // reloaded directly, and any other name is loaded by the TextChanged handler.
                    if (this.textBox_R_Feeder_Assembly.Text.Equals(newFBName))
                    {
                        this.ReadSlectedFBSetup();
                        _mediator.NotifyTextBox4Change();
                    }
                    else
                    {
                        this.textBox_R_Feeder_Assembly.Text = newFBName;
                    }
                }

            }
            else
            {
                // Without a project name, the setup name is the current date as eight digits, an
                // underscore, the serial number and _Feeder. For example, serial S42 gives the
                // date digits followed by _S42_Feeder, and an empty serial number leaves two
                // underscores in a row.
                string projectName = DateTime.Now.ToString("yyyyMMdd") + "_" + textBox_LF_Feeder_Serial_Number.Text + "_Feeder";

                string newFBName = projectName;

                // From here the steps match the project-name branch but use the FA_Warning_text_1
                // prompt texts.
                if (this._mediator.GetExtraFBSetupsNames().Values.Contains(newFBName))
                {
                    DialogResult feedback = MessageBox.Show("'" + newFBName + "' " + _mediator.GetCurrentLanguagePack()["FA_Warning_text_1"],
                        _mediator.GetCurrentLanguagePack()["FA_Warning_text_1_titel"], MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    // No returns with nothing stored.
                    if (feedback == DialogResult.Yes)
                    {
                        Dictionary<string, string> newFBSetup = new Dictionary<string, string>();

                        var key = newFBName;
                        var equivalentDictionary = this._mediator.GetExtraFBSetups()[key];

                        // As in the project-name branch, overwriting keeps the stored serial
                        // number rather than the typed one.
                        newFBSetup.Add("Text_textBox_LF_Feeder_Serial_Number", equivalentDictionary["Text_textBox_LF_Feeder_Serial_Number"]);

                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_1", textBox_CS_L_Feeder_Slot_1.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_2", textBox_CS_L_Feeder_Slot_2.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_3", textBox_CS_L_Feeder_Slot_3.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_4", textBox_CS_L_Feeder_Slot_4.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_5", textBox_CS_L_Feeder_Slot_5.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_6", textBox_CS_L_Feeder_Slot_6.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_7", textBox_CS_L_Feeder_Slot_7.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_8", textBox_CS_L_Feeder_Slot_8.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_9", textBox_CS_L_Feeder_Slot_9.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_10", textBox_CS_L_Feeder_Slot_10.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_11", textBox_CS_L_Feeder_Slot_11.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_12", textBox_CS_L_Feeder_Slot_12.Text ?? "");

                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_1", textBox_CO_L_Feeder_Slot_1.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_2", textBox_CO_L_Feeder_Slot_2.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_3", textBox_CO_L_Feeder_Slot_3.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_4", textBox_CO_L_Feeder_Slot_4.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_5", textBox_CO_L_Feeder_Slot_5.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_6", textBox_CO_L_Feeder_Slot_6.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_7", textBox_CO_L_Feeder_Slot_7.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_8", textBox_CO_L_Feeder_Slot_8.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_9", textBox_CO_L_Feeder_Slot_9.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_10", textBox_CO_L_Feeder_Slot_10.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_11", textBox_CO_L_Feeder_Slot_11.Text ?? "");
                        newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_12", textBox_CO_L_Feeder_Slot_12.Text ?? "");

                        // Overwrites the existing setup of this name.
                        this._mediator.FBSetupUpdate(newFBSetup, newFBName);

                        // A name already shown is reloaded here, because assigning an unchanged
                        // text raises no TextChanged.
                        if (this.textBox_R_Feeder_Assembly.Text.Equals(newFBName))
                        {
                            this.ReadSlectedFBSetup();
                            _mediator.NotifyTextBox4Change();
                        }
                        else
                        {
                            this.textBox_R_Feeder_Assembly.Text = newFBName;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // For a new name, this registers it and then adds the setup built from the
                    // current left-hand values, typed serial number included.
                    this._mediator.AddNewExtraFBSetupsName(newFBName);

                    Dictionary<string, string> newFBSetup = new Dictionary<string, string>();
                    newFBSetup.Add("Text_textBox_LF_Feeder_Serial_Number", textBox_LF_Feeder_Serial_Number.Text ?? "");

                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_1", textBox_CS_L_Feeder_Slot_1.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_2", textBox_CS_L_Feeder_Slot_2.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_3", textBox_CS_L_Feeder_Slot_3.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_4", textBox_CS_L_Feeder_Slot_4.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_5", textBox_CS_L_Feeder_Slot_5.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_6", textBox_CS_L_Feeder_Slot_6.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_7", textBox_CS_L_Feeder_Slot_7.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_8", textBox_CS_L_Feeder_Slot_8.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_9", textBox_CS_L_Feeder_Slot_9.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_10", textBox_CS_L_Feeder_Slot_10.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_11", textBox_CS_L_Feeder_Slot_11.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_12", textBox_CS_L_Feeder_Slot_12.Text ?? "");

                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_1", textBox_CO_L_Feeder_Slot_1.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_2", textBox_CO_L_Feeder_Slot_2.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_3", textBox_CO_L_Feeder_Slot_3.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_4", textBox_CO_L_Feeder_Slot_4.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_5", textBox_CO_L_Feeder_Slot_5.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_6", textBox_CO_L_Feeder_Slot_6.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_7", textBox_CO_L_Feeder_Slot_7.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_8", textBox_CO_L_Feeder_Slot_8.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_9", textBox_CO_L_Feeder_Slot_9.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_10", textBox_CO_L_Feeder_Slot_10.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_11", textBox_CO_L_Feeder_Slot_11.Text ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_12", textBox_CO_L_Feeder_Slot_12.Text ?? "");

                    this._mediator.AddNewFBSetupUpdate(newFBSetup, newFBName);

                    if (this.textBox_R_Feeder_Assembly.Text.Equals(newFBName))
                    {
                        this.ReadSlectedFBSetup();
                        _mediator.NotifyTextBox4Change();
                    }
                    else
                    {
                        this.textBox_R_Feeder_Assembly.Text = newFBName;
                    }

                }


            }
        }

        /// <summary>
        /// Checks the left-hand input, then stores it through updateSettings. A serial number of
        /// exactly "-" stops with a message. Any non-empty CS slot text that is not in the choice
        /// list for the current unit stops with a warning, so nothing is stored unless every filled
        /// CS slot is a listed choice.
        /// </summary>
        private void button_L_Feeder_New_Click(object sender, EventArgs e)
        {
            if (textBox_LF_Feeder_Serial_Number.Text == "-")
            {
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Question_text_1"],
                        _mediator.GetCurrentLanguagePack()["MP_Question_text_1_titel"],
                        MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            else
            {
                Dictionary<string, List<string>> slotMaps = _mediator.GetSlotMappings();

                // The flag picks the AWG choices, otherwise the mm choices, from the slot
                // mappings; the indexer needs the chosen key to exist.
                List<string> matchingValuesList = _mediator.Data.FBUnit_Cross_SectionAWG ?
                    slotMaps["AWGUnitSlot12_Choices"] : slotMaps["MMUnitSlot12_Choices"];

                // Only the CS text boxes are checked: empty slots are skipped and CO slots are not
                // checked here.
                for (int slotNumber = 1; slotNumber <= 12; slotNumber++)
                {
                    // The control is found by name in all nested containers. A missing control, or
                    // one that is not a TextBox, gives null and is skipped.
                    var textBox = this.Controls.Find($"textBox_CS_L_Feeder_Slot_{slotNumber}", true).FirstOrDefault() as TextBox;
                    if (textBox != null && !string.IsNullOrEmpty(textBox.Text))
                    {
                        // Example: with mm units and slot 3 holding a value absent from
                        // MMUnitSlot12_Choices, the warning shows and the loop ends before slots 4
                        // to 12 are checked.
                        if (!matchingValuesList.Contains(textBox.Text))
                        {
                            MessageBox.Show(_mediator.GetCurrentLanguagePack()["FA_Warning_text_3"],
                                _mediator.GetCurrentLanguagePack()["FA_Warning_text_3_titel"],
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }

                // Expanding happens before either save path, even if the user then answers No.
                if (!IsWindowExpanded())
                {
                    expandWindow();
                }

                // If editing is already on, saving needs confirmation. Otherwise editing is
                // switched on, announced to listeners, and the save runs without a prompt.
                bool flag = _mediator.Data.FBsetupisSystemEditable;
                if (flag)
                {
                    DialogResult result = MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Question_text_2"],
                        _mediator.GetCurrentLanguagePack()["MP_Question_text_2_titel"],
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    // Answering No leaves the window expanded and editing on, with nothing stored.
                    if (result == DialogResult.Yes)
                    {
                        updateSettings();
                    }
                }
                else
                {
                    // The flag is set before FBSetupEditableChagne reads it back, so listeners
                    // receive true.
                    _mediator.SetFBsetupisSystemEditable(true);

                    _mediator.FBSetupEditableChagne(_mediator.Data.FBsetupisSystemEditable);

                    updateSettings();
                }
            }
        }

        private void comboBox_R_Feeder_Assembly_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the named setup into the 24 right-hand combo boxes whenever the shown name
        /// changes, including when updateSettings assigns a new name. A name with no stored setup
        /// leaves the combo boxes as they are, but the main form and the slot colours are still
        /// updated.
        /// </summary>
        private void textBox_R_Feeder_Assembly_TextChanged(object sender, EventArgs e)
        {
            string selectedItem = this.textBox_R_Feeder_Assembly.Text;

            Dictionary<string, Dictionary<string, string>> extraFBSetups = this._mediator.GetExtraFBSetups();

            // TryGetValue avoids an exception for unknown names, but each of the 24 indexer reads
            // below needs its key, which every dictionary built by updateSettings contains. The
            // stored serial number is not read here.
            if (extraFBSetups.TryGetValue(selectedItem, out Dictionary<string, string> equivalentDictionary))
            {
                this.comboBox_CS_R_Feeder_Slot_1.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_1"];
                this.comboBox_CS_R_Feeder_Slot_2.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_2"];
                this.comboBox_CS_R_Feeder_Slot_3.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_3"];
                this.comboBox_CS_R_Feeder_Slot_4.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_4"];
                this.comboBox_CS_R_Feeder_Slot_5.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_5"];
                this.comboBox_CS_R_Feeder_Slot_6.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_6"];
                this.comboBox_CS_R_Feeder_Slot_7.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_7"];
                this.comboBox_CS_R_Feeder_Slot_8.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_8"];
                this.comboBox_CS_R_Feeder_Slot_9.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_9"];
                this.comboBox_CS_R_Feeder_Slot_10.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_10"];
                this.comboBox_CS_R_Feeder_Slot_11.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_11"];
                this.comboBox_CS_R_Feeder_Slot_12.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_12"];

                this.comboBox_CO_R_Feeder_Slot_1.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_1"];
                this.comboBox_CO_R_Feeder_Slot_2.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_2"];
                this.comboBox_CO_R_Feeder_Slot_3.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_3"];
                this.comboBox_CO_R_Feeder_Slot_4.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_4"];
                this.comboBox_CO_R_Feeder_Slot_5.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_5"];
                this.comboBox_CO_R_Feeder_Slot_6.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_6"];
                this.comboBox_CO_R_Feeder_Slot_7.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_7"];
                this.comboBox_CO_R_Feeder_Slot_8.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_8"];
                this.comboBox_CO_R_Feeder_Slot_9.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_9"];
                this.comboBox_CO_R_Feeder_Slot_10.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_10"];
                this.comboBox_CO_R_Feeder_Slot_11.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_11"];
                this.comboBox_CO_R_Feeder_Slot_12.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_12"];

                // The background comparison runs only after all 24 values are set, so it sees the
                // complete loaded setup.
                this.CompareValuesAndSetBackground();
            }

            // These run for every text change, whether or not a setup was found, so the main form
            // is given the same name.
            _mediator.ChangeTextBoxMainForm(this.textBox_R_Feeder_Assembly.Text);
            _mediator.CompareSlotsAndSetColor();
        }

        /// <summary>
        /// After a Yes/No confirmation, leaves edit mode and discards unsaved right-hand changes by
        /// reloading the stored setup for the shown name. The flag is cleared first so that
        /// FBSetupEditableChagne reports false; answering No changes nothing.
        /// </summary>
        private void button_FB_R_Exit_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Warning_text_8"],
                    _mediator.GetCurrentLanguagePack()["MP_Warning_text_8_titel"], MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation);

            if (result == DialogResult.Yes)
            {
                _mediator.SetFBsetupisSystemEditable(false);

                // The shown name is the key into the stored setups, as in the TextChanged handler.
                string selectedItem = this.textBox_R_Feeder_Assembly.Text;

                Dictionary<string, Dictionary<string, string>> extraFBSetups = this._mediator.GetExtraFBSetups();

                // An unknown name skips the reload, but edit mode still ends.
                if (extraFBSetups.TryGetValue(selectedItem, out Dictionary<string, string> equivalentDictionary))
                {
                    this.comboBox_CS_R_Feeder_Slot_1.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_1"];
                    this.comboBox_CS_R_Feeder_Slot_2.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_2"];
                    this.comboBox_CS_R_Feeder_Slot_3.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_3"];
                    this.comboBox_CS_R_Feeder_Slot_4.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_4"];
                    this.comboBox_CS_R_Feeder_Slot_5.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_5"];
                    this.comboBox_CS_R_Feeder_Slot_6.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_6"];
                    this.comboBox_CS_R_Feeder_Slot_7.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_7"];
                    this.comboBox_CS_R_Feeder_Slot_8.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_8"];
                    this.comboBox_CS_R_Feeder_Slot_9.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_9"];
                    this.comboBox_CS_R_Feeder_Slot_10.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_10"];
                    this.comboBox_CS_R_Feeder_Slot_11.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_11"];
                    this.comboBox_CS_R_Feeder_Slot_12.SelectedItem = equivalentDictionary["Text_comboBox_CS_R_Feeder_Slot_12"];

                    this.comboBox_CO_R_Feeder_Slot_1.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_1"];
                    this.comboBox_CO_R_Feeder_Slot_2.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_2"];
                    this.comboBox_CO_R_Feeder_Slot_3.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_3"];
                    this.comboBox_CO_R_Feeder_Slot_4.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_4"];
                    this.comboBox_CO_R_Feeder_Slot_5.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_5"];
                    this.comboBox_CO_R_Feeder_Slot_6.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_6"];
                    this.comboBox_CO_R_Feeder_Slot_7.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_7"];
                    this.comboBox_CO_R_Feeder_Slot_8.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_8"];
                    this.comboBox_CO_R_Feeder_Slot_9.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_9"];
                    this.comboBox_CO_R_Feeder_Slot_10.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_10"];
                    this.comboBox_CO_R_Feeder_Slot_11.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_11"];
                    this.comboBox_CO_R_Feeder_Slot_12.SelectedItem = equivalentDictionary["Text_comboBox_CO_R_Feeder_Slot_12"];

                    // Recomputes the backgrounds against the restored values.
                    this.CompareValuesAndSetBackground();
                }
                // Reads the flag back from the mediator data, so listeners see the false value set
                // above.
                this._mediator.FBSetupEditableChagne(_mediator.Data.FBsetupisSystemEditable);
            }
        }

        /// <summary>
        /// Switches edit mode on without any prompt or reload. The flag is set before it is
        /// announced, so listeners receive true.
        /// </summary>
        private void button_FB_R_Edit_Click(object sender, EventArgs e)
        {
            _mediator.SetFBsetupisSystemEditable(true);

            this._mediator.FBSetupEditableChagne(_mediator.Data.FBsetupisSystemEditable);
        }


    }
}
