using System;
using System.Windows.Forms;

namespace EVOCUTManager
{
    public partial class MainForm
    {
        private void button_Verbinden_Click(object sender, EventArgs e)
        {
        }

        private void button_Pc2Ec_Click(object sender, EventArgs e)
        {
        }

        private void button_Ec2Pc_Click(object sender, EventArgs e)
        {
        }

        private void button_Start_Click(object sender, EventArgs e)
        {
        }

        private void button_USB_Click(object sender, EventArgs e)
        {
        }

        private void button_Setup_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void button_Main4_Click(object sender, EventArgs e)
        {
        }

        private void button5_Click(object sender, EventArgs e)
        {
        }

        private void button_FV_Management_Click(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }
    }
}
