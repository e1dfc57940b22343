using System;
using System.Collections;
using System.Windows.Forms;

namespace EvoCutComIo
{
    /// <summary>
    /// Reads S-record files into block tables and programs them into the device over comPort.
    /// </summary>
    public class FlashInterface
    {
        public Label Label_TaskInfo;
        public ComPort_ comPort;
        public SerialInterface serialInterface;
        public RichTextBox rt;
        public string sMessage = "";
        public ReadS19 readS19 = new ReadS19();

        public bool ReadSFile(string sFileName, bool bIgnorLastLine) { throw new NotImplementedException(); }
        public void CreateBlockTable(int iBlockSize) { throw new NotImplementedException(); }
        public bool CreateBlockTable_M16C(int iPageSize, int iAddressMin, int iAddressMax, int iStartPage, bool bNewTable) { throw new NotImplementedException(); }
        public bool CreateBlockTable_M16C65(int iPageSize, int iAddressMin, int iAddressMax, int iStartPage, bool bNewTable) { throw new NotImplementedException(); }
        public void DumpMemTable(Hashtable table) { throw new NotImplementedException(); }
        public void DumpBlockTable() { throw new NotImplementedException(); }
        public bool DoProgEvocut() { throw new NotImplementedException(); }
        public bool DoProgMC16C() { throw new NotImplementedException(); }
        public bool DoProgMC65() { throw new NotImplementedException(); }
    }
}
