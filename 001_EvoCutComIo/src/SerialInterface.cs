using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvoCutComIo
{
    /// <summary>
    /// The program's link to the cutting machine: one ComPort_, the data blocks last read or to be
    /// sent, and the texts of the dialogs it shows.
    /// </summary>
    public partial class SerialInterface
    {
        public ComPort_ comPort;

        public Einstellungen einstellungen;
        public Grundparameter grundparameter;
        public FeederEinstellungen feederEinstellungen;
        public List<EinzelneLeitung> Leitungen = new List<EinzelneLeitung>();

        public string sMessage = "";
        public int iTimeOut = 20;

        public string sComPort = "";
        public string sVID = "";
        public string sPID = "";
        public bool DeviceFilter = true;

        public bool MaschinenInformationen_CheckedChanged = true;
        public bool MaschinenEinstellung_CheckedChanged = true;
        public bool FeederKonfiguration_CheckedChanged = true;

        // Port dialog
        public string Text_MaschinenEinstellung = "Accept Machine Settings";
        public string Text_MaschinenInformationen = "Accept Machine Information";
        public string Text_FeederKonfiguration = "Accept Feeder Configuration";
        public string Text_RefreshCOMPorts = "Refresh COM Ports";
        public string Text_Open = "Open";
        public string Text_Exit = "Cancel";

        // PlayDlg
        public string PlayDlg_CancelTxt = "Cancel production of the cables?";
        public string PlayDlg_ProductionOkTxt = "Cable production successful.";
        public string PlayDlg_LabelProjectProgress = "Project progress";
        public string PlayDlg_LabelJobProgress = "Job progress";
        public string PlayDlg_LabelProjectName = "Project Name";
        public string PlayDlg_ButtonStopText = "Stop";

        // GetList-Ergebnis
        public string GetListDlg_Text_Exit = "Cancel";
        public string GetListDlg_InfoText1 = "Read";
        public string GetListDlg_InfoText2 = "Lines";
        public string GetListDlg_ÜbertragungOkTxt = "The transfer was successful.";
        public string GetListDlg_ÜbertragungNotOkTxt = "The transfer was not successful.";

        // SendList-Ergebnis
        public string SendListDlg_Text_Exit = "Cancel";
        public string SendListDlg_InfoText1 = "Write";
        public string SendListDlg_InfoText2 = "Lines";
        public string SendListDlg_ÜbertragungOkTxt = "The transfer was successful.";
        public string SendListDlg_ÜbertragungNotOkTxt = "The transfer was not successful.";

        public string MachineErrors = "Machine Errors: ";

        public SerialInterface()
        {
            comPort = new ComPort_();
            einstellungen = new Einstellungen();
            grundparameter = new Grundparameter();
            feederEinstellungen = new FeederEinstellungen();
        }

        public bool sendMessageReceived
        {
            get { return comPort.sendMessageReceived; }
            set { comPort.sendMessageReceived = value; }
        }

        public void Set_sendMessageReceived(bool b)
        {
            sendMessageReceived = b;
        }

        public bool IsPortOpen()
        {
            return comPort.IsOpen();
        }

        public void CloseComPort()
        {
            comPort.Close();
        }

        public string PrintNachrichtenBuffer(byte[] buffer, int length)
        {
            return SendData.CopyNachrichtenBufferToString(buffer, length);
        }

        public bool OpenComPortDlg(bool bGroupBox1Visible, int iBaudRate, string sParameterInfo) { throw new NotImplementedException(); }
        public string[] getAvailablePorts(string sVID, string sPID) { throw new NotImplementedException(); }
        public bool GetParameter(int iTries) { throw new NotImplementedException(); }
        public bool SendParameter(int iTries) { throw new NotImplementedException(); }
        public bool GetGrundparameter(int iTries) { throw new NotImplementedException(); }
        public bool GetFeedereinstellungen(int iTries) { throw new NotImplementedException(); }
        public bool GetList(bool bShowDlg, bool bShowMessageBox) { throw new NotImplementedException(); }
        public bool SendList(bool bShowDlg, bool bShowMessageBox) { throw new NotImplementedException(); }
        public bool PlayList(string sProjektName) { throw new NotImplementedException(); }
        public bool GetHaederFromSerialPort(byte b1, byte b2, byte b3, int iTimeOutSec) { throw new NotImplementedException(); }
        public void MakeDummyLeitungenDaten(int n) { throw new NotImplementedException(); }
        public string Get_Version() { throw new NotImplementedException(); }
    }
}
