/*
 * A dialog that writes a firmware file to a device with an external command-line flash tool. When
 * the form is shown, it copies its public text and path fields into the controls and runs DoApp.
 * DoApp checks that the tool file exists, asks serialInterface to put the device into programming
 * mode, then polls for the tool's USB port. UpdateForm switches between an install panel and a
 * flash panel based on the tool path, bConnected and whether the chosen hex file exists. The Start
 * handler passes the hex file, tool path and found port to serialInterface.FlashEC, then closes
 * the dialog. The caller must assign serialInterface before the form is shown.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EvoCutComIo
{
    public class Update_dlg : Form
    {
        private GroupBox groupBox1;
        private Button button_start;
        private Button button__FileDlg2;
        private Button button_FileDlg1;
        private TextBox textBox_HexFileName;
        private TextBox textBox_FlashTool;
        private Label label_info;
        private Label label_FlashTool;
        private Label label_HexFileName;
        private Button button_Install;
        private Label label_Connected;
        private GroupBox groupBox2;


        // Merker
        public string sFlashTool = "c:\\Program Files (x86)\\Renesas Electronics\\Programming Tools\\Renesas Flash Programmer V3.08\\rfp-cli.exe";
        /// <summary>
        /// Starting folder for the tool file picker; the public path and message fields can be
        /// overwritten by the caller before Shown, which copies several of them into the controls.
        /// </summary>
        public string sFlashToolInitialDirectory = "c:\\Program Files (x86)\\Renesas Electronics\\Programming Tools\\Renesas Flash Programmer V3.08\\";
        public string sFlashToolInstallerInitialDirectory = "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Basics\\";
        public string sHexFileInitialDirectory = "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Custom\\";
        public string sFlashToolInstaller = "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Basics\\Renesas_Flash_Programmer_Package_V30801_free.exe";
        /// <summary>
        /// Copied into the file name box on Shown; while it names no existing file, UpdateForm
        /// keeps the Start button disabled.
        /// </summary>
        public string sHexFileName = "";
        public string sConnected = "Connected on port ";
        public string sNotConnected = "Not Connected";
        public string sConnectedWait = "Waiting for connection...";
        public string sConnectError = "Connection Error";
        public string sMessageNoFlashProgrammerInstall = "The file 'Renesas_Flash_Programmer_Package_V30801_free.exe' could not be found.\nYou can download the file at 'https://www.renesas.com/'";
        public string sMessageFlashOK = "Flash OK\nDevice needs to be restarted...";
        public string sMessageFlashNotOK = "Flash ERROR\nDevice needs to be restarted...";
        /// <summary>
        /// If the caller presets this to true, DoApp skips SetProgrammiermodus and goes straight to
        /// polling for the port.
        /// </summary>
        public bool bConnected = false;
        private bool bNoFlashTool = false;
        /// <summary>
        /// Number of polling passes in DoApp; each pass sleeps at least 1 ms and then queries the
        /// port, so the default 3000 waits at least about three seconds before giving up.
        /// </summary>
        public int iWaitForConnected = 3000;
        public string sLabel_FlashTool = "Flash-Tool:";
        public string sLabel_HexFileName = "Filename:";
        public string sbutton_start = "Start";

        /// <summary>
        /// Dereferenced in DoApp and in the Start handler without a check, so it must be set before
        /// the form is shown.
        /// </summary>
        public SerialInterface serialInterface = null;
        /// <summary>
        /// Set only by the polling loop in DoApp; a null result there means no port was found.
        /// UpdateForm appends it to the connected label.
        /// </summary>
        private string sPortStringFlashTool = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public Update_dlg()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Setting textBox_FlashTool.Text raises TextChanged, which stores the path back into
        /// sFlashTool and runs UpdateForm. The form is therefore refreshed once before DoApp
        /// starts.
        /// </summary>
        private void Update_dlg_Shown(object sender, EventArgs e)
        {
            this.label_FlashTool.Text = this.sLabel_FlashTool;
            this.textBox_FlashTool.Text = sFlashTool;
            this.textBox_HexFileName.Text = sHexFileName;

            this.button_start.Text = this.sbutton_start;

            this.label_HexFileName.Text = this.sLabel_HexFileName;


            DoApp();
        }


        /// <summary>
        /// Startet die Hauptfunktion.
        /// </summary>
        private void DoApp()
        {
            // Without the tool the serial side is not touched at all; UpdateForm then shows the
            // install panel instead.
            if (!File.Exists(this.sFlashTool))
            {
                MessageBox.Show(this.sMessageNoFlashProgrammerInstall);
                this.UpdateForm();
                Application.DoEvents();
                return;
            }

            // The outcome is stored, so a later DoApp call (for example after installing the tool)
            // does not switch the device into programming mode again.
            if (!bConnected) bConnected = serialInterface.SetProgrammiermodus();

            if (!bConnected)
            {
                // After UpdateForm, which shows the plain not-connected text.
                this.UpdateForm();
                label_Connected.Text = this.sConnectError;
                Application.DoEvents();
                return;
            }
            else
            {
                label_Connected.Text = this.sConnectedWait;
                Application.DoEvents();

                // Stops at the first non-null port. With the default 3000, up to 3000 queries are
                // made, and DoEvents keeps the dialog responsive between them.
                for (int i = 0; i < this.iWaitForConnected; ++i)
                {
                    Thread.Sleep(1);
                    sPortStringFlashTool = serialInterface.GetFlashToolUsbPort();
                    Application.DoEvents();
                    // The cast makes this a plain reference test against null.
                    if ((object)sPortStringFlashTool != null)
                    {
                        break;
                    }
                }

                // Reached only when every pass returned null; the dialog is closed, but the
                // following UpdateForm call still runs.
                if ((object)sPortStringFlashTool == null)
                {
                    MessageBox.Show("Could not find the COM port of the flash tool.");
                    this.Close();
                }

                // With bConnected true, this shows the connected text with the port in green and
                // enables the flash group box.
                this.UpdateForm();
                Application.DoEvents();
            }

        }


        /// <summary>
        /// The button is enabled by UpdateForm only when the hex file exists, and its group box is
        /// enabled only while connected. The bConnected test here guards the call as well.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (bConnected)
            {
                if ((object)this.sPortStringFlashTool == null)
                {
                    MessageBox.Show("Could not find the COM port of the flash tool.");
                    this.Close();
                    return;
                }


                // The tool path comes from the text box, which TextChanged keeps equal to
                // sFlashTool. The dialog closes after either result, so another attempt needs the
                // form opened again.
                if (this.serialInterface.FlashEC(this.textBox_HexFileName.Text, this.textBox_FlashTool.Text, this.sPortStringFlashTool))
                {
                    MessageBox.Show(this.sMessageFlashOK);
                    this.Close();
                }
                else
                {
                    MessageBox.Show(this.sMessageFlashNotOK);
                    this.Close();
                }
            }
        }


        /// <summary>
        /// Picks the tool executable. FilterIndex is 1-based, so 2 preselects "All files". A chosen
        /// path fires TextChanged, which updates sFlashTool. A cancelled dialog leaves the path as
        /// it was and only refreshes the form.
        /// </summary>
        private void button_FileDlg1_Click(object sender, EventArgs e)
        {
            string filename = string.Empty;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = this.sFlashToolInitialDirectory;
                dlg.Filter = "exe files (*.exe)|*.exe|All files (*.*)|*.*";
                dlg.FilterIndex = 2;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    filename = dlg.FileName;
                    textBox_FlashTool.Text = filename;
                }
            }
            this.UpdateForm();
        }

        private void button_FileDlg2_Click(object sender, EventArgs e)
        {
            string filename = string.Empty;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = this.sFlashToolInstallerInitialDirectory;
                dlg.Filter = "exe files (*.exe)|*.exe|All files (*.*)|*.*";
                dlg.FilterIndex = 2;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    filename = dlg.FileName;
                    textBox_FlashTool.Text = filename;
                }
            }
            this.UpdateForm();
        }


        private void button_FileDlg3_Click(object sender, EventArgs e)
        {
            string filename = string.Empty;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = sFlashToolInstallerInitialDirectory;
                dlg.Filter = "exe files (*.exe)|*.exe|All files (*.*)|*.*";
                dlg.FilterIndex = 2;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    filename = dlg.FileName;
                    textBox_FlashTool.Text = filename;
                }
            }
            this.UpdateForm();
        }

        /// <summary>
        /// Picks the firmware file, with "All files" preselected through FilterIndex 2. Setting the
        /// text box fires its TextChanged refresh; the UpdateForm call that follows also covers a
        /// cancelled dialog.
        /// </summary>
        private void button__FileDlg2_Click(object sender, EventArgs e)
        {
            string filename = string.Empty;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = sHexFileInitialDirectory;
                dlg.Filter = "srec files (*.srec)|*.srec|All files (*.*)|*.*";
                dlg.FilterIndex = 2;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    filename = dlg.FileName;
                    textBox_HexFileName.Text = filename;
                }
            }
            this.UpdateForm();
        }

        private void Update_dlg_Load(object sender, EventArgs e)
        {

        }

        private void button_Install_Click(object sender, EventArgs e)
        {
            // Checks the fixed installer path, not a user choice, and shows the same
            // missing-installer message as DoApp.
            if (!File.Exists(this.sFlashToolInstaller))
            {
                MessageBox.Show(this.sMessageNoFlashProgrammerInstall);
                return;
            }

            this.StartThread_Process(this.sFlashToolInstaller);
            // With the tool now there, the device is switched and its port looked for.
            this.DoApp();
        }

        /// <summary>
        /// Führt ein Programm aus und wartet bis dieses beendet worden ist.
        /// </summary>
        /// <param name="sFileName">Datei.</param>
        /// <param name="sArguments">Argument.</param>
        private void StartThread_Process(string sFileName, string sArguments = "")
        {
            // Any exception from starting or waiting is shown as a message box and swallowed. The
            // caller then continues as if the program had finished, so DoApp repeats the tool
            // check.
            try
            {
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = sFileName;
                    p.StartInfo.Arguments = sArguments;
                    p.Start();
                    // Blocks the UI thread until the started program exits.
                    p.WaitForExit();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }


        /// <summary>
        /// The form has two states. If the tool file is missing, only the install panel is shown,
        /// the connection label is cleared and the method returns early. Otherwise the flash panel
        /// is shown, the connection label and group box follow bConnected, and Start follows
        /// whether the hex file exists.
        /// </summary>
        private void UpdateForm()
        {

            bool b;

            // Auswählbare controls
            if (File.Exists(this.sFlashTool))
            {
                this.groupBox1.Visible = true;
                this.groupBox2.Visible = false;

                this.textBox_FlashTool.BackColor = Color.LightGreen;

                this.button_Install.Visible = false;
                this.button_Install.Enabled = false;


                b = true;
            }
            else
            {
                this.groupBox1.Visible = false;
                this.groupBox2.Visible = true;

                this.button_Install.Visible = true;
                this.button_Install.Enabled = true;
                b = false;



                this.label_info.Text = this.sMessageNoFlashProgrammerInstall;
                this.label_Connected.Text = "";

                this.label_info.Enabled = true;


                Application.DoEvents();
                return;
            }

            this.label_info.Text = "";

            if (this.bConnected == true)
            {
                this.label_Connected.Text = this.sConnected + this.sPortStringFlashTool;
                this.label_Connected.ForeColor = Color.Green;
                this.groupBox1.Enabled = true;
            }
            else
            {
                this.label_Connected.Text = this.sNotConnected;
                this.label_Connected.ForeColor = Color.Red;
                this.groupBox1.Enabled = false;
            }




            // The value of b from the tool check is overwritten here, so Start depends only on the
            // hex file. When bConnected is false, the disabled group box still blocks it. For
            // example, an empty name fails File.Exists and turns the box pink.
            if (File.Exists(this.textBox_HexFileName.Text))
            {
                b = true;
                this.textBox_HexFileName.BackColor = Color.LightGreen;
            }
            else
            {
                this.textBox_HexFileName.BackColor = Color.LightPink;
                b = false;
            }

            this.button_start.Enabled = b;


            Application.DoEvents();
        }

        /// <summary>
        /// Runs on every keystroke, so the File.Exists checks in DoApp and UpdateForm always use
        /// the path as currently typed.
        /// </summary>
        private void textBox_FlashTool_TextChanged(object sender, EventArgs e)
        {
            this.sFlashTool = this.textBox_FlashTool.Text;
            UpdateForm();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each edit rechecks the file, which recolours the box and re-enables or disables Start.
        /// </summary>
        private void textBox_HexFileName_TextChanged(object sender, EventArgs e)
        {
            UpdateForm();
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their handlers. groupBox1 and groupBox2 nearly overlap,
        /// and UpdateForm shows only one of them at a time. Start begins disabled until UpdateForm
        /// finds a valid file.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.button_start = new Button();
            this.button__FileDlg2 = new Button();
            this.button_FileDlg1 = new Button();
            this.textBox_HexFileName = new TextBox();
            this.textBox_FlashTool = new TextBox();
            this.label_FlashTool = new Label();
            this.label_HexFileName = new Label();
            this.button_Install = new Button();
            this.label_info = new Label();
            this.label_Connected = new Label();
            this.groupBox2 = new GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_start);
            this.groupBox1.Controls.Add(this.button__FileDlg2);
            this.groupBox1.Controls.Add(this.button_FileDlg1);
            this.groupBox1.Controls.Add(this.textBox_HexFileName);
            this.groupBox1.Controls.Add(this.textBox_FlashTool);
            this.groupBox1.Controls.Add(this.label_HexFileName);
            this.groupBox1.Controls.Add(this.label_FlashTool);
            this.groupBox1.Location = new Point(6, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(767, 109);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            // 
            // button_start
            // 
            this.button_start.Enabled = false;
            this.button_start.Location = new Point(553, 46);
            this.button_start.Name = "button_start";
            this.button_start.Size = new Size(154, 23);
            this.button_start.TabIndex = 7;
            this.button_start.Text = "Start";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new EventHandler(this.buttonStart_Click);
            // 
            // button__FileDlg2
            // 
            this.button__FileDlg2.Location = new Point(522, 45);
            this.button__FileDlg2.Name = "button__FileDlg2";
            this.button__FileDlg2.Size = new Size(25, 23);
            this.button__FileDlg2.TabIndex = 6;
            this.button__FileDlg2.Text = "...";
            this.button__FileDlg2.UseVisualStyleBackColor = true;
            this.button__FileDlg2.Click += new EventHandler(this.button__FileDlg2_Click);
            // 
            // button_FileDlg1
            // 
            this.button_FileDlg1.Location = new Point(522, 16);
            this.button_FileDlg1.Name = "button_FileDlg1";
            this.button_FileDlg1.Size = new Size(25, 23);
            this.button_FileDlg1.TabIndex = 5;
            this.button_FileDlg1.Text = "...";
            this.button_FileDlg1.UseVisualStyleBackColor = true;
            this.button_FileDlg1.Visible = false;
            this.button_FileDlg1.Click += new EventHandler(this.button_FileDlg1_Click);
            // 
            // textBox_HexFileName
            // 
            this.textBox_HexFileName.Location = new Point(100, 45);
            this.textBox_HexFileName.Name = "textBox_HexFileName";
            this.textBox_HexFileName.Size = new Size(416, 20);
            this.textBox_HexFileName.TabIndex = 4;
            this.textBox_HexFileName.TextChanged += new EventHandler(this.textBox_HexFileName_TextChanged);
            // 
            // textBox_FlashTool
            // 
            this.textBox_FlashTool.Location = new Point(100, 17);
            this.textBox_FlashTool.Name = "textBox_FlashTool";
            this.textBox_FlashTool.Size = new Size(416, 20);
            this.textBox_FlashTool.TabIndex = 3;
            this.textBox_FlashTool.TextChanged += new EventHandler(this.textBox_FlashTool_TextChanged);
            // 
            // label_FlashTool
            // 
            this.label_FlashTool.AutoSize = true;
            this.label_FlashTool.Location = new Point(10, 17);
            this.label_FlashTool.Name = "label_FlashTool";
            this.label_FlashTool.Size = new Size(59, 13);
            this.label_FlashTool.TabIndex = 1;
            this.label_FlashTool.Text = "Flash-Tool:";
            // 
            // label_HexFileName
            // 
            this.label_HexFileName.AutoSize = true;
            this.label_HexFileName.Location = new Point(10, 45);
            this.label_HexFileName.Name = "label_HexFileName";
            this.label_HexFileName.Size = new Size(52, 13);
            this.label_HexFileName.TabIndex = 0;
            this.label_HexFileName.Text = "Filename:";
            // 
            // button_Install
            // 
            this.button_Install.Location = new Point(553, 43);
            this.button_Install.Name = "button_Install";
            this.button_Install.Size = new Size(154, 23);
            this.button_Install.TabIndex = 0;
            this.button_Install.Text = "Install Flash-Tool";
            this.button_Install.UseVisualStyleBackColor = true;
            this.button_Install.Click += new EventHandler(this.button_Install_Click);
            // 
            // label_info
            // 
            this.label_info.AutoSize = true;
            this.label_info.Location = new Point(6, 19);
            this.label_info.Name = "label_info";
            this.label_info.Size = new Size(10, 13);
            this.label_info.TabIndex = 2;
            this.label_info.Text = "-";
            // 
            // label_Connected
            // 
            this.label_Connected.AutoSize = true;
            this.label_Connected.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_Connected.ForeColor = Color.Red;
            this.label_Connected.Location = new Point(98, 15);
            this.label_Connected.Name = "label_Connected";
            this.label_Connected.Size = new Size(129, 20);
            this.label_Connected.TabIndex = 1;
            this.label_Connected.Text = "Not Connected";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_info);
            this.groupBox2.Controls.Add(this.button_Install);
            this.groupBox2.Location = new Point(6, 67);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(751, 117);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // Update_dlg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(778, 218);
            this.Controls.Add(this.label_Connected);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "Update_dlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Update";
            this.Load += new EventHandler(this.Update_dlg_Load);
            this.Shown += new EventHandler(this.Update_dlg_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
