using System;

namespace EvoCutComIo
{
    /// <summary>
    /// Firmware update: programming mode, the boot port of the flash tool and the flash tool
    /// itself.
    /// </summary>
    public partial class SerialInterface
    {
        public string Flash_sFlashToolInstaller = "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Basics\\Renesas_Flash_Programmer_Package_V30801_free.exe";
        public string Flash_sFlashTool = "c:\\Program Files (x86)\\Renesas Electronics\\Programming Tools\\Renesas Flash Programmer V3.08\\rfp-cli.exe";
        public string Flash_sFlashToolInitialDirectory = "c:\\Program Files (x86)\\Renesas Electronics\\Programming Tools\\Renesas Flash Programmer V3.08\\";
        public string Flash_sHexFileInitialDirectory = "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Custom\\";
        public string Flash_sSynergyUSBBoot = "Synergy USB Boot";
        public string Flash_sFlashEcErrorMsg1 = "Could not find port 'Synergy USB Boot'.";
        public string Flash_sFlashEcErrorMsg2 = "The 'Renesas Flash Programmer' was not found.";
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

        public bool SetProgrammiermodus() { throw new NotImplementedException(); }
        public string GetFlashToolUsbPort() { throw new NotImplementedException(); }
        public bool OpenComPort(string sPortName, int iBaudRate) { throw new NotImplementedException(); }
        public bool OpenComPortDlg_MC16C(bool bGroupBox1Visible, int iBaudRate, string sParameterInfo) { throw new NotImplementedException(); }
        public bool FlashEC(string sHexFile, string sFlashTool, string sPort) { throw new NotImplementedException(); }
        public bool ShowUpdateDlg() { throw new NotImplementedException(); }
    }
}
