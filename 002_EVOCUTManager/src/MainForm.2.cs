using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvoCutComIo;

namespace EVOCUTManager
{
    public partial class MainForm
    {
        /// <summary>
        /// Connects when the port is closed, else disconnects. The timer relabels the button.
        /// </summary>
        private void button_Verbinden_Click(object sender, EventArgs e)
        {
            if (_mediator.GetSerialInterface().IsPortOpen())
            {
                Trennen();
            }
            else
            {
                Verbinden();
            }
        }

        /// <summary>
        /// Port dialog, then the base data; a port with no machine behind it is closed again. The
        /// dialog's check boxes decide what is shown and read besides.
        /// </summary>
        private void Verbinden()
        {
            SerialInterface si = _mediator.GetSerialInterface();
            si.sVID = setup.InternalSettings.sVID;
            si.sPID = setup.InternalSettings.sPID;
            si.DeviceFilter = setup.InternalSettings.DeviceFilter;

            if (!si.OpenComPortDlg(true, 38400, "BaudRate: 38400\nDataBits: 8 \nParity: None\nStopBits: One\nHandshake: None\nRtsEnable: true\nDtrEnable: true"))
            {
                MessageBox.Show(si.sMessage);
                return;
            }

            // GetGrundParameter shows MF_Error_text_4 with the reason itself.
            if (!_mediator.GetGrundParameter())
            {
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["MF_Error_text_5"]);
                si.CloseComPort();
                return;
            }

            _mediator.SetECconnected(true);
            Dictionary<string, string> grundParameter = _mediator.GetECGrundParameter();
            textBox1.Text = grundParameter["Seriennummer"];
            textBox2.Text = grundParameter["Feederseriennummer"];
            textBox3.Text = grundParameter["Softwareversion"];
            label_Speicher_Info.Text = " " + grundParameter["BelegteSpeicherplätze"] + "  / 2000";
            panel18.Visible = si.MaschinenInformationen_CheckedChanged;

            if (si.MaschinenEinstellung_CheckedChanged)
            {
                _mediator.GetParameter();
            }
            if (si.FeederKonfiguration_CheckedChanged && _mediator.CurrentFeederState != FeederState.NoFeeder)
            {
                _mediator.GetFeedereinstellungenParameter();
                _mediator.CompareSlotsAndSetColor();
            }
        }

        /// <summary>
        /// Closes the port and resets the machine data to "-".
        /// </summary>
        private void Trennen()
        {
            _mediator.GetSerialInterface().CloseComPort();
            _mediator.SetECconnected(false);
            _mediator.InitializeECData();
            panel18.Visible = false;
            label_Speicher_Info.Text = " 0  / 2000";
        }

        /// <summary>
        /// Guards of PC->CM and Start: edit mode, no rows and feeder data (ValidateFeederData),
        /// then every shown row needs a length and a piece count above 0.
        /// </summary>
        private bool CheckLeitungen()
        {
            if (!dgView.ValidateFeederData(bEditMode)) return false;

            foreach (DataRowView rowView in dataSet1.Tables[0].DefaultView)
            {
                if (rowView["Länge"].ToString() == "" || !uint.TryParse(rowView["Stückzahl"].ToString(), out uint stückzahl) || stückzahl == 0)
                {
                    MessageBox.Show(_mediator.GetCurrentLanguagePack()["DataInComp_Error_text"], _mediator.GetCurrentLanguagePack()["DataInComp_Error_text_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sends the shown rows to the machine; SendList shows the result.
        /// </summary>
        private void button_Pc2Ec_Click(object sender, EventArgs e)
        {
            if (!CheckLeitungen()) return;

            SerialInterface si = _mediator.GetSerialInterface();
            si.Leitungen = dgView.View2Leitungen();
            si.SendList(true, true);
        }

        /// <summary>
        /// Replaces the grid with the machine's list, the same way the USB import fills it.
        /// </summary>
        private void button_Ec2Pc_Click(object sender, EventArgs e)
        {
            if (!DatenÜberschreibenBestätigt()) return;

            CreatEmptydatagrid();
            _mediator.GetLeitungenEC2PC();
            DisableDataGridViewValidation();
            dgView.XmlString2View(dgView.ViewaddDatafromEC());
            EnableDataGridViewValidation();
            CheckFeederviewer();
        }

        /// <summary>
        /// Runs the shown rows on the machine. The production dialog reports success itself; a
        /// stop by the user needs no further message.
        /// </summary>
        private void button_Start_Click(object sender, EventArgs e)
        {
            if (!CheckLeitungen()) return;

            SerialInterface si = _mediator.GetSerialInterface();
            si.Leitungen = dgView.View2Leitungen();
            if (!si.PlayList(""))
            {
                if (si.sMessage != "User Cancel.") MessageBox.Show(si.sMessage);
            }
        }

        private void button_USB_Click(object sender, EventArgs e)
        {
            USBDatenForm = new USBImEx(_mediator);
            // The form starts at a manual position: centre it over the main window.
            USBDatenForm.Location = new Point(Left + (Width - USBDatenForm.Width) / 2, Top + (Height - USBDatenForm.Height) / 2);
            USBDatenForm.ShowDialog(this);
        }

        /// <summary>
        /// One machine setup window; it unregisters and is disposed when closed.
        /// </summary>
        private void button_Setup_Click(object sender, EventArgs e)
        {
            if (MachinenEinstellungenManagementForm == null || MachinenEinstellungenManagementForm.IsDisposed)
            {
                MachinenEinstellungenManagementForm = new MaschinenParameter(_mediator);
            }
            MachinenEinstellungenManagementForm.Show();
            MachinenEinstellungenManagementForm.BringToFront();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            ProgramEinstellungenForm = new ProgramParameter(_mediator);
            ProgramEinstellungenForm.ShowDialog(this);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            spracheForm = new Language(_mediator);
            spracheForm.ShowDialog(this);
        }

        /// <summary>
        /// Firmware update after confirmation, connecting first when needed. The machine restarts
        /// once it is in programming mode, so the link is closed then.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(_mediator.GetCurrentLanguagePack()["MF_Warning_text_11"], _mediator.GetCurrentLanguagePack()["MF_Warning_text_11_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            SerialInterface si = _mediator.GetSerialInterface();
            if (!si.IsPortOpen()) Verbinden();
            if (!si.IsPortOpen()) return;

            if (si.ShowUpdateDlg()) Trennen();
        }

        private void button_Main4_Click(object sender, EventArgs e)
        {
            Information = new Info(_mediator);
            Information.ShowDialog(this);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            ShowFeederAssembly();
        }

        private void button_FV_Management_Click(object sender, EventArgs e)
        {
            ShowFeederAssembly();
        }

        /// <summary>
        /// FeederAssembly only hides when the user closes it, so the one instance is shown again.
        /// </summary>
        private void ShowFeederAssembly()
        {
            if (FeederBestuecktungForm == null || FeederBestuecktungForm.IsDisposed)
            {
                FeederBestuecktungForm = new FeederAssembly(_mediator);
            }
            FeederBestuecktungForm.Show();
            FeederBestuecktungForm.BringToFront();
        }

        /// <summary>
        /// Every 100 ms: the machine buttons follow the port state.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            bool open = _mediator.GetSerialInterface().IsPortOpen();
            button_Start.Enabled = open;
            button_Pc2Ec.Enabled = open;
            button_Ec2Pc.Enabled = open;
            button_Verbinden.Text = _mediator.GetCurrentLanguagePack()[open ? "Text_button_Verbinden2" : "Text_button_Verbinden"];
        }
    }
}
