/*
 * Runs a flashing dialog for the three device types listed in comboBox1. The user picks an
 * S-record file, opens a serial port through SerialInterface and starts a programming run, which
 * FlashInterface carries out. The form owns one SerialInterface and one FlashInterface and links
 * them in the constructor, so the port the dialog opens is the one FlashInterface uses. update()
 * is the one place that works out control states from the file path, the port state and the chosen
 * device, and nearly every event handler ends by calling it. DoApp runs the file read and the
 * programming step on the thread pool through Task.Run and awaits them, so the window keeps
 * handling messages meanwhile.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace EvoCutComIo
{
    public partial class FlashDlg : Form
    {
        /// <summary>
        /// Reads the file, builds block tables and programs the device. The constructor gives it
        /// the serial interface, the log box and the status label.
        /// </summary>
        FlashInterface flashInterface;
        /// <summary>
        /// Owns the COM port used by both the port buttons and the programming run. It is shared
        /// with flashInterface.
        /// </summary>
        SerialInterface serialInterface;

        /// <summary>
        /// DoApp sets this true when the device counts as in programming mode. That happens after
        /// the automatic switch, or at once when the switch is unchecked. Every exit path of DoApp
        /// resets it.
        /// </summary>
        bool bProgrammiermodus = false;
        /// <summary>
        /// Name of the port found after the automatic switch to programming mode. It stays null
        /// until GetFlashToolUsbPort returns one, and each device branch of DoApp resets it to null
        /// at the start.
        /// </summary>
        string sFlashToolUsbPort = null;

        /// <summary>
        /// Selects the automatic branch of update() and makes FlashDlg_Shown apply the preset
        /// values below.
        /// </summary>
        bool bAutoMode = false;


        /// <summary>
        /// Index into comboBox1, held as text and parsed in FlashDlg_Shown. In automatic mode a
        /// non-empty value also locks the device group.
        /// </summary>
        string sDevice = "";
        string sSerialString = "";
        string sFileName = "";
        bool bDeviceInfo = true;
        bool bAutoProgDevice = true;
        /// <summary>
        /// In button_OpenPort_Click, VID and PID replace the per-device defaults only when both are
        /// non-empty; if either is empty, the defaults are used.
        /// </summary>
        string sVID = "";
        string sPID = "";
        /// <summary>
        /// update() keeps this in step with checkBox_DeviceFilter. button_OpenPort_Click reads it
        /// to decide whether a VID and PID are passed on.
        /// </summary>
        bool DeviceFilter = true;

        /// <summary>
        /// Baud rate for reopening on the flash port after the automatic switch to programming
        /// mode. The first open of the same device uses 38400.
        /// </summary>
        int iFlashBaudRate = 115200;

        /// <summary>
        /// Every parameter is optional, so the form can be created with no arguments for manual
        /// use. The values are only stored here. They take effect in FlashDlg_Shown, once the
        /// controls exist and the form is visible.
        /// </summary>
        public FlashDlg(bool AutoMode = false, string Device = "", string SerialString = "", string FileName = "", bool DeviceInfo = true, bool AutoProgDevice = true, string _sVID = "", string _sPID = "" , bool _DeviceFilter = true)
        {
            // Must come first, because the assignments below use controls that the designer
            // creates.
            InitializeComponent();

            sVID = _sVID;
            sPID = _sPID;
            DeviceFilter = _DeviceFilter;

            bAutoMode = AutoMode;
            sDevice = Device;
            sSerialString = SerialString;
            sFileName = FileName;
            bDeviceInfo = DeviceInfo;
            bAutoProgDevice = AutoProgDevice;

            textBox1.Text = "";

            // FlashInterface gets the status label so it can show progress text while a task runs.
            flashInterface = new FlashInterface();
            flashInterface.Label_TaskInfo = Label_TaskInfo;


            // serialInterface must exist before the checkbox assignment at the end. That
            // assignment raises CheckedChanged, whose handler calls update(), which calls
            // serialInterface.IsPortOpen().
            serialInterface = new SerialInterface();
            flashInterface.comPort = serialInterface.comPort;
            flashInterface.serialInterface = serialInterface;


            // FlashInterface writes its log output to the same rich text box that AddToInfo uses.
            flashInterface.rt = richTextBox1;

            // The designer leaves this box unchecked, so when DeviceFilter is true this line
            // raises CheckedChanged and runs update() once.
            checkBox_DeviceFilter.Checked = DeviceFilter;
        }

        #region Helper

        /// <summary>
        /// Recomputes control states. The file box turns green or pink by whether the path exists,
        /// and the port name box and Open/Close buttons follow IsPortOpen. The Start group is
        /// enabled only when both the file and the port are fine. For any device other than index
        /// 0, it disables and unchecks the device-information and automatic-mode boxes. Each
        /// uncheck that changes a box raises CheckedChanged and re-enters update(). The nested call
        /// finds both boxes already unchecked, so the recursion stops after one level.
        /// </summary>
        void update()
        {
            bool bFileOk = false;
            bool bPortOk = false;

            // Lets pending paint and input messages run before the states are read.
            Application.DoEvents();

            // The field follows the checkbox, so a toggle takes effect at the next port open.
            DeviceFilter = checkBox_DeviceFilter.Checked;

            // Manual mode also handles a null serialInterface, while the automatic branch calls
            // IsPortOpen directly.
            if (!bAutoMode)
            {
                // read S19 file
                if (textBox1.Text != "")
                {
                    // An empty path never reaches File.Exists; it falls through to the pink branch
                    // below.
                    if (System.IO.File.Exists(textBox1.Text))
                    {
                        textBox1.BackColor = Color.LightGreen;
                        bFileOk = true;
                    }
                    else
                    {
                        textBox1.BackColor = Color.LightPink;
                    }
                }
                else
                {
                    textBox1.BackColor = Color.LightPink;
                }

                // Com port
                if (serialInterface == null)
                {
                    button_OpenPort.Enabled = true;
                    button_ClosePort.Enabled = false;

                    textBox_PortName.BackColor = Color.LightPink;

                    bPortOk = false;
                }
                else
                {
                    if (serialInterface.IsPortOpen())
                    {
                        button_OpenPort.Enabled = false;
                        button_ClosePort.Enabled = true;

                        textBox_PortName.BackColor = Color.LightGreen;

                        bPortOk = true;
                    }
                    else
                    {
                        button_OpenPort.Enabled = true;
                        button_ClosePort.Enabled = false;

                        textBox_PortName.BackColor = Color.LightPink;

                        bPortOk = false;
                    }
                }
                if ((bFileOk) && (bPortOk))
                    groupBox_Start.Enabled = true;
                else
                    groupBox_Start.Enabled = false;
                


                // With the automatic switch off, an open port is taken as already in programming
                // mode. DoApp resets this flag on entry and decides it again itself.
                if ((!checkBox_AutomaticProgrammingMode.Checked) && (bPortOk))
                    bProgrammiermodus = true;

                // The device-information and automatic-mode options apply only to the index 0
                // device. Both are read in button_OpenPort_Click and DoApp.
                if (comboBox1.SelectedIndex == 0)
                {
                    groupBox3.Enabled = true;
                }
                else
                {
                    groupBox3.Enabled = false;
                    checkBox_ViewDeviceInformation.Checked = false;
                    checkBox_AutomaticProgrammingMode.Checked = false;
                }
            }
            else
            {
                // AutoMode

                // read S19 file
                if (textBox1.Text != "")
                {
                    if (System.IO.File.Exists(textBox1.Text))
                    {
                        textBox1.BackColor = Color.LightGreen;
                        bFileOk = true;
                    }
                    else
                    {
                        textBox1.BackColor = Color.LightPink;
                        bFileOk = false;
                    }
                }
                else
                {
                    textBox1.BackColor = Color.LightPink;
                    bFileOk = false;
                }

                // Com port
                bPortOk = serialInterface.IsPortOpen();

                // Unlike manual mode, this branch does not update the Open/Close buttons or the
                // port box colour. Only the Start group follows the port state.
                if ((bFileOk) && (bPortOk))
                    groupBox_Start.Enabled = true;
                else
                    groupBox_Start.Enabled = false;

                // A device preset by the caller cannot be changed in the dialog.
                if (sDevice != "")
                    groupBox_Device.Enabled = false;

                if (comboBox1.SelectedIndex == 0)
                {
                    groupBox3.Enabled = true;
                }
                else
                {
                    groupBox3.Enabled = false;
                    checkBox_ViewDeviceInformation.Checked = false;
                    checkBox_AutomaticProgrammingMode.Checked = false;
                }
            }

            // A second message pump, so colour and enable changes are painted before the caller
            // continues.
            Application.DoEvents();
        }


        /// <summary>
        /// Browse button. It opens a file dialog preset with the current path and a filter that
        /// matches the device. On OK it writes the path into textBox1, whose TextChanged runs
        /// update().
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();

            if (textBox1.Text != "")
                of.FileName = textBox1.Text;
            of.Title = "Open HEX File";

            if (comboBox1.SelectedIndex == 0)
                of.Filter = "All files (*.*)|*.*|srec files (*.srec)|*.srec";

            if (comboBox1.SelectedIndex == 1)
                of.Filter = "All files (*.*)|*.*|srec files (*.mot)|*.mot";

            if (comboBox1.SelectedIndex == 2)
                of.Filter = "All files (*.*)|*.*|srec files (*.mot)|*.mot";

            // FilterIndex is 1-based, so 2 picks the second filter entry: srec for index 0, mot
            // for indices 1 and 2, not "All files". For any other index no filter is set.
            of.FilterIndex = 2;
            of.RestoreDirectory = true;

            if (of.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = of.FileName;
            }
        }

        /// <summary>
        /// Takes only the first of the dropped files. Setting Text runs update() through
        /// TextChanged.
        /// </summary>
        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            textBox1.Text = files[0];

        }
        /// <summary>
        /// Accepts file drops only. Anything else shows the no-drop cursor and never reaches
        /// DragDrop.
        /// </summary>
        private void textBox1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }


        /// <summary>
        /// Every keystroke in the path box rechecks the file and the Start state.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            update();
        }


        /// <summary>
        /// Opens the port for the chosen device. With the filter on, it uses the constructor's VID
        /// and PID when both are set, otherwise a fixed pair per device; with the filter off it
        /// clears both. Index 0 uses OpenComPortDlg at 38400 and may then read device parameters.
        /// Indices 1 and 2 use OpenComPortDlg_MC16C at 9600. The string argument describes the port
        /// settings for the open dialog. The closing update() refreshes the buttons and the Start
        /// group whatever the outcome.
        /// </summary>
        private void button_OpenPort_Click(object sender, EventArgs e)
        {
            serialInterface.DeviceFilter = DeviceFilter;

            if (comboBox1.SelectedIndex == 0)
            {

                if (DeviceFilter)
                {
                    if ((sVID != "") && (sPID != ""))
                    {
                        serialInterface.sVID = sVID;
                        serialInterface.sPID = sPID;
                    }
                    else
                    {
                        serialInterface.sVID = "045B";
                        serialInterface.sPID = "5300";
                    }
                }
                else
                {
                    serialInterface.sVID = "";
                    serialInterface.sPID = "";
                }

                // On success the port name goes into textBox_PortName. DoApp refuses to start
                // while that box is empty.
                if (serialInterface.OpenComPortDlg(false, 38400, "BaudRate: 38400\nDataBits: 8 \nParity: None\nStopBits: One\nHandshake: None\nRtsEnable: true\nDtrEnable: true"))
                {
                    textBox_PortName.Text = serialInterface.sComPort;
                    AddToInfo("Open ComPort OK");
                }
                else
                {
                    AddToInfo("-Error- Open ComPort Error: " + serialInterface.sMessage, Color.Red);
                }

                // Checked apart from the open result, so the device query runs only on a port that
                // is actually open.
                if (serialInterface.IsPortOpen())
                {
                    if (checkBox_ViewDeviceInformation.Checked)
                    {
                        if (!serialInterface.GetGrundparameter(5))
                        {
                            AddToInfo("-Error- Get Device Parameter: " + serialInterface.sMessage);
                            // The port stays open: the buttons show it.
                            update();
                            return;
                        }

                        // Serial number and software version are logged in green only after
                        // GetGrundparameter has succeeded.
                        AddToInfo("Device - Serial Number:    " + serialInterface.grundparameter.Seriennummer.ToString(), Color.Green);
                        AddToInfo("Device - Software Version: " + serialInterface.grundparameter.sSoftwareversion, Color.Green);
                    }
                }
            }

            // Indices 1 and 2 share the same defaults, open method and 9600-baud settings. Only
            // index 0 reads device information.
            if (comboBox1.SelectedIndex == 1)
            {
                if (DeviceFilter)
                {
                    if ((sVID != "") && (sPID != ""))
                    {
                        serialInterface.sVID = sVID;
                        serialInterface.sPID = sPID;
                    }
                    else
                    {
                        serialInterface.sVID = "0403";  // "FTDI FT232R USB UART";
                        serialInterface.sPID = "6001";
                    }
                }
                else
                {
                    serialInterface.sVID = "";
                    serialInterface.sPID = "";
                }

                if (serialInterface.OpenComPortDlg_MC16C(false, 9600, "BaudRate: 9600\nDataBits: 8 \nParity: None\nStopBits: One\nHandshake: None\nRtsEnable: false\nDtrEnable: false"))
                {
                    textBox_PortName.Text = serialInterface.sComPort;
                    AddToInfo("Open ComPort OK");
                }
                else
                {
                    AddToInfo("-Error- Open ComPort Error: " + serialInterface.sMessage, Color.Red);
                }
            }

            if (comboBox1.SelectedIndex == 2)
            {
                if (DeviceFilter)
                {
                    if ((sVID != "") && (sPID != ""))
                    {
                        serialInterface.sVID = sVID;
                        serialInterface.sPID = sPID;
                    }
                    else
                    {
                        serialInterface.sVID = "0403";  // "FTDI FT232R USB UART";
                        serialInterface.sPID = "6001";
                    }
                }
                else
                {
                    serialInterface.sVID = "";
                    serialInterface.sPID = "";
                }

                if (serialInterface.OpenComPortDlg_MC16C(false,9600, "BaudRate: 9600\nDataBits: 8 \nParity: None\nStopBits: One\nHandshake: None\nRtsEnable: false\nDtrEnable: false"))
                {
                    textBox_PortName.Text = serialInterface.sComPort;
                    AddToInfo("Open ComPort OK");
                }
                else
                {
                    AddToInfo("-Error- Open ComPort Error: " + serialInterface.sMessage, Color.Red);
                }
            }

            update();
        }


        /// <summary>
        /// Appends one line that starts with the current time as HH:mm:ss, e.g. "14:03:27 - Open
        /// ComPort OK". It then colours only that line and scrolls to the end. When col is omitted
        /// it is the default Color value. Call this on the UI thread; AddToInfo_ is the variant for
        /// other threads.
        /// </summary>
        public void AddToInfo(string sTextBuffer, Color col = new Color())
        {
            string sText = "";
            // The length before the append is where the new line starts. So Select(iTextLength,
            // sText.Length) covers only the text just added, and earlier lines keep their colour.
            int iTextLength = richTextBox1.TextLength;

            try
            {
                sText = System.DateTime.Now.ToString("HH:mm:ss") + " - " + sTextBuffer + "\n";
                richTextBox1.AppendText(sText);
                richTextBox1.Select(iTextLength, sText.Length);
                richTextBox1.SelectionColor = col;
                // Focuses the box, then moves the caret to the end so that ScrollToCaret shows the
                // newest line.
                richTextBox1.Select();

                richTextBox1.SelectionStart = richTextBox1.Text.Length;
                richTextBox1.ScrollToCaret();

                // Keeps the log repainting during long runs on the UI thread, such as DoApp's port
                // polling loop.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // If the append fails, the exception text from eException is written instead. It
                // gets the same colouring but no timestamp or newline.
                sText = eException(ex, "AddToInfo");
                richTextBox1.AppendText(sText);
                richTextBox1.Select(iTextLength, sText.Length);
                richTextBox1.SelectionColor = col;
                richTextBox1.Select();
            }

        }

        /// <summary>
        /// Gives the same output as AddToInfo but marshals it through Control.Invoke, so it can be
        /// called from a worker thread. Invoke blocks the caller until the UI thread has appended
        /// the line.
        /// </summary>
        public void AddToInfo_(string sTextBuffer, Color col = new Color())
        {
            richTextBox1.Invoke(new Action(() =>
            {
                string sText = "";
                int iTextLength = 0;

                iTextLength = richTextBox1.TextLength;
                sText = System.DateTime.Now.ToString("HH:mm:ss") + " - " + sTextBuffer + "\n";
                richTextBox1.AppendText(sText);
                richTextBox1.Select(iTextLength, sText.Length);
                richTextBox1.SelectionColor = col;
                richTextBox1.Select();
                richTextBox1.SelectionStart = richTextBox1.Text.Length;
                richTextBox1.ScrollToCaret();

            }));               
            
        }

        /// <summary>
        /// Builds a one-line message from an exception: its message, then the method, file name and
        /// line taken from the stack trace, then sInfo. Frame 0 is the innermost frame, where the
        /// exception was thrown. When the trace has more than one frame, the outermost frame
        /// replaces it. File and line come from debug symbols when those are present.
        /// </summary>
        public static string eException(Exception ex, string sInfo = "")
        {
            string eMSG = "";
            string functionName = "";
            string fileName = "";
            int e_Line = 0;
            System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace(ex, true);
            System.Diagnostics.StackFrame frame = trace.GetFrame(0);
            e_Line = frame.GetFileLineNumber();
            if (trace.FrameCount > 1)
            {
                frame = trace.GetFrame(trace.FrameCount - 1);
                e_Line = frame.GetFileLineNumber();
            }

            functionName = frame.GetMethod().Name.ToString();
            fileName = frame.GetFileName();
            fileName = System.IO.Path.GetFileName(fileName);

            eMSG = string.Format("Exception: {0} in Funkion:{1}  File:{2}   Line:{3}    {4}", ex.Message, functionName, fileName, e_Line, sInfo);
            // Newlines in ex.Message or sInfo become spaces, so the whole message stays on one
            // line of the log.
            eMSG = eMSG.Replace("\n", " ");
            eMSG = eMSG.Replace("\r", " ");
            return eMSG;
        }

        #endregion

        #region Button

        /// <summary>
        /// Start is enabled only through update(), which needs an existing file and an open port.
        /// </summary>
        private void button_Start_Click(object sender, EventArgs e)
        {
            DoApp();
        }
        /// <summary>
        /// Runs a whole programming cycle for the chosen device. async void lets the click handler
        /// start it without waiting. Awaits on Task.Run resume on the UI thread, so control updates
        /// after each await are made from that thread. Every failure path re-enables Start, hides
        /// the task group and clears the label before returning, and the catch does the same for
        /// exceptions.
        /// </summary>
        private async void DoApp()
        {
            // Stays disabled for the whole run, so a second click cannot start a parallel cycle.
            button_Start.Enabled = false;
            bProgrammiermodus = false;

            // The port name box is filled only after a successful open and cleared on every close,
            // so an empty box means there is no usable port.
            if (textBox_PortName.Text == "")
            {   
                AddToInfo("-Error- A port must be selected.", Color.Red);
                button_Start.Enabled = true;
                return;
            }

            groupBox_TaskInfo.Visible = true;

            try
            {
                #region Renesas

                if (comboBox1.SelectedIndex == 0)
                {
                    sFlashToolUsbPort = null;

                    AddToInfo("Device: " + comboBox1.Items[0].ToString());

                    AddToInfo("Start read S19 File: " + textBox1.Text);
                    Label_TaskInfo.Text = "Read S19 File: " + textBox1.Text;
                    // Passing true drops the file's last line when reading for this device; the
                    // M16C branches pass false.
                    if (!(await readS19File(textBox1.Text, true)))
                    {
                        AddToInfo("Read S19 File Error");
                        button_Start.Enabled = true;
                        groupBox_TaskInfo.Visible = false;
                        Label_TaskInfo.Text = "";
                        return;
                    }
                    AddToInfo("Read S19 File OK ");

                    // Splits the loaded data into blocks, with 1024 passed for the index 0 device.
                    flashInterface.CreateBlockTable(1024);

                    if (checkBox_AutomaticProgrammingMode.Checked)
                    {
                        // SetProgrammiermodus talks over the port that button_OpenPort_Click
                        // opened. Once it succeeds, GetFlashToolUsbPort is polled until the flash
                        // port appears.
                        if (!serialInterface.SetProgrammiermodus())
                        {
                            AddToInfo(serialInterface.sMessage);
                            bProgrammiermodus = false;
                            button_Start.Enabled = true;
                            groupBox_TaskInfo.Visible = false;
                            Label_TaskInfo.Text = "";
                            return;
                        }

                        int timer = 0;
                        int iTimeout = 8;

                        AddToInfo("Waiting for Flash UsbPort");
                        // Each call to Timeout adds 100 to timer, sleeps 100 ms and returns false
                        // once timer reaches 8000. So the body runs at most 79 times, about 8 s in
                        // all, and stops earlier once a port name comes back.
                        while (Timeout(ref timer, 100, iTimeout * 1000))
                        {
                            sFlashToolUsbPort = serialInterface.GetFlashToolUsbPort();

                            Application.DoEvents();
                            if (sFlashToolUsbPort != null)
                                break;
                        }
                        if (sFlashToolUsbPort == null)
                        {
                            AddToInfo("-Error- The USB flash port was not detected", Color.Red);
                            AddToInfo(serialInterface.sMessage);
                            bProgrammiermodus = false;
                            button_Start.Enabled = true;
                            groupBox_TaskInfo.Visible = false;
                            Label_TaskInfo.Text = "";
                            return;
                        }

                        // Closes the first port and, after a short pause, opens the detected port
                        // at iFlashBaudRate, so programming runs over the new port at 115200.
                        serialInterface.CloseComPort();
                        System.Threading.Thread.Sleep(100);
                        if (!serialInterface.OpenComPort(sFlashToolUsbPort, iFlashBaudRate))
                        {
                            AddToInfo("Error on open Port: " + sFlashToolUsbPort);
                            bProgrammiermodus = false;
                            button_Start.Enabled = true;
                            groupBox_TaskInfo.Visible = false;
                            Label_TaskInfo.Text = "";
                            return;
                        }
                        AddToInfo(String.Format("Set Programmiermodus OK, use Port: {0} BaudRate:{1}", sFlashToolUsbPort, iFlashBaudRate));
                        bProgrammiermodus = true;
                    }
                    else
                    {
                        // Without the automatic switch, the device must already be in programming
                        // mode.
                        bProgrammiermodus = true;
                    }

                    if (bProgrammiermodus == true)
                    {
                        if (comboBox1.SelectedIndex == 0)
                        {
                            // DoProgEvocut runs on the thread pool. The await keeps the UI
                            // responsive and resumes here on the UI thread.
                            if (!await ProgrammingEvocut())
                            {
                                AddToInfo("Error ProgrammingEvocut", Color.Red);
                                bProgrammiermodus = false;
                                button_Start.Enabled = true;
                                groupBox_TaskInfo.Visible = false;
                                Label_TaskInfo.Text = "";
                                return;
                            }

                            groupBox_TaskInfo.Visible = false;
                            AddToInfo("Programming OK", Color.Green);

                            // The message box is modal, so the port closes only after the user
                            // confirms.
                            MessageBox.Show("Reboot Device");

                            bProgrammiermodus = false;
                            button_Start.Enabled = true;
                            Label_TaskInfo.Text = "";
                            // Closes the port and clears its name, so a new run needs a new Open,
                            // and update() disables Start.
                            serialInterface.CloseComPort();
                            textBox_PortName.Text = "";
                            AddToInfo("Close ComPort");
                            update();
                        }
                        else
                        {
                            AddToInfo("Unknown device", Color.Red);
                            bProgrammiermodus = false;
                            button_Start.Enabled = true;
                            groupBox_TaskInfo.Visible = false;
                            Label_TaskInfo.Text = "";
                            return;
                        }
                    }

                    bProgrammiermodus = false;
                    button_Start.Enabled = true;
                    groupBox_TaskInfo.Visible = false;
                    Label_TaskInfo.Text = "";
                }


                #endregion

                #region M16C
                // M16C path: read the file, build three block tables, log them, ask the user to
                // put the device into programming mode, then program on a worker thread. Only the
                // first of the three CreateBlockTable_M16C calls passes true as the last argument.
                // The two calls after it pass false and add their address ranges. Each call
                // returns false with flashInterface.sMessage set on error.
                if (comboBox1.SelectedIndex == 1)
                {
                    sFlashToolUsbPort = null;

                    AddToInfo("Device: " + comboBox1.Items[1].ToString());

                    AddToInfo("Start read S19 File: " + textBox1.Text);
                    Label_TaskInfo.Text = "Read S19 File: " + textBox1.Text;
                    if (!(await readS19File(textBox1.Text, false)))
                    {
                        AddToInfo("Read S19 File Error", Color.Red);
                        button_Start.Enabled = true;
                        groupBox_TaskInfo.Visible = false;
                        Label_TaskInfo.Text = "";
                        return;
                    }

                    // CodeFlash
                    // iAddressMin = 655360 = 0Xa0000  iAddressMax = 1023999 = 0XF9FFF
                    if (!flashInterface.CreateBlockTable_M16C(0x100, 0xA0000, 0xF9FFF, 2560, true))
                    {
                        AddToInfo(flashInterface.sMessage, Color.Red);
                        button_Start.Enabled = true;
                        groupBox_TaskInfo.Visible = false;
                        Label_TaskInfo.Text = "";
                        return;
                    }

                    // iAddressMin = 1024000 = 0XFA000  iAddressMax = 1028095 = 0XFAFFF
                    if (!flashInterface.CreateBlockTable_M16C(0x100, 0xFA000, 0xFAFFF, 4000, false))
                    {
                        AddToInfo(flashInterface.sMessage, Color.Red);
                        button_Start.Enabled = true;
                        groupBox_TaskInfo.Visible = false;
                        Label_TaskInfo.Text = "";
                        return;
                    }

                    // Data Flash
                    // iAddressMin = 1048320 = 0XFFF00  iAddressMax = 1048576 = 0X100000
                    if (!flashInterface.CreateBlockTable_M16C(0x100, 0xFFF00, 0x100000, 4095, false))
                    {
                        AddToInfo(flashInterface.sMessage, Color.Red);
                        button_Start.Enabled = true;
                        groupBox_TaskInfo.Visible = false;
                        Label_TaskInfo.Text = "";
                        return;
                    }

                    // Writes the memory table and the block table into flashInterface's output
                    // before programming starts, then logs flashInterface.sMessage in blue.
                    flashInterface.DumpMemTable(flashInterface.readS19.TableDataBytes);
                    flashInterface.DumpBlockTable();
                    AddToInfo(flashInterface.sMessage, Color.Blue);

                    // The modal prompt holds the cycle until the user has switched the device by
                    // hand. This path has no automatic switch.
                    MessageBox.Show("Bring the device into the programming state.");

                    if (!(await ProgrammingMC16C()))
                    {
                        AddToInfo("Error ProgrammingMC16C", Color.Red);
                        button_Start.Enabled = true;
                        groupBox_TaskInfo.Visible = false;
                        Label_TaskInfo.Text = "";
                        return;
                    }

                    // The port closes before the reboot prompt here, whereas the index 0 path
                    // closes it after.
                    serialInterface.CloseComPort();
                    Application.DoEvents();


                    textBox_PortName.Text = "";
                    AddToInfo("Close ComPort");
                    update();

                    Application.DoEvents();
                    MessageBox.Show("Reboot Device");

                    bProgrammiermodus = false;
                    button_Start.Enabled = true;
                    groupBox_TaskInfo.Visible = false;
                    Label_TaskInfo.Text = "";

                }
                #endregion

                #region M16C65
                // M16C65 path: the same steps as M16C, but with one block table from 0x80000 to
                // 0xFFFFF and no table dump.
                if (comboBox1.SelectedIndex == 2)
                {
                    sFlashToolUsbPort = null;

                    AddToInfo("Device: " + comboBox1.Items[2].ToString());

                    AddToInfo("Start read S19 File: " + textBox1.Text);
                    Label_TaskInfo.Text = "Read S19 File: " + textBox1.Text;
                    if (!(await readS19File(textBox1.Text, false)))
                    {
                        AddToInfo("Read S19 File Error", Color.Red);
                        button_Start.Enabled = true;
                        groupBox_TaskInfo.Visible = false;
                        Label_TaskInfo.Text = "";
                        return;
                    }

                    // iAddressMin = 0x80000 = 524288   iAddressMax = 1048575 = 0xFFFFF
                    if (!flashInterface.CreateBlockTable_M16C65(0x100, 0x80000, 0xFFFFF, 2048, true))
                    {
                        AddToInfo(flashInterface.sMessage, Color.Red);
                        button_Start.Enabled = true;
                        groupBox_TaskInfo.Visible = false;
                        Label_TaskInfo.Text = "";
                        return;
                    }


                    MessageBox.Show("Bring the device into the programming state.");

                    if (!(await ProgrammingMC16C65()))
                    {
                        AddToInfo("Error ProgrammingMC16C65", Color.Red);
                        button_Start.Enabled = true;
                        groupBox_TaskInfo.Visible = false;
                        Label_TaskInfo.Text = "";
                        return;
                    }

                    serialInterface.CloseComPort();
                    Application.DoEvents();


                    textBox_PortName.Text = "";
                    AddToInfo("Close ComPort");
                    update();

                    Application.DoEvents();
                    MessageBox.Show("Reboot Device");

                    bProgrammiermodus = false;
                    button_Start.Enabled = true;
                    groupBox_TaskInfo.Visible = false;
                    Label_TaskInfo.Text = "";

                }
                #endregion


            }
            catch (Exception ex)
            {
                // Restores the same state as the failure returns, so Start is usable again after
                // an exception.
                button_Start.Enabled = true;
                bProgrammiermodus = false;
                groupBox_TaskInfo.Visible = false;
                Label_TaskInfo.Text = "";

                // Logs the exception as one red line built by eException.
                AddToInfo(eException(ex, "AddToInfo"),Color.Red);
                return;
            }
        }

        /// <summary>
        /// Wraps the blocking DoProgEvocut in a thread pool task, so DoApp can await it without
        /// stalling the message loop.
        /// </summary>
        private Task<bool> ProgrammingEvocut()
        {
            return (Task.Run(() => flashInterface.DoProgEvocut()));
        }

        /// <summary>
        /// Same wrapping for the M16C programming step.
        /// </summary>
        private Task<bool> ProgrammingMC16C()
        {
            return (Task.Run(() => flashInterface.DoProgMC16C()));
        }

        /// <summary>
        /// Same wrapping for the M16C65 programming step.
        /// </summary>
        private Task<bool> ProgrammingMC16C65()
        {
            return (Task.Run(() => flashInterface.DoProgMC65()));
        }
        
        #endregion



        /// <summary>
        /// Lese S19 File Task
        /// </summary>
        private Task<bool> readS19File(string sFilename, bool bIgnorLastLine=true)
        {
            // Reads the file on the thread pool and yields true on success. On false, DoApp logs
            // its own error line.
            return (Task.Run(() => flashInterface.ReadSFile(sFilename, bIgnorLastLine)));
        }

        private async Task<bool> readS19File_()
        {
            string sMessage = "";
            try
            {
                Label_TaskInfo.Text = "Read S19 File...";

                groupBox_TaskInfo.Visible = true;
                AddToInfo("Start read S19 File.");

                if (!(await Task.Run(() => flashInterface.ReadSFile(textBox1.Text, true))))
                {
                    AddToInfo(flashInterface.sMessage);
                    groupBox_TaskInfo.Visible = false;
                    return false;
                }

                AddToInfo(flashInterface.sMessage);

                groupBox_TaskInfo.Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                groupBox_TaskInfo.Visible = false;
                sMessage = eException(ex, "readS19File");
                AddToInfo(sMessage, Color.Red);
                groupBox_TaskInfo.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Version of the running assembly as text, read through reflection on each access.
        /// </summary>
        public static string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        /// <summary>
        /// Runs once, when the form first appears. Index 0 is chosen first, which raises
        /// SelectedIndexChanged and so closes any open port and calls update(). In automatic mode
        /// the stored constructor values are then applied to the controls, and setting
        /// textBox1.Text runs update() through TextChanged. A final update() sets the states for
        /// whatever ended up chosen.
        /// </summary>
        private void FlashDlg_Shown(object sender, EventArgs e)
        {
            try
            {
                comboBox1.SelectedIndex = 0;


                // Logs the version reported by the serial interface once, at startup.
                AddToInfo("COMDLL Version: " + serialInterface.Get_Version());

                checkBox_DeviceFilter.Checked = DeviceFilter;

                if (bAutoMode)
                {
                    checkBox_ViewDeviceInformation.Checked = bDeviceInfo;
                    checkBox_AutomaticProgrammingMode.Checked = bAutoProgDevice;
                    textBox1.Text = sFileName;
                    // An empty Device keeps index 0, chosen above. Throws FormatException when
                    // Device is not a number, and the SelectedIndex setter throws for anything
                    // outside 0 to 2; the catch below rethrows both. Both checkboxes are set before
                    // this line because the SelectedIndexChanged it raises calls update(), which
                    // unchecks them again for indices 1 and 2.
                    if (sDevice != "") comboBox1.SelectedIndex = int.Parse(sDevice);
                }

                update();



            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Helper

        /// <summary>
        /// A sleep-based wait step for polling loops. It adds increment to timer, blocks the
        /// calling thread for increment milliseconds and returns true while the total is below
        /// maximum. timer is passed by ref so the caller's counter grows across calls; start it at
        /// 0.
        /// </summary>
        public bool Timeout(ref int timer, int increment, int maximum)
        {
            timer = timer + increment;
            System.Threading.Thread.Sleep(increment);
            return timer < maximum;
        }

        #endregion

        /// <summary>
        /// Clears only the log; the port and file states are untouched.
        /// </summary>
        private void button_ClearTextBox_Click(object sender, EventArgs e)
        {
            richTextBox1.Clear();
        }


        /// <summary>
        /// Clearing the port name also blocks DoApp, which checks that box before starting.
        /// </summary>
        private void button_ClosePort_Click(object sender, EventArgs e)
        {
            serialInterface.CloseComPort();
            textBox_PortName.Text = "";
            AddToInfo("Close ComPort");
            update();
        }

        /// <summary>
        /// Refreshes states. In manual mode, unchecking this box while a port is open sets
        /// bProgrammiermodus in update().
        /// </summary>
        private void checkBox_AutomaticProgrammingMode_CheckedChanged(object sender, EventArgs e)
        {
            update();
        }

        private void button_Debug_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only refreshes states; the option is read when a port is opened.
        /// </summary>
        private void checkBox_ViewDeviceInformation_CheckedChanged(object sender, EventArgs e)
        {
            update();
        }

        /// <summary>
        /// Each device opens its port with its own method, baud rate and VID/PID. So a device
        /// change closes any open port, and the user must reopen it with the new settings.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (serialInterface.IsPortOpen())
            {
                serialInterface.CloseComPort();
                textBox_PortName.Text = "";
                AddToInfo("Close ComPort");
            }

            update();
        }

        /// <summary>
        /// update() copies the new check state into DeviceFilter, which the next port open uses.
        /// </summary>
        private void checkBox_DeviceFilter_CheckedChanged(object sender, EventArgs e)
        {
            update();
        }
    }
}
