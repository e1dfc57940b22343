using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace EVOCUTManager
{
    public partial class MaschinenParameter : Form, IFormUpdate
    {
        /// <summary>
        /// Reads the settings from the machine and shows them on the left. When the machine's
        /// length or cross-section unit differs from the program's, the user is told which.
        /// </summary>
        private void button_L_Load_EC_Click(object sender, EventArgs e)
        {
            _mediator.GetParameter();
            UpdateTextBoxes();

            CompareValuesAndSetBackground();

            // On the machine "1" means mm and mm²; "-" is a value never read.
            Dictionary<string, string> ecSetup = _mediator.GetECMaschinenSetup();
            Dictionary<string, string> languagePack = _mediator.GetCurrentLanguagePack();
            List<string> units = new List<string>();
            string unitLength = ecSetup["Text_textBox_L_Unit_Length"];
            string unitCrossSection = ecSetup["Text_textBox_L_Unit_Cross_Section"];
            if (unitLength != "-" && (unitLength == "1") == _mediator.Data.Unit_LengthInch)
            {
                units.Add(languagePack["MP_Warning_text_6"]);
            }
            if (unitCrossSection != "-" && (unitCrossSection == "1") == _mediator.Data.FBUnit_Cross_SectionAWG)
            {
                units.Add(languagePack["MP_Warning_text_7"]);
            }
            if (units.Count > 0)
            {
                MessageBox.Show(languagePack["MP_Warning_text_3"] + string.Join(languagePack["MP_Warning_text_4"], units) + languagePack["MP_Warning_text_5"],
                    languagePack["MP_Warning_text_3_titel"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loading from the machine is enabled only while the port is open; the button turns green
        /// when enabled and gray when not.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            EvoCutComIo.SerialInterface suId = _mediator.GetSerialInterface();

            if (suId.IsPortOpen())
            {
                button_L_Load_EC.Enabled = true;
                button_L_Load_EC.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                button_L_Load_EC.Enabled = false;
                button_L_Load_EC.BackColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// Resets the machine's values to "-" and shows them, so nothing counts as read.
        /// </summary>
        private void button_L_Clear_Click(object sender, EventArgs e)
        {
            _mediator.InitializeECMaschinenSetup();
            UpdateTextBoxes();
            CompareValuesAndSetBackground();
        }

        /// <summary>
        /// Shows or hides the right-hand side. Hiding it while the setup is editable needs the
        /// user to confirm; confirming ends editing and puts the stored values back.
        /// </summary>
        private void button_L_Extra_EditView_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> languagePack = _mediator.GetCurrentLanguagePack();

            if (isExpanded)
            {
                if (_mediator.Data.MSsetupisSystemEditable)
                {
                    DialogResult result = MessageBox.Show(languagePack["MP_Warning_text_8"], languagePack["MP_Warning_text_8_titel"],
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    // No leaves the view open, and isExpanded unchanged.
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                    _mediator.SetMSsetupisSystemEditable(false);
                    ReadSlectedMSSetup();
                    _mediator.MSSetupEditableChagne(_mediator.Data.MSsetupisSystemEditable);
                }
                this.Width = originalWidth;
                button_L_Extra_EditView.Text = languagePack["Text_button_L_Extra_EditView"];
                splitContainer1.Panel2Collapsed = true;
            }
            else
            {
                this.Width += originalWidth;
                button_L_Extra_EditView.Text = languagePack["Text_button_L_Extra_EditView2"];
                splitContainer1.Panel2Collapsed = false;
                ReadSlectedMSSetup();
            }
            isExpanded = !isExpanded;
        }

        /// <summary>
        /// Makes a new setup from the machine's values and shows it, editable, on the right.
        /// </summary>
        private void button_L_New_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> languagePack = _mediator.GetCurrentLanguagePack();

            // "-" means nothing was read from the machine; the serial number can become part of
            // the setup name.
            if (textBox_L_Serial_Number.Text == "-")
            {
                MessageBox.Show(languagePack["MP_Question_text_1"], languagePack["MP_Question_text_1_titel"],
                    MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            if (!isExpanded)
            {
                button_L_Extra_EditView_Click(sender, e);
            }

            // Edits already in progress are overwritten only when the user agrees.
            if (_mediator.Data.MSsetupisSystemEditable)
            {
                DialogResult result = MessageBox.Show(languagePack["MP_Question_text_2"], languagePack["MP_Question_text_2_titel"],
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                {
                    return;
                }
            }
            else
            {
                _mediator.SetMSsetupisSystemEditable(true);
                _mediator.MSSetupEditableChagne(_mediator.Data.MSsetupisSystemEditable);
            }

            // The values are taken as the machine shows them; ECSetupupload converts them.
            Dictionary<string, string> ecSetup = _mediator.GetECMaschinenSetup();
            Dictionary<string, string> newMSSetup = new Dictionary<string, string>();
            newMSSetup.Add("Serial_Number", ecSetup["Text_textBox_L_Serial_Number"]);
            foreach (string name in textSettings)
            {
                newMSSetup.Add(name, ecSetup["Text_textBox_L_" + name]);
            }
            foreach (string name in checkSettings)
            {
                newMSSetup.Add("Is" + name, ecSetup["Text_textBox_L_" + name]);
            }
            for (int i = 0; i < unitSettings.GetLength(0); i++)
            {
                newMSSetup.Add(unitSettings[i, 1], ecSetup[unitSettings[i, 2]]);
            }
            newMSSetup.Add("IsAdvanced_Cross_Section", ecSetup["Text_textBox_L_Advanced_Cross_Section"]);

            // With a project open the setup is named after it, otherwise after today's date and
            // the machine's serial number.
            string newMSName;
            if (!string.IsNullOrWhiteSpace(_mediator.Data.LastOpenProjectfileName))
            {
                newMSName = _mediator.Data.LastOpenProjectfileName + "_machine";
            }
            else
            {
                newMSName = DateTime.Now.ToString("yyyyMMdd") + "_" + textBox_L_Serial_Number.Text + "_Machine";
            }

            // "Default" is stored but not in the name list, so the stored setups are asked.
            if (_mediator.GetextraMSSetups().ContainsKey(newMSName))
            {
                DialogResult feedback = MessageBox.Show("'" + newMSName + "' " + languagePack["FA_Warning_text_1"],
                    languagePack["FA_Warning_text_1_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (feedback != DialogResult.Yes)
                {
                    return;
                }
                _mediator.MSSetupUpdate(newMSSetup, newMSName);
            }
            else
            {
                _mediator.AddNewextraMSSetupsName(newMSName);
                _mediator.AddNewMSSetupUpdate(newMSSetup, newMSName);
            }
            ReadSlectedMSSetup();
        }

        /// <summary>
        /// Loads a setup file from the machine data folder and makes it the chosen setup. The
        /// mediator reports a file that lacks a setting itself.
        /// </summary>
        private void button_R_Load_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog_Load = new OpenFileDialog();

            string InitialXmlFolder_Load = _mediator.Data.MaschineDataFolder;
            if (!Directory.Exists(InitialXmlFolder_Load))
            {
                Directory.CreateDirectory(InitialXmlFolder_Load);
            }
            openFileDialog_Load.InitialDirectory = InitialXmlFolder_Load;
            openFileDialog_Load.Filter = "xml files (*.xml)|*.xml";
            openFileDialog_Load.RestoreDirectory = true;

            if (openFileDialog_Load.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _mediator.AddXmlFileToExtraMSSetups(openFileDialog_Load.FileName);
                }
                catch (XmlException ex)
                {
                    MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Error_text_2"] + ex.Message,
                        _mediator.GetCurrentLanguagePack()["MP_Error_text_2_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ReadSlectedMSSetup();
            }
        }

        /// <summary>
        /// Stores the right-hand values as a setup named after the chosen file, writes the file
        /// and ends editing. The serial number and the advanced cross-section flag have no control
        /// and are kept from the chosen setup.
        /// </summary>
        private void button_R_Save_Click(object sender, EventArgs e)
        {
            string InitialXmlFolder_Save = _mediator.Data.MaschineDataFolder;
            if (!Directory.Exists(InitialXmlFolder_Save))
            {
                Directory.CreateDirectory(InitialXmlFolder_Save);
            }

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "XML-File | *.xml";
            saveFileDialog1.Title = "Save an XML File";
            saveFileDialog1.InitialDirectory = InitialXmlFolder_Save;
            saveFileDialog1.FileName = _mediator.GetCurrentExtraMSSetupName();
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog1.FileName;
                string filenameWithoutExtension = Path.GetFileNameWithoutExtension(filePath);
                Dictionary<string, string> currentMSSetup = _mediator.GetCurrentExtraMSSetups();

                Dictionary<string, string> newMSSetup = new Dictionary<string, string>();
                newMSSetup.Add("Serial_Number", currentMSSetup["Serial_Number"]);
                foreach (string name in textSettings)
                {
                    newMSSetup.Add(name, FindControl<TextBox>("textBox_R_" + name).Text);
                }
                // A pair with no box checked stays unknown (""). The machine counts languages
                // 1 = German, 2 = English.
                foreach (string name in checkSettings)
                {
                    string value = "";
                    if (FindControl<CheckBox>("checkBox1_R_" + name).Checked)
                    {
                        value = "1";
                    }
                    else if (FindControl<CheckBox>("checkBox2_R_" + name).Checked)
                    {
                        value = name == "Language" ? "2" : "0";
                    }
                    newMSSetup.Add("Is" + name, value);
                }
                for (int i = 0; i < unitSettings.GetLength(0); i++)
                {
                    newMSSetup.Add(unitSettings[i, 1], FindControl<CheckBox>("checkBox_R_" + unitSettings[i, 0]).Checked ? "1" : "0");
                }
                newMSSetup.Add("IsAdvanced_Cross_Section", currentMSSetup["IsAdvanced_Cross_Section"]);

                // "Default" is stored but not in the name list, so the stored setups are asked.
                if (_mediator.GetextraMSSetups().ContainsKey(filenameWithoutExtension))
                {
                    _mediator.MSSetupUpdate(newMSSetup, filenameWithoutExtension);
                }
                else
                {
                    _mediator.AddNewextraMSSetupsName(filenameWithoutExtension);
                    _mediator.AddNewMSSetupUpdate(newMSSetup, filenameWithoutExtension);
                }

                _mediator.SaveMSSetupsAlsXmlFile(newMSSetup, filePath);
                _mediator.SetMSsetupisSystemEditable(false);
                _mediator.MSSetupEditableChagne(_mediator.Data.MSsetupisSystemEditable);
                ReadSlectedMSSetup();
            }
        }

        /// <summary>
        /// Switches edit mode on without asking; every registered form follows.
        /// </summary>
        private void button_R_EditMode_Click(object sender, EventArgs e)
        {
            _mediator.SetMSsetupisSystemEditable(true);
            _mediator.MSSetupEditableChagne(_mediator.Data.MSsetupisSystemEditable);
        }

        /// <summary>
        /// Leaves edit mode after confirmation and puts the stored values back, discarding the
        /// edits. Same order as OnFormClosing.
        /// </summary>
        private void button_R_Exit_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Warning_text_8"],
                _mediator.GetCurrentLanguagePack()["MP_Warning_text_8_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                _mediator.SetMSsetupisSystemEditable(false);
                ReadSlectedMSSetup();
                _mediator.MSSetupEditableChagne(_mediator.Data.MSsetupisSystemEditable);
            }
        }

        /// <summary>
        /// Puts the values of the "Default" setup into the right-hand controls; nothing is stored
        /// until Save.
        /// </summary>
        private void button_R_Default_Click(object sender, EventArgs e)
        {
            ShowMSSetup(_mediator.GetextraMSSetups()["Default"]);
        }

        /// <summary>
        /// The two boxes of a right-hand pair exclude each other: checking one unchecks its partner.
        /// </summary>
        private void checkBox_R_Pair_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (!checkBox.Checked)
            {
                return;
            }

            string name = checkBox.Name;
            string partnerName = null;
            if (name.StartsWith("checkBox1_"))
            {
                partnerName = "checkBox2_" + name.Substring(10);
            }
            else if (name.StartsWith("checkBox2_"))
            {
                partnerName = "checkBox1_" + name.Substring(10);
            }
            else
            {
                // Unit pairs are neighbours in unitSettings: 0/1, 2/3, 4/5.
                for (int i = 0; i < unitSettings.GetLength(0); i++)
                {
                    if (name == "checkBox_R_" + unitSettings[i, 0])
                    {
                        partnerName = "checkBox_R_" + unitSettings[i ^ 1, 0];
                    }
                }
            }
            FindControl<CheckBox>(partnerName).Checked = false;
        }
    }
}
