using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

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

        public bool OpenComPortDlg(bool bGroupBox1Visible, int iBaudRate, string sParameterInfo)
        {
            return ShowOpenComPortDlg(bGroupBox1Visible, iBaudRate, sParameterInfo, false);
        }

        /// <summary>
        /// Shows the port dialog with this instance, the texts, flags and filter; copies back the
        /// chosen port, the filter and the flags, and opens the port with Open, or with Open_MC16C
        /// when bMC16C is set.
        /// </summary>
        private bool ShowOpenComPortDlg(bool bGroupBox1Visible, int iBaudRate, string sParameterInfo, bool bMC16C)
        {
            sMessage = "";
            using (OpenComPortDlg dlg = new OpenComPortDlg
            {
                serialInterface = this,
                bGroupBox1Visible = bGroupBox1Visible,
                Text_ParameterInfo = sParameterInfo,
                sVID = sVID,
                sPID = sPID,
                DeviceFilter = DeviceFilter,
                sComPort = sComPort,
                Text_MaschinenEinstellung = Text_MaschinenEinstellung,
                Text_MaschinenInformationen = Text_MaschinenInformationen,
                Text_FeederKonfiguration = Text_FeederKonfiguration,
                Text_RefreshCOMPorts = Text_RefreshCOMPorts,
                Text_Open = Text_Open,
                Text_Exit = Text_Exit,
                MaschinenInformationen_CheckedChanged = MaschinenInformationen_CheckedChanged,
                MaschinenEinstellung_CheckedChanged = MaschinenEinstellung_CheckedChanged,
                FeederKonfiguration_CheckedChanged = FeederKonfiguration_CheckedChanged
            })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    sMessage = "No port selected";
                    return false;
                }
                sComPort = dlg.sComPort;
                DeviceFilter = dlg.DeviceFilter;
                MaschinenInformationen_CheckedChanged = dlg.MaschinenInformationen_CheckedChanged;
                MaschinenEinstellung_CheckedChanged = dlg.MaschinenEinstellung_CheckedChanged;
                FeederKonfiguration_CheckedChanged = dlg.FeederKonfiguration_CheckedChanged;
            }
            try
            {
                comPort.BaudRate = iBaudRate;
                if (bMC16C) comPort.Open_MC16C(sComPort);
                else comPort.Open(sComPort);
                return true;
            }
            catch (Exception ex)
            {
                sMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// With both IDs: the ports the USB driver registered for that device
        /// (HKLM\SYSTEM\CurrentControlSet\Enum\USB\VID_x&amp;PID_y\instance\Device Parameters, PortName);
        /// on Windows only those present now. Else every port name.
        /// </summary>
        public string[] getAvailablePorts(string sVID, string sPID)
        {
            if (sVID == "" || sPID == "") return comPort.GetPortNames();

            List<string> ports = new List<string>();
            using (RegistryKey gerät = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\USB\VID_" + sVID + "&PID_" + sPID))
            {
                if (gerät != null)
                    foreach (string sInstanz in gerät.GetSubKeyNames())
                        using (RegistryKey parameter = gerät.OpenSubKey(sInstanz + @"\Device Parameters"))
                            if (parameter?.GetValue("PortName") is string sPort) ports.Add(sPort);
            }
            if (Type.GetType("Mono.Runtime") == null) ports = ports.Intersect(comPort.GetPortNames()).ToList();
            return ports.ToArray();
        }

        public bool GetParameter(int iTries)
        {
            byte[] daten = Transaktion("GetParameter", 5, Befehl(5), iTries, Einstellungen.BUFFER_LAENGE);
            if (daten == null) return false;
            einstellungen = new Einstellungen();
            einstellungen.ReadBuffer(daten);
            return true;
        }

        /// <summary>
        /// Sends einstellungen as they stand (the caller stages them).
        /// </summary>
        public bool SendParameter(int iTries)
        {
            byte[] daten = einstellungen.WriteBuffer();
            if (daten == null)
            {
                sMessage = einstellungen.sMessage != "" ? einstellungen.sMessage : "SendParameter: no valid settings";
                return false;
            }
            return Transaktion("SendParameter", 6, Befehl(6, daten), iTries, 0) != null;
        }

        public bool GetGrundparameter(int iTries)
        {
            byte[] daten = Transaktion("GetGrundparameter", 7, Befehl(7), iTries, 80);
            if (daten == null) return false;
            grundparameter = new Grundparameter();
            grundparameter.ReadBuffer(daten);
            return true;
        }

        public bool GetFeedereinstellungen(int iTries)
        {
            byte[] daten = Transaktion("GetFeedereinstellungen", 8, Befehl(8), iTries, 40);
            if (daten == null) return false;
            feederEinstellungen = new FeederEinstellungen();
            feederEinstellungen.ReadBuffer(daten);
            return true;
        }

        /// <summary>
        /// Reads the machine's list into Leitungen: code 9 brings wire 1 of n (no data: no list),
        /// each receipt the next. Receipts are sent here, not by ComPort_, which would send them
        /// before the frame is handed over. bShowDlg is unused (there is no progress form).
        /// </summary>
        public bool GetList(bool bShowDlg, bool bShowMessageBox)
        {
            Leitungen.Clear();
            bool bSendMessageReceived = sendMessageReceived;
            Set_sendMessageReceived(false);
            try
            {
                byte[] daten = Transaktion("GetList", 9, Befehl(9), 5, 0, 170);
                while (daten != null && daten.Length > 0)
                {
                    EinzelneLeitung leitung = new EinzelneLeitung();
                    leitung.ReadBuffer(daten);
                    Leitungen.Add(leitung);
                    if (Leitungen.Count >= leitung.GesamtanzahlLeitungen)
                    {
                        comPort.SendMessageReceived();
                        break;
                    }
                    daten = Transaktion("GetList", 9, SendData.CommandToBuffer(0, 0, 241, 0, 0, 0), 1, 170);
                }
                if (daten == null) Leitungen.Clear();
            }
            finally
            {
                Set_sendMessageReceived(bSendMessageReceived);
            }
            bool bOk = sMessage == "";
            if (bShowMessageBox)
                MessageBox.Show(bOk ? GetListDlg_ÜbertragungOkTxt + "\n" + GetListDlg_InfoText1 + " " + Leitungen.Count + " " + GetListDlg_InfoText2
                                    : GetListDlg_ÜbertragungNotOkTxt + "\n" + sMessage);
            return bOk;
        }

        /// <summary>
        /// Sends Leitungen (the caller stages them) as wires 1 of n .. n of n; wire 1 starts a new list
        /// on the machine. bShowDlg is unused (there is no progress form).
        /// </summary>
        public bool SendList(bool bShowDlg, bool bShowMessageBox)
        {
            int n = Leitungen.Count;
            bool bOk = n > 0;
            sMessage = bOk ? "" : "SendList: no lines";
            for (int i = 1; bOk && i <= n; i++)
                bOk = Transaktion("SendList", 10, Befehl(10, Leitungen[i - 1].WriteBuffer((uint)i, (uint)n)), 5, 0) != null;
            if (bShowMessageBox)
                MessageBox.Show(bOk ? SendListDlg_ÜbertragungOkTxt + "\n" + SendListDlg_InfoText1 + " " + n + " " + SendListDlg_InfoText2
                                    : SendListDlg_ÜbertragungNotOkTxt + "\n" + sMessage);
            return bOk;
        }

        /// <summary>
        /// Runs Leitungen (all, or those of sProjektName) on the machine in PlayDlg. PlayDlg shows its
        /// success box itself; an error is left in sMessage for the caller.
        /// </summary>
        public bool PlayList(string sProjektName)
        {
            using (PlayDlg dlg = new PlayDlg
            {
                serialInterface = this,
                Leitungen = Leitungen,
                sProjektName = sProjektName,
                CancelTxt = PlayDlg_CancelTxt,
                ProductionOkTxt = PlayDlg_ProductionOkTxt,
                LabelProjectProgress = PlayDlg_LabelProjectProgress,
                LabelJobProgress = PlayDlg_LabelJobProgress,
                LabelProjectName = PlayDlg_LabelProjectName,
                ButtonStop = PlayDlg_ButtonStopText
            })
            {
                dlg.ShowDialog();
                sMessage = dlg.sMessage;
                return !dlg.bError;
            }
        }

        /// <summary>
        /// Waits up to iTimeOutSec seconds for the next frame (the caller clears before it sends)
        /// and compares its Steuerbytes 1-3 with b1, b2, b3.
        /// </summary>
        public bool GetHaederFromSerialPort(byte b1, byte b2, byte b3, int iTimeOutSec)
        {
            sMessage = "";
            if (!WarteAufNachricht(iTimeOutSec))
            {
                sMessage = string.Format("Timeout: no header ({0},{1},{2}) after {3} s", b1, b2, b3, iTimeOutSec);
                return false;
            }
            byte[] buffer = comPort.Get_NachrichtenBuffer();
            if (comPort.iFehler != 0)
            {
                sMessage = MachineErrors + comPort.iFehler;
                return false;
            }
            if (buffer[5] == b1 && buffer[6] == b2 && buffer[7] == b3) return true;
            sMessage = string.Format("Header ({0},{1},{2}) expected, ({3},{4},{5}) received", b1, b2, b3, buffer[5], buffer[6], buffer[7]);
            return false;
        }

        /// <summary>
        /// For tests without a machine: n dummy wires.
        /// </summary>
        public void MakeDummyLeitungenDaten(int n)
        {
            Leitungen.Clear();
            for (int i = 1; i <= n; i++)
            {
                EinzelneLeitung leitung = new EinzelneLeitung();
                leitung.CreateDummyData(i, 1, n);
                Leitungen.Add(leitung);
            }
        }

        /// <summary>
        /// The version of this library (not the firmware's).
        /// </summary>
        public string Get_Version()
        {
            return typeof(SerialInterface).Assembly.GetName().Version.ToString();
        }

        private static byte[] Befehl(byte code, byte[] daten = null)
        {
            return daten == null ? SendData.CommandToBuffer(code, 0, 0, 0, 0, 0) : SendData.CommandAndDataToBuffer(daten, code, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// One command: up to iTries times clear, send the frame and wait iTimeOut seconds for a reply
        /// with the code and one of the given data lengths. Returns a copy of the reply's
        /// data, or null with sMessage; a machine error code ends it at once.
        /// </summary>
        private byte[] Transaktion(string sName, byte code, byte[] frame, int iTries, params int[] iDatenLängen)
        {
            sMessage = "";
            if (!IsPortOpen())
            {
                sMessage = sName + ": port not open";
                return null;
            }
            for (int i = 0; i < iTries; i++)
            {
                comPort.neueNachricht = false;
                comPort.ClearInBinBuffer(0);
                comPort.ClearNachrichtenBuffer();
                if (!comPort.WriteBin(frame, frame.Length, 0))
                {
                    sMessage = comPort.sMessage;
                    continue;
                }
                if (!WarteAufNachricht(iTimeOut)) continue;
                byte[] antwort = comPort.Get_NachrichtenBuffer();
                int iDatenLänge = comPort.Get_iCntNachrichtenBuffer() - 15;
                if (antwort[5] != code) continue;
                if (comPort.iFehler != 0)
                {
                    sMessage = MachineErrors + comPort.iFehler;
                    return null;
                }
                if (Array.IndexOf(iDatenLängen, iDatenLänge) < 0) continue;
                return SendData.CopyBuffer(antwort, iDatenLänge, 13);
            }
            sMessage = (sName + ": timeout. " + sMessage).Trim();
            return null;
        }

        /// <summary>
        /// Waits up to iSekunden for comPort.neueNachricht, keeping the UI responsive.
        /// </summary>
        private bool WarteAufNachricht(int iSekunden)
        {
            DateTime ende = DateTime.Now.AddSeconds(iSekunden);
            while (!comPort.neueNachricht)
            {
                if (DateTime.Now > ende) return false;
                Application.DoEvents();
                Thread.Sleep(1);
            }
            return true;
        }
    }
}
