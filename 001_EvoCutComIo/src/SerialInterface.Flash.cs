/*
 * Supports the firmware update of the machine. SetProgrammiermodus sends command 11 so the machine
 * switches to programming mode. GetFlashToolUsbPort looks through the USB devices listed in the
 * registry for the boot port. FlashEC runs an external command-line flash tool on that port with a
 * hex file. ShowUpdateDlg passes the Flash_* paths and texts and this instance to Update_dlg.
 * Every method here reports a failure through the shared sMessage field, which is cleared when a
 * call starts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace EvoCutComIo
{
    /// <summary>
    /// Firmware update: programming mode, the boot port of the flash tool and the flash tool
    /// itself.
    /// </summary>
    public partial class SerialInterface
    {
        /// <summary>
        /// These are only default paths and texts; ShowUpdateDlg copies them into the dialog, so
        /// editing them changes what the dialog starts with.
        /// </summary>
        public string Flash_sFlashToolInstaller = "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Basics\\Renesas_Flash_Programmer_Package_V30801_free.exe";
        public string Flash_sFlashTool = "c:\\Program Files (x86)\\Renesas Electronics\\Programming Tools\\Renesas Flash Programmer V3.08\\rfp-cli.exe";
        public string Flash_sFlashToolInitialDirectory = "c:\\Program Files (x86)\\Renesas Electronics\\Programming Tools\\Renesas Flash Programmer V3.08\\";
        public string Flash_sHexFileInitialDirectory = "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Custom\\";
        /// <summary>
        /// GetFlashToolUsbPort looks for this text anywhere inside a device's FriendlyName; it is
        /// not compared as a whole name or used as a port name.
        /// </summary>
        public string Flash_sSynergyUSBBoot = "Synergy USB Boot";
        /// <summary>
        /// Set both when the registry scan finds no device and when FlashEC is given a null or
        /// empty port.
        /// </summary>
        public string Flash_sFlashEcErrorMsg1 = "Could not find port 'Synergy USB Boot'.";
        public string Flash_sFlashEcErrorMsg2 = "The 'Renesas Flash Programmer' was not found.";
        /// <summary>
        /// FlashEC reports success only if this text appears somewhere in the tool's combined
        /// stdout and stderr and the exit code is 0.
        /// </summary>
        public string Flash_sSearchStringFlash = "Operation successful";
        public string Flash_sMessageNoFlashProgrammerInstall = "The file 'Renesas_Flash_Programmer_Package_V30801_free.exe' could not be found.\nYou can download the file at 'https://www.renesas.com/'";
        public string Flash_sConnected = "Connected on port ";
        public string Flash_sNotConnected = "Not Connected";
        public string Flash_sConnectedWait = "Waiting for connection...";
        public string Flash_sConnectError = "Connection Error";
        public string Flash_ssMessageFlashOK = "Flash OK\nDevice needs to be restarted...";
        public string Flash_ssMessageFlashNotOK = "Flash ERROR\nDevice needs to be restarted...";
        public string Flash_sLabel_FlashTool = "Flash-Tool:";
        public string Flash_sLabel_HexFileName = "Filename:";
        public string Flash_sbutton_start = "Start";

        /// <summary>
        /// Code 11, one try, reply code 11 without data; the machine then offers its boot port.
        /// </summary>
        public bool SetProgrammiermodus()
        {
            // The only data length accepted is 0 and there is one try, so a reply with code 11
            // that carries data still gives false; success returns an empty array, which is not
            // null.
            return Transaktion("SetProgrammiermodus", 11, Befehl(11), 1, 0) != null;
        }

        /// <summary>
        /// One registry scan, no waiting: the PortName of the first USB device whose FriendlyName
        /// contains Flash_sSynergyUSBBoot, else null. Polled on the UI thread.
        /// </summary>
        public string GetFlashToolUsbPort()
        {
            sMessage = "";
            try
            {
                // Walks USB\<device>\<instance>: FriendlyName is read from the instance key and
                // PortName from its Device Parameters subkey. For example, an instance whose name
                // contains the search text and whose PortName is "COM7" returns "COM7".
                using (RegistryKey usb = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Enum\\USB"))
                {
                    if (usb != null)
                    {
                        foreach (string sDevice in usb.GetSubKeyNames())
                        {
                            using (RegistryKey device = usb.OpenSubKey(sDevice))
                            {
                                // A device key that vanished between GetSubKeyNames and OpenSubKey
                                // is skipped.
                                if (device == null) continue;
                                foreach (string sInstance in device.GetSubKeyNames())
                                {
                                    // If the instance key is null, ?. makes the parameters key and
                                    // both values null, so the check below fails and the scan goes
                                    // on instead of throwing.
                                    using (RegistryKey instance = device.OpenSubKey(sInstance))
                                    using (RegistryKey parameters = instance?.OpenSubKey("Device Parameters"))
                                    {
                                        string sFriendlyName = instance?.GetValue("FriendlyName") as string;
                                        string sPortName = parameters?.GetValue("PortName") as string;
                                        // A device that matches the name but has no PortName is
                                        // passed over. Returning from inside the using blocks
                                        // disposes every open key, and sMessage stays empty.
                                        if ((sFriendlyName != null) && sFriendlyName.Contains(Flash_sSynergyUSBBoot) && (sPortName != null))
                                            return sPortName;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A key removed while scanning: not found this time.
            }
            // Reached both when nothing matched and after any exception, so a registry error looks
            // the same as a device that is not there.
            sMessage = Flash_sFlashEcErrorMsg1;
            return null;
        }

        public bool OpenComPort(string sPortName, int iBaudRate)
        {
            sMessage = "";
            try
            {
                // The baud rate is set before Open so the port opens at that rate; an exception
                // from Open is turned into false, with its text in sMessage.
                comPort.BaudRate = iBaudRate;
                comPort.Open(sPortName);
                return true;
            }
            catch (Exception ex)
            {
                sMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// As OpenComPortDlg, but opens with RTS and DTR low (Open_MC16C).
        /// </summary>
        public bool OpenComPortDlg_MC16C(bool bGroupBox1Visible, int iBaudRate, string sParameterInfo)
        {
            // Passing true makes ShowOpenComPortDlg open the chosen port with Open_MC16C instead
            // of Open.
            return ShowOpenComPortDlg(bGroupBox1Visible, iBaudRate, sParameterInfo, true);
        }

        /// <summary>
        /// Runs the flash tool (erase, program, verify) on sPort with sHexFile. Success: exit code
        /// 0 and Flash_sSearchStringFlash in its output. sMessage = last output line.
        /// </summary>
        public bool FlashEC(string sHexFile, string sFlashTool, string sPort)
        {
            sMessage = "";
            // The checks run in order (tool, port, hex file) and only the first one that fails
            // sets sMessage.
            if (!File.Exists(sFlashTool))
            {
                sMessage = Flash_sFlashEcErrorMsg2;
                return false;
            }
            if (string.IsNullOrEmpty(sPort))
            {
                sMessage = Flash_sFlashEcErrorMsg1;
                return false;
            }
            if (!File.Exists(sHexFile))
            {
                sMessage = "The file does not exist: " + sHexFile;
                return false;
            }

            try
            {
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = sFlashTool;
                    // The port and the hex file path are put in quotes so that paths with spaces
                    // reach the tool as one argument each.
                    p.StartInfo.Arguments = string.Format("-device Synergy -port \"{0}\" -auto -noquery \"{1}\"", sPort, sHexFile);
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.CreateNoWindow = true;

                    // stderr is read asynchronously and stdout to the end before WaitForExit, so
                    // a full pipe never blocks the tool.
                    StringBuilder sbError = new StringBuilder();
                    p.ErrorDataReceived += (sender, e) => { if (e.Data != null) lock (sbError) sbError.AppendLine(e.Data); };
                    p.Start();
                    p.BeginErrorReadLine();
                    string sOutput = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();

                    // The lock guards the builder that the stderr handler fills. Stderr text is
                    // appended after stdout, so if the tool wrote to stderr, the last line comes
                    // from there.
                    lock (sbError) sOutput += sbError.ToString();
                    // Splitting on both \r and \n with RemoveEmptyEntries drops the empty pieces a
                    // CRLF leaves behind. For example, "A\r\nOperation successful\r\n" gives the
                    // last line "Operation successful".
                    string[] sLines = sOutput.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    sMessage = (sLines.Length > 0) ? sLines[sLines.Length - 1] : "";

                    // Both conditions are needed: exit code 0 without the success text, or the
                    // text with a nonzero code, gives false.
                    return (p.ExitCode == 0) && sOutput.Contains(Flash_sSearchStringFlash);
                }
            }
            catch (Exception ex)
            {
                // Failures to start the process end up here, with the exception text as the
                // message.
                sMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Shows the update dialog with the Flash_* settings and texts. True once the machine was
        /// set to programming mode (the caller then disconnects).
        /// </summary>
        public bool ShowUpdateDlg()
        {
            using (Update_dlg dlg = new Update_dlg())
            {
                dlg.sFlashTool = Flash_sFlashTool;
                dlg.sFlashToolInitialDirectory = Flash_sFlashToolInitialDirectory;
                dlg.sHexFileInitialDirectory = Flash_sHexFileInitialDirectory;
                dlg.sFlashToolInstaller = Flash_sFlashToolInstaller;
                dlg.sConnected = Flash_sConnected;
                dlg.sNotConnected = Flash_sNotConnected;
                dlg.sConnectedWait = Flash_sConnectedWait;
                dlg.sConnectError = Flash_sConnectError;
                dlg.sMessageNoFlashProgrammerInstall = Flash_sMessageNoFlashProgrammerInstall;
                dlg.sLabel_FlashTool = Flash_sLabel_FlashTool;
                dlg.sLabel_HexFileName = Flash_sLabel_HexFileName;
                dlg.sbutton_start = Flash_sbutton_start;
                dlg.sMessageFlashOK = Flash_ssMessageFlashOK;
                dlg.sMessageFlashNotOK = Flash_ssMessageFlashNotOK;
                dlg.serialInterface = this;
                dlg.ShowDialog();
                // bConnected is read after ShowDialog returns and before the using block disposes
                // the dialog.
                return dlg.bConnected;
            }
        }
    }
}
