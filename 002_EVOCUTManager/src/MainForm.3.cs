using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EVOCUTManager
{
    public partial class MainForm
    {
        /// <summary>
        /// Fills the feeder tab from the currently chosen stored setup, as
        /// FeederAssembly.ReadSlectedFBSetup does for its right side, and then marks the grid rows
        /// that do not fit it. The mediator compares the slots with the machine afterwards.
        /// </summary>
        public void ReadSlectedFBSetup()
        {
            textBox4.Text = _mediator.GetCurrentExtraFBSetupName();
            FillFeederviewer(_mediator.GetCurrentExtraFBSetups());
            CheckFeederviewer();
        }

        /// <summary>
        /// FeederAssembly calls this when the setup name is set again unchanged, so no TextChanged
        /// fires but the tab must still be refilled.
        /// </summary>
        public void InvokeTextBox4TextChanged()
        {
            textBox4_TextChanged(textBox4, EventArgs.Empty);
        }

        public void InvokeCheckFeederviewer()
        {
            CheckFeederviewer();
        }

        /// <summary>
        /// Runs whenever the shown setup name changes and loads that setup's slot values into the
        /// feeder tab, as textBox_R_Feeder_Assembly_TextChanged does in FeederAssembly. An unknown
        /// name ("Default" without feeder) leaves the boxes as they were. It never calls
        /// ChangeTextBoxMainForm: that would set this box again.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (_mediator.GetExtraFBSetups().TryGetValue(textBox4.Text, out Dictionary<string, string> equivalentDictionary))
            {
                FillFeederviewer(equivalentDictionary);
            }
            CheckFeederviewer();
            _mediator.CompareSlotsAndSetColor();
        }

        /// <summary>
        /// Writes the 12 cross-sections and 12 colours of a stored setup into the tab. Every slot
        /// key must be in the dictionary, or the indexer throws.
        /// </summary>
        private void FillFeederviewer(Dictionary<string, string> fbSetup)
        {
            for (int i = 1; i <= 12; i++)
            {
                // The tab page is searched, not the form: without feeder the page is taken out of
                // the tab control and the form no longer finds its controls.
                tabPage3.Controls.Find($"textBox_CS_FV_Slot_{i}", true)[0].Text = fbSetup[$"Text_comboBox_CS_R_Feeder_Slot_{i}"];
                tabPage3.Controls.Find($"textBox_CO_FV_Slot_{i}", true)[0].Text = fbSetup[$"Text_comboBox_CO_R_Feeder_Slot_{i}"];
            }
        }

        /// <summary>
        /// Shared by the twelve colour boxes of the tab. The slot's left panel shows the colour's
        /// PrimaryColor and the right panel its SecondaryColor, as FeederAssembly's SetPanelColor
        /// does. A name the colour mapping does not know gives both panels the designer's white.
        /// </summary>
        private void textBox_CO_FV_Slot_12_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string slot = textBox.Name.Substring("textBox_CO_FV_Slot_".Length);
            Control panelL = tabPage3.Controls.Find("panel_L_FV_Slot_" + slot, true)[0];
            Control panelR = tabPage3.Controls.Find("panel_R_FV_Slot_" + slot, true)[0];

            try
            {
                ColorInfo colorInfo = _mediator.GetColorMappingsSetups()[textBox.Text];
                panelL.BackColor = ColorTranslator.FromHtml(colorInfo.PrimaryColor);
                panelR.BackColor = ColorTranslator.FromHtml(colorInfo.SecondaryColor);
            }
            catch (Exception ex)
            {
                // The failure goes only to the console, as in FeederAssembly.
                Console.WriteLine("Failed to set color for " + textBox.Name + ": " + ex.Message);
                panelL.BackColor = Color.White;
                panelR.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Checks each shown grid row against the feeder tab: a row with FeederSlot N in 1..12
        /// needs the cross-section and colour of slot N. A differing Querschnitt or Farbe cell
        /// turns red; all other cells keep the grid's colours. Without feeder nothing is marked.
        /// A sort or filter rebuilds the rows, so its handlers call this again.
        /// </summary>
        private void CheckFeederviewer()
        {
            bool withFeeder = _mediator.CurrentFeederState != FeederState.NoFeeder;

            foreach (DataGridViewRow rw in dataGridView1.Rows)
            {
                if (rw.IsNewRow) { continue; }
                DataGridViewCell querschnittCell = rw.Cells[setup.InternalSettings.index_Querschnitt];
                DataGridViewCell farbeCell = rw.Cells[setup.InternalSettings.index_Farbe];
                querschnittCell.Style.BackColor = Color.Empty;
                farbeCell.Style.BackColor = Color.Empty;

                // "0", an empty cell or anything else outside 1..12 is no feeder slot.
                if (!withFeeder || !int.TryParse(Convert.ToString(rw.Cells[setup.InternalSettings.index_FeederSlot].Value), out int slot)
                    || slot < 1 || slot > 12)
                {
                    continue;
                }

                if (Convert.ToString(querschnittCell.Value) != tabPage3.Controls.Find($"textBox_CS_FV_Slot_{slot}", true)[0].Text)
                {
                    querschnittCell.Style.BackColor = Color.Red;
                }
                if (Convert.ToString(farbeCell.Value) != tabPage3.Controls.Find($"textBox_CO_FV_Slot_{slot}", true)[0].Text)
                {
                    farbeCell.Style.BackColor = Color.Red;
                }
            }
            // Under Mono a cell's new colour shows only once the grid is painted again.
            dataGridView1.Invalidate();
        }
    }
}
