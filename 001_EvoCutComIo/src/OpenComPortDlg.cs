/*
 * Runs a modal port-selection dialog: the caller fills the public fields (serialInterface, sVID,
 * sPID, texts, flags, sComPort) before showing it, and reads them back after it closes. On Shown
 * those fields are pushed into the controls and the port list is filled from serialInterface,
 * filtered by VID/PID when both are known. The three checkbox flags track the boxes while the
 * dialog is open. Open stores the first word of the selected entry in sComPort and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



namespace EvoCutComIo

{
    public partial class OpenComPortDlg : Form
    {


        /// <summary>
        /// RefreshCOMPorts returns early while this is null, so the port list stays empty unless
        /// the caller sets it before showing.
        /// </summary>
        public SerialInterface serialInterface = null;
        public string      Text_MaschinenEinstellung    = "MaschinenEinstellung übernehmen";
        public string      Text_MaschinenInformationen = "MaschinenInformationen Übernehmen";
        public string      Text_FeederKonfiguration = "FeederKonfiguration Übernehmen";
        public string Text_RefreshCOMPorts = "Refresh COM Ports";
        public string Text_Open = "Open";
        public string Text_Exit = "Abbruch";

        /// <summary>
        /// Shown copies this into label1, replacing the designer's text.
        /// </summary>
        public string Text_ParameterInfo = "BaudRate: 38400" + "\n" +
                                           "DataBits: 8 "    + "\n" +
                                           "Parity: None"    + "\n" +
                                           "StopBits: One"   + "\n" +
                                           "Handshake: None" + "\n" +
                                           "RtsEnable: true" + "\n" +
                                           "DtrEnable: true";

        public bool bGroupBox1Visible = true;

        public string sVID = "";
        public string sPID = "";

        /// <summary>
        /// Forced to false on Shown when either sVID or sPID is empty.
        /// </summary>
        public bool DeviceFilter = true;
        /// <summary>
        /// Serves as input (the entry to preselect on Shown) and as output (the chosen port after
        /// Open).
        /// </summary>
        public string sComPort = "";

        /// <summary>
        /// Each flag seeds its checkbox on Shown and is rewritten by that box's handler, so after
        /// closing it holds the user's last choice.
        /// </summary>
        public bool MaschinenInformationen_CheckedChanged = true;
        public bool MaschinenEinstellung_CheckedChanged = true;
        public bool FeederKonfiguration_CheckedChanged = true;



        public OpenComPortDlg()
        {
            InitializeComponent();
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            sComPort = comboBoxActiveComPorts_SM.Text;
            // Keeps only the first space-separated word, e.g. "COM3 USB Serial" becomes "COM3".
            string[] m = sComPort.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            sComPort = m[0];
            // Setting DialogResult lets the caller tell Open apart from EXIT, which returns Cancel
            // through CancelButton.
            DialogResult = DialogResult.OK;
            Close();





        }

        private void checkBox_MaschinenEinstellung_CheckedChanged(object sender, EventArgs e)
        {
            MaschinenEinstellung_CheckedChanged = checkBox_MaschinenEinstellung.Checked;
        }

        private void checkBox_MaschinenInformationen_CheckedChanged(object sender, EventArgs e)
        {
            MaschinenInformationen_CheckedChanged = checkBox_MaschinenInformationen.Checked;
        }


        private void checkBox_FeederKonfiguration_CheckedChanged(object sender, EventArgs e)
        {
            FeederKonfiguration_CheckedChanged = checkBox_FeederKonfiguration.Checked;
        }

        private void button_RefreshCOMPorts_Click(object sender, EventArgs e)
        {
            RefreshCOMPorts();
        }

        public void RefreshCOMPorts()
        {
            if (serialInterface == null) return;


            label_PID.Text = sPID;
            label_VID.Text = sVID;


            // Clearing first keeps repeated refreshes from duplicating entries.
            comboBoxActiveComPorts_SM.Items.Clear();

            string[] ports;
            if (DeviceFilter) 
                ports = serialInterface.getAvailablePorts(sVID, sPID);
            else              
                ports = serialInterface.getAvailablePorts("", "");

            comboBoxActiveComPorts_SM.Items.AddRange(ports);
        }



        private void OpenComPortDlg_Load(object sender, EventArgs e)
        {

        }



        private void comboBoxActiveComPorts_SM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Open stays disabled until a non-empty entry is selected.
            if (comboBoxActiveComPorts_SM.Text != "") button_open.Enabled = true;
            else button_open.Enabled = false;
        }

        private void OpenComPortDlg_Shown(object sender, EventArgs e)
        {
            // The filter needs both IDs, so the box is also disabled to keep the user from turning
            // it on.
            if (sPID == "" || sVID == "")
            {
                DeviceFilter = false;
                checkBox_DeviceFilter.Checked = false;
                checkBox_DeviceFilter.Enabled = false;
            }
            else
            {
                // Changing Checked raises checkBox_DeviceFilter_CheckedChanged, which can fill the
                // list once before the explicit refresh below.
                checkBox_DeviceFilter.Checked = DeviceFilter;
            }
            button_RefreshCOMPorts.Text = Text_RefreshCOMPorts;
            checkBox_MaschinenInformationen.Text = Text_MaschinenInformationen;
            checkBox_MaschinenInformationen.Checked = MaschinenInformationen_CheckedChanged;
            checkBox_MaschinenEinstellung.Text = Text_MaschinenEinstellung;
            checkBox_MaschinenEinstellung.Checked = MaschinenEinstellung_CheckedChanged;
            checkBox_FeederKonfiguration.Text = Text_FeederKonfiguration;
            checkBox_FeederKonfiguration.Checked = FeederKonfiguration_CheckedChanged;
            button_open.Text = Text_Open;
            button_Cancel.Text = Text_Exit;
            groupBox1.Visible = bGroupBox1Visible;
            label1.Text = Text_ParameterInfo;
            // Must run before the preselection, because FindString searches only the current
            // items.
            RefreshCOMPorts();

            if (sComPort != "")
            {
                // FindString returns the first item starting with sComPort, or -1, which leaves
                // nothing selected; a real match raises SelectedIndexChanged and so enables Open.
                comboBoxActiveComPorts_SM.SelectedIndex = comboBoxActiveComPorts_SM.FindString(sComPort);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void checkBox_DeviceFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle re-queries the ports with or without the VID/PID filter.
            DeviceFilter = checkBox_DeviceFilter.Checked;
            RefreshCOMPorts();
        }
    }
}
