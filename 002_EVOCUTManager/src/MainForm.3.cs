using System;
using System.Windows.Forms;

namespace EVOCUTManager
{
    public partial class MainForm
    {
        public void ReadSlectedFBSetup()
        {
        }

        public void InvokeTextBox4TextChanged()
        {
        }

        public void InvokeCheckFeederviewer()
        {
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox_CO_FV_Slot_12_TextChanged(object sender, EventArgs e)
        {
        }

        private void CheckFeederviewer()
        {
        }
    }
}
