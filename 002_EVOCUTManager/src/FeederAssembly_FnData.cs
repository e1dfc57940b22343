/*
 * Holds the feeder-assembly form's handlers that import a right-feeder setup from an XML file,
 * save the current right-feeder selections to XML, repaint the wire-colour panels and track the
 * serial port state. Loading checks every slot value pair in the file against the mediator's
 * allowed cross-sections and colours before the file is registered with the mediator. Saving
 * builds a dictionary of the serial number plus 24 slot selections, hands it to the mediator, and
 * then writes the mediator's stored copy to disk. Load and save end the same way: if the setup
 * text box already shows the file's name, the setup is reread and the mediator notified; otherwise
 * only the text box is set. All shared state (setups, mappings, language texts, editability flag,
 * serial interface) lives behind `_mediator`.
 */
using EvoCutComIo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using Path = System.IO.Path;

namespace EVOCUTManager
{
    public partial class FeederAssembly : Form, IFormUpdate
    {
        /// <summary>
        /// Lets the user pick an XML setup, rejects it if any slot names an unknown cross-section
        /// or colour, and otherwise registers it as an extra feeder setup and makes it the shown
        /// one.
        /// </summary>
        private void button_Feeder_Load_Click(object sender, EventArgs e) //Load Setup from XML file
        {
            // Initialisation des boîtes de dialogue pour charger et enregistrer des fichiers XML.
            OpenFileDialog openFileDialog_Load = new OpenFileDialog();

            // The project data folder is created when it does not exist yet, so the dialog can
            // open in it.
            string InitialXmlFolder_Load = _mediator.Data.ProjectDataFolder;
            if (!Directory.Exists(InitialXmlFolder_Load))
            {
                Directory.CreateDirectory(InitialXmlFolder_Load);
            }
            openFileDialog_Load.InitialDirectory = InitialXmlFolder_Load;
            openFileDialog_Load.Filter = "xml files (*.xml)|*.xml";
            openFileDialog_Load.RestoreDirectory = true;

            // Cancelling the dialog leaves everything unchanged.
            if (openFileDialog_Load.ShowDialog() == DialogResult.OK)
            {
                string filePath = openFileDialog_Load.FileName;

                string filenameWithoutExtension = Path.GetFileNameWithoutExtension(filePath);

                // Laden der XML-Daten in ein XDocument-Objekt. A file that cannot be read is
                // rejected with its error.
                XDocument xmlDoc_Load;
                try
                {
                    xmlDoc_Load = XDocument.Load(filePath);
                }
                catch (Exception ex)
                {
                    // The exception text is the message body; only the title comes from the
                    // language pack.
                    MessageBox.Show(ex.Message, _mediator.GetCurrentLanguagePack()["IM_Warning_text_1_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The allowed cross-section list depends on the unit setting: with
                // `FBUnit_Cross_SectionAWG` true the "AWGUnitSlot12_Choices" entry is used,
                // otherwise "MMUnitSlot12_Choices", so a file saved under one unit can fail
                // validation under the other.
                var slots = _mediator.GetSlotMappings();
                string slotsKey = _mediator.Data.FBUnit_Cross_SectionAWG ? "AWGUnitSlot12_Choices" : "MMUnitSlot12_Choices";

                var mapping = slots[slotsKey];
                var colorMapping = _mediator.GetColorMappingsSetups();

                // Slots are checked in order 1 to 12. A slot whose cross-section or colour element
                // is missing or empty is skipped, not rejected. A slot with both values present
                // where either is unknown stops the whole load at that slot, e.g. a bad slot 7
                // shows the warning text followed by "7." and nothing is registered.
                for (int i = 1; i <= 12; i++)
                {
                    string inputKey = $"Text_comboBox_CS_R_Feeder_Slot_{i}";
                    string colorKey = $"Text_comboBox_CO_R_Feeder_Slot_{i}";

                    // Descendants searches the whole document, so the element may sit at any
                    // depth; if a name occurs more than once only the first occurrence is checked.
                    var inputElement = xmlDoc_Load.Descendants(inputKey).FirstOrDefault();
                    var colorElement = xmlDoc_Load.Descendants(colorKey).FirstOrDefault();
                    if (inputElement != null && !string.IsNullOrEmpty(inputElement.Value) &&
                        colorElement != null && !string.IsNullOrEmpty(colorElement.Value))
                    {
                        if (!mapping.Contains(inputElement.Value) || !colorMapping.ContainsKey(colorElement.Value))
                        {
                            MessageBox.Show(_mediator.GetCurrentLanguagePack()["MF_Warning_text_9"] + $"{i}.", _mediator.GetCurrentLanguagePack()["MF_Warning_text_9_titel"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }

                // Reached only when all 12 slots passed, so an invalid file is never added to the
                // extra setups.
                _mediator.AddXmlFileToExtraFBSetups(filePath);

                // Assigning the same text again would not change the text box, so when the name is
                // already shown the setup is reread and the mediator notified explicitly.
                if (textBox_R_Feeder_Assembly.Text.Equals(filenameWithoutExtension))
                {
                    ReadSlectedFBSetup();
                    _mediator.NotifyTextBox4Change();
                }
                else
                {
                    textBox_R_Feeder_Assembly.Text = filenameWithoutExtension;
                }
            }
        }

        /// <summary>
        /// Chooses a file name to suggest, lets the user save, merges the current right-feeder
        /// selections into the mediator's setups under the chosen file name and writes that setup
        /// to the chosen path.
        /// </summary>
        private void button_Feeder_Save_Click(object sender, EventArgs e) //Save Setup to XML file
        {
            // The suggestion falls back to the text box name, with the placeholder "-" replaced by
            // "Prj_feeder", unless a project file is open and its derived name is taken.
            string prjsuggestion = "";
            // With an empty grid the user is informed and the current setup name is suggested.
            if (_mediator.GetDataGridViewRowCount() == 0)
            {
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["FA_Warning_text_4"], _mediator.GetCurrentLanguagePack()["FA_Warning_text_4_titel"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                prjsuggestion = textBox_R_Feeder_Assembly.Text;
                if (prjsuggestion == "-")
                {
                    prjsuggestion = "Prj_feeder";
                }
            }
            else
            {
                // Rows exist but no project file name is known, so the user is informed and the
                // current setup name is suggested.
                if (string.IsNullOrEmpty(_mediator.Data.LastOpenProjectfileName))
                {
                    MessageBox.Show(_mediator.GetCurrentLanguagePack()["FA_Warning_text_5"], _mediator.GetCurrentLanguagePack()["FA_Warning_text_4_titel"], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    prjsuggestion = textBox_R_Feeder_Assembly.Text;
                    if (prjsuggestion == "-")
                    {
                        prjsuggestion = "Prj_feeder";
                    }
                }
                else
                {
                    // Example: project "Job1" gives "Job1_feeder"; if the text box shows "Other"
                    // the user is asked, Yes suggests "Job1_feeder" and No suggests "Other".
                    string prjTextBox3 = $"{_mediator.Data.LastOpenProjectfileName}_feeder";
                    string prjCurrentTextBox4 = textBox_R_Feeder_Assembly.Text;
                    if (prjTextBox3 != prjCurrentTextBox4)
                    {
                        DialogResult result = MessageBox.Show(_mediator.GetCurrentLanguagePack()["FA_Warning_text_6"], _mediator.GetCurrentLanguagePack()["FA_Warning_text_4_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.Yes)
                        {
                            prjsuggestion = prjTextBox3;
                        }
                        else
                        {
                            prjsuggestion = textBox_R_Feeder_Assembly.Text;
                            if (prjsuggestion == "-")
                            {
                                prjsuggestion = "Prj_feeder";
                            }
                        }
                    }
                    else
                    {
                        prjsuggestion = prjTextBox3;
                    }
                }
            }

            // The suggestion is only a starting value; the user may type any name, and that final
            // name decides the branch below.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "XML-File | *.xml";
            saveFileDialog1.Title = "Save an XML File";
            saveFileDialog1.FileName = prjsuggestion;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog1.FileName;
                string filenameWithoutExtension = Path.GetFileNameWithoutExtension(filePath);
                // The branch depends on whether the chosen name is already one of the known extra
                // setup names; in that case `GetExtraFBSetups` must also hold a setup under that
                // name, since the indexer below throws when the key is absent.
                if (_mediator.GetExtraFBSetupsNames().Values.Contains(filenameWithoutExtension))
                {
                    Dictionary<string, string> newFBSetup = new Dictionary<string, string>();
                    Dictionary<string, string> tempFBSetup = _mediator.GetExtraFBSetups()[filenameWithoutExtension];

                    // The serial number is carried over from the stored setup, not read from the
                    // form; each slot value is the combo box selection as text, or an empty string
                    // when nothing is selected.
                    newFBSetup.Add("Text_textBox_LF_Feeder_Serial_Number", tempFBSetup["Text_textBox_LF_Feeder_Serial_Number"]);
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_1", comboBox_CS_R_Feeder_Slot_1.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_2", comboBox_CS_R_Feeder_Slot_2.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_3", comboBox_CS_R_Feeder_Slot_3.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_4", comboBox_CS_R_Feeder_Slot_4.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_5", comboBox_CS_R_Feeder_Slot_5.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_6", comboBox_CS_R_Feeder_Slot_6.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_7", comboBox_CS_R_Feeder_Slot_7.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_8", comboBox_CS_R_Feeder_Slot_8.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_9", comboBox_CS_R_Feeder_Slot_9.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_10", comboBox_CS_R_Feeder_Slot_10.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_11", comboBox_CS_R_Feeder_Slot_11.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_12", comboBox_CS_R_Feeder_Slot_12.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_1", comboBox_CO_R_Feeder_Slot_1.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_2", comboBox_CO_R_Feeder_Slot_2.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_3", comboBox_CO_R_Feeder_Slot_3.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_4", comboBox_CO_R_Feeder_Slot_4.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_5", comboBox_CO_R_Feeder_Slot_5.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_6", comboBox_CO_R_Feeder_Slot_6.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_7", comboBox_CO_R_Feeder_Slot_7.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_8", comboBox_CO_R_Feeder_Slot_8.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_9", comboBox_CO_R_Feeder_Slot_9.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_10", comboBox_CO_R_Feeder_Slot_10.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_11", comboBox_CO_R_Feeder_Slot_11.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_12", comboBox_CO_R_Feeder_Slot_12.SelectedItem?.ToString() ?? "");

                    // Update the existing extra XML file from _extraFBSetups or add a new extra file if it doesnt exist
                    _mediator.FBSetupUpdate(newFBSetup, filenameWithoutExtension);
                }
                else
                {
                    // A new name is registered before its setup is added, and its serial number is
                    // taken from the mediator's current setup.
                    _mediator.AddNewExtraFBSetupsName(filenameWithoutExtension);

                    //Updateting the extraFBSetups 
                    Dictionary<string, string> newFBSetup = new Dictionary<string, string>();
                    Dictionary<string, string> currentFBSetup = _mediator.GetCurrentExtraFBSetups();

                    newFBSetup.Add("Text_textBox_LF_Feeder_Serial_Number", currentFBSetup["Text_textBox_LF_Feeder_Serial_Number"]);
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_1", comboBox_CS_R_Feeder_Slot_1.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_2", comboBox_CS_R_Feeder_Slot_2.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_3", comboBox_CS_R_Feeder_Slot_3.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_4", comboBox_CS_R_Feeder_Slot_4.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_5", comboBox_CS_R_Feeder_Slot_5.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_6", comboBox_CS_R_Feeder_Slot_6.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_7", comboBox_CS_R_Feeder_Slot_7.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_8", comboBox_CS_R_Feeder_Slot_8.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_9", comboBox_CS_R_Feeder_Slot_9.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_10", comboBox_CS_R_Feeder_Slot_10.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_11", comboBox_CS_R_Feeder_Slot_11.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CS_R_Feeder_Slot_12", comboBox_CS_R_Feeder_Slot_12.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_1", comboBox_CO_R_Feeder_Slot_1.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_2", comboBox_CO_R_Feeder_Slot_2.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_3", comboBox_CO_R_Feeder_Slot_3.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_4", comboBox_CO_R_Feeder_Slot_4.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_5", comboBox_CO_R_Feeder_Slot_5.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_6", comboBox_CO_R_Feeder_Slot_6.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_7", comboBox_CO_R_Feeder_Slot_7.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_8", comboBox_CO_R_Feeder_Slot_8.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_9", comboBox_CO_R_Feeder_Slot_9.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_10", comboBox_CO_R_Feeder_Slot_10.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_11", comboBox_CO_R_Feeder_Slot_11.SelectedItem?.ToString() ?? "");
                    newFBSetup.Add("Text_comboBox_CO_R_Feeder_Slot_12", comboBox_CO_R_Feeder_Slot_12.SelectedItem?.ToString() ?? "");

                    // Update the existing extra XML file from _extraFBSetups or add a new extra file if it doesnt exist
                    _mediator.AddNewFBSetupUpdate(newFBSetup, filenameWithoutExtension);
                }

                // overide FBSetup to current XML file
                Dictionary<string, string> fbSetup = _mediator.GetExtraFBSetups()[filenameWithoutExtension];

                // The file is written from the mediator's stored setup read back just above, not
                // from `newFBSetup`, so what reaches disk is whatever the mediator kept after the
                // update call.
                _mediator.SaveFBSetupsAlsXmlFile(fbSetup, filePath);
                // After saving, the setup is marked as not editable and that flag is passed on to
                // the mediator's editability handling.
                _mediator.SetFBsetupisSystemEditable(false);
                _mediator.FBSetupEditableChagne(_mediator.Data.FBsetupisSystemEditable);

                // Same reread-or-rename step as at the end of loading.
                if (textBox_R_Feeder_Assembly.Text.Equals(filenameWithoutExtension))
                {
                    ReadSlectedFBSetup();
                    _mediator.NotifyTextBox4Change();
                }
                else
                {
                    textBox_R_Feeder_Assembly.Text = filenameWithoutExtension;
                }
            }
        }

        /// <summary>
        /// A change of the first right-feeder cross-section both rechecks the slot comparison
        /// colours and repaints the wire-colour panels.
        /// </summary>
        private void comboBox_CS_R_Feeder_Slot_1_TextChanged(object sender, EventArgs e)
        {
            CompareValuesAndSetBackground();
            WireColorChanging();
        }

        /// <summary>
        /// Only the wire-colour panels depend on this text box, so no comparison rerun is needed.
        /// </summary>
        private void textBox_CO_L_Feeder_Slot_12_TextChanged(object sender, EventArgs e)
        {
            WireColorChanging();
        }

        /// <summary>
        /// Repaints 48 panels: each left-feeder slot colour text box and each right-feeder slot
        /// colour combo box drives two panels, one with the colour's primary value and one with its
        /// secondary value.
        /// </summary>
        private void WireColorChanging()
        {
            // Erhalte die Farbzuordnungen aus dem Mediator
            Dictionary<string, ColorInfo> colorMapping = _mediator.GetColorMappingsSetups();

            // SetPanelColor catches its own errors, so one unknown colour never stops the
            // remaining panels; this outer catch discards anything that still escapes.
            try
            {
                // Ändere die Farbe der Panels basierend auf den ausgewählten Farben in den ComboBoxes für L_Feeder
                SetPanelColor(textBox_CO_L_Feeder_Slot_1, panel_L_L_Feeder_Slot_1, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_2, panel_L_L_Feeder_Slot_2, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_3, panel_L_L_Feeder_Slot_3, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_4, panel_L_L_Feeder_Slot_4, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_5, panel_L_L_Feeder_Slot_5, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_6, panel_L_L_Feeder_Slot_6, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_7, panel_L_L_Feeder_Slot_7, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_8, panel_L_L_Feeder_Slot_8, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_9, panel_L_L_Feeder_Slot_9, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_10, panel_L_L_Feeder_Slot_10, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_11, panel_L_L_Feeder_Slot_11, colorMapping, "PrimaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_12, panel_L_L_Feeder_Slot_12, colorMapping, "PrimaryColor");

                // The same left-feeder text boxes drive this second row of panels, now with the
                // secondary colour, e.g. a two-tone wire shows its primary colour on one panel and
                // its stripe colour on the other.
                SetPanelColor(textBox_CO_L_Feeder_Slot_1, panel_L_R_Feeder_Slot_1, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_2, panel_L_R_Feeder_Slot_2, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_3, panel_L_R_Feeder_Slot_3, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_4, panel_L_R_Feeder_Slot_4, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_5, panel_L_R_Feeder_Slot_5, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_6, panel_L_R_Feeder_Slot_6, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_7, panel_L_R_Feeder_Slot_7, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_8, panel_L_R_Feeder_Slot_8, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_9, panel_L_R_Feeder_Slot_9, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_10, panel_L_R_Feeder_Slot_10, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_11, panel_L_R_Feeder_Slot_11, colorMapping, "SecondaryColor");
                SetPanelColor(textBox_CO_L_Feeder_Slot_12, panel_L_R_Feeder_Slot_12, colorMapping, "SecondaryColor");

                // Ändere die Farbe der Panels basierend auf den ausgewählten Farben in den ComboBoxes für R_Feeder
                SetPanelColor(comboBox_CO_R_Feeder_Slot_1, panel_R_L_Feeder_Slot_1, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_2, panel_R_L_Feeder_Slot_2, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_3, panel_R_L_Feeder_Slot_3, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_4, panel_R_L_Feeder_Slot_4, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_5, panel_R_L_Feeder_Slot_5, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_6, panel_R_L_Feeder_Slot_6, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_7, panel_R_L_Feeder_Slot_7, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_8, panel_R_L_Feeder_Slot_8, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_9, panel_R_L_Feeder_Slot_9, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_10, panel_R_L_Feeder_Slot_10, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_11, panel_R_L_Feeder_Slot_11, colorMapping, "PrimaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_12, panel_R_L_Feeder_Slot_12, colorMapping, "PrimaryColor");

                SetPanelColor(comboBox_CO_R_Feeder_Slot_1, panel_R_R_Feeder_Slot_1, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_2, panel_R_R_Feeder_Slot_2, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_3, panel_R_R_Feeder_Slot_3, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_4, panel_R_R_Feeder_Slot_4, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_5, panel_R_R_Feeder_Slot_5, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_6, panel_R_R_Feeder_Slot_6, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_7, panel_R_R_Feeder_Slot_7, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_8, panel_R_R_Feeder_Slot_8, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_9, panel_R_R_Feeder_Slot_9, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_10, panel_R_R_Feeder_Slot_10, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_11, panel_R_R_Feeder_Slot_11, colorMapping, "SecondaryColor");
                SetPanelColor(comboBox_CO_R_Feeder_Slot_12, panel_R_R_Feeder_Slot_12, colorMapping, "SecondaryColor");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks up the control's text in the colour mapping, reads the property named by
        /// `colorType` (e.g. "PrimaryColor") via reflection and parses its string as an HTML colour
        /// such as "#FF0000" or "Red". An unknown text, a missing property, a null value or an
        /// unparsable string is caught and written to the console, and the panel keeps its previous
        /// colour.
        /// </summary>
        private void SetPanelColor(Control control, Control panel, Dictionary<string, ColorInfo> colorMapping, string colorType)
        {
            try
            {
                panel.BackColor = System.Drawing.ColorTranslator.FromHtml(colorMapping[control.Text].GetType().GetProperty(colorType).GetValue(colorMapping[control.Text]).ToString());
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Failed to set color for " + control.Name + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Polled by the timer: the load-from-device button is usable and green only while the
        /// serial port is open, otherwise disabled and grey.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            EvoCutComIo.SerialInterface suId = _mediator.GetSerialInterface();

            if (suId.IsPortOpen())
            {
                button_L_Feeder_Load_EC.Enabled = true;
                button_L_Feeder_Load_EC.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                button_L_Feeder_Load_EC.Enabled = false;
                button_L_Feeder_Load_EC.BackColor = System.Drawing.Color.Gray;
            }

            // Processes pending window messages before the tick handler returns.
            Application.DoEvents();
        }

        /// <summary>
        /// The mediator's device-side feeder data is reset first so that the text box refresh and
        /// both comparisons that follow work on the cleared values.
        /// </summary>
        private void button_L_Feeder_Clear_Click(object sender, EventArgs e)
        {
            _mediator.InitializeECFeederAssembly();
            UpdateTextBoxes();
            CompareValuesAndSetBackground();
            _mediator.CompareSlotsAndSetColor();
        }

        /// <summary>
        /// Clears all 24 right-feeder selections only after the user confirms with Yes; any other
        /// answer leaves them unchanged.
        /// </summary>
        private void button_R_Feeder_Clear_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Warning_text_8"], _mediator.GetCurrentLanguagePack()["FA_Warning_text_7_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                comboBox_CS_R_Feeder_Slot_1.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_2.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_3.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_4.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_5.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_6.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_7.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_8.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_9.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_10.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_11.SelectedItem = "";
                comboBox_CS_R_Feeder_Slot_12.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_1.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_2.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_3.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_4.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_5.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_6.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_7.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_8.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_9.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_10.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_11.SelectedItem = "";
                comboBox_CO_R_Feeder_Slot_12.SelectedItem = "";
                // The comparison runs once after all 24 selections are set, so its result reflects
                // the fully cleared feeder.
                CompareValuesAndSetBackground();
            }
        }
    }
}
