/*
 * Runs a cable production job on a machine over a serial link while showing progress. Before
 * showing the dialog, the caller fills in serialInterface, Leitungen, sProjektName and the text
 * fields. PlayDlg_Shown then runs DoLine synchronously on the UI thread, and the Stop button,
 * closing and the timer only get handled through the Application.DoEvents calls inside DoLine.
 * These handlers talk to DoLine only through the flags bRun, bStop and bCancel. The result is left
 * in bError and sMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvoCutComIo
{
    public partial class PlayDlg : Form
    {
        public SerialInterface serialInterface = null;
        public List<EinzelneLeitung> Leitungen = null;
        /// <summary>
        /// The default is overwritten in DoLine once the parameters are read. It is the timeout
        /// passed when waiting for the start header and for each piece's header.
        /// </summary>
        public int iPrductionTimeOut = 20;

        /// <summary>
        /// Orders two strings by x.CompareTo(y). A null x throws.
        /// </summary>
        private class DescendingComparer : IComparer<string>
        {
            public int Compare(string x, string y)
            {
                // The result is negative when x sorts before y, zero when they are equal, and
                // positive otherwise.
                return x.CompareTo(y);
            }
        }

        int iMaxProject = 0;
        int iMaxJob = 0;
        /// <summary>
        /// Is false only while the Stop confirmation box is open. During that time the piece loop
        /// spins on DoEvents.
        /// </summary>
        bool bRun = true;
        /// <summary>
        /// Is set when the user confirms Stop. It makes DoLine send command 4 and leave both loops.
        /// </summary>
        bool bStop = false;
        public bool bShowMessageBox = true;
        public bool bError = false;
        public string sMessage = "";
        /// <summary>
        /// Is set by FormClosing or by an error. The timer closes the form when it is set, and Wait
        /// and the production loops break on it.
        /// </summary>
        bool bCancel = false;
        /// <summary>
        /// Makes sure the labels are set and DoLine runs only once, even if Shown is raised again.
        /// </summary>
        bool bShown = false;
        public string sProjektName = "";

        public string CancelTxt = "Cancel production of the cables?";
        public string ProductionOkTxt = "Cable production successful.";
        public string LabelProjectProgress = "Project progress";
        public string LabelJobProgress = "Job progress";
        public string LabelProjectName = "Project Name";
        public string ButtonStop = "Stop";
        public string BundleText = "The bundle is complete";
        public string CheckParameter = "The line parameters have changed. Please check.";
        public string Bundle = "Bundle";


        public PlayDlg()
        {
            InitializeComponent();

            // Checks bCancel every 10 ms through timer1_Tick, so a cancel raised anywhere ends
            // with Close.
            timer1.Interval = 10;
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (bCancel)
                Close();
        }

        private void PlayDlg_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown again when DoLine shows the hidden dialog once more.
            if (bShown) return;
            bShown = true;
            label_ProjectProgress.Text = LabelProjectProgress;
            label_JobProgress.Text = LabelJobProgress;
            label_Project.Text = sProjektName;
            label_ProjectName.Text = LabelProjectName;
            button_Stop.Text = ButtonStop;

            // A null or empty list is reported without touching the serial port. bCancel is also
            // set, so the timer closes the dialog if Close has not already done so.
            if (Leitungen == null || Leitungen.Count == 0)
            {
                if (bShowMessageBox)
                    MessageBox.Show("Error Leitungen.Count=0");
                sMessage = "Error Leitungen.Count=0";
                bError = true;
                bCancel = true;
                Close();
            }
            else
            {
                // DoLine blocks until production ends. The Close after it covers the early-return
                // paths inside DoLine, which do not close the form themselves.
                DoLine();
                Close();
            }
        }

        private void FilterProject()
        {
            // Keeps only lines whose sProjekt exactly matches sProjektName, in their original
            // order.
            List<EinzelneLeitung> FilterLeitungen = new List<EinzelneLeitung>();

            //get lines by project name
            foreach (EinzelneLeitung leitung in Leitungen)
            {
                if (leitung.sProjekt == sProjektName)
                    FilterLeitungen.Add(leitung);
            }


            // Even when nothing matches, Leitungen is still replaced with the empty list. DoLine's
            // count check then returns with "iMaxProject==0", which overwrites this sMessage.
            if (FilterLeitungen.Count == 0)
            {
                if (bShowMessageBox)
                    MessageBox.Show("ErrorFilterLeitungen.Count==0");
                sMessage = "Error FilterLeitungen.Count==0";
                bError = true;
                bCancel = true;
                Close();
            }

            Leitungen = FilterLeitungen;
        }


        /// <summary>
        /// start production of the lines
        /// </summary>
        private void DoLine()
        {
            // Reads the machine parameters first. Their settings supply two of the three parts of
            // the production timeout.
            if (!serialInterface.GetParameter(5))
            {
                sMessage = "Error GetParameter: " + serialInterface.sMessage;
                bError = true;
                return;
            }
            Einstellungen einstellungen = serialInterface.einstellungen;
            // The production timeout is the base serial timeout plus the bundle wait and the
            // subset wait. For example, 5 + 10 + 3 gives 18, in the units of iTimeOut.
            iPrductionTimeOut = serialInterface.iTimeOut + einstellungen.Bündelwartezeit + einstellungen.TeilmengenWartezeit;

            // Saves the flag and clears it for the run. Every exit after this point restores the
            // saved value.
            bool vbSendMessageReceived = serialInterface.sendMessageReceived;
            serialInterface.Set_sendMessageReceived(false);


            label_Project.Text = sProjektName;


            if (sProjektName != "")
                FilterProject();

            progressBar_Project.Visible = true;
            progressBar_Project.Minimum = 0;

            progressBar_Job.Visible = true;
            progressBar_Job.Minimum = 0;

            iMaxProject = Leitungen.Count();

            if (iMaxProject == 0)
            {
                serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                sMessage = "iMaxProject==0";
                bError = true;
                return;
            }

            // Uses a zero-based range so that progressBar_Project.Value = iAktProject reaches the
            // end on the last line. With 3 lines the range is 0..2.
            progressBar_Project.Maximum = iMaxProject - 1;

            //Init production
            serialInterface.comPort.neueNachricht = false;
            // Drops any stale input so that the following header wait only sees the reply to this
            // command.
            serialInterface.comPort.ClearInBinBuffer(0);
            serialInterface.comPort.ClearNachrichtenBuffer();

            //send header
            byte[] BufferData = SendData.CommandToBuffer(3, 0, 0, 0, 0, 0);

            // Sends 15 bytes of the command 3 buffer. The machine must answer with a header of
            // type 1 within the production timeout before any line is sent.
            if (!serialInterface.comPort.WriteBin(BufferData, 15, 0))
            {
                serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                sMessage = serialInterface.comPort.sMessage;
                bError = true;
                return;
            }

            Application.DoEvents();

            if (!serialInterface.GetHaederFromSerialPort(1, 0, 0, iPrductionTimeOut))
            {
                serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                sMessage = serialInterface.sMessage;
                bError = true;
                return;
            }

            // Lines are produced in list order, which is the caller's order after any project
            // filter.
            List<EinzelneLeitung> SortLeitungen = Leitungen;
            for (int iAktProject = 0; iAktProject < iMaxProject; iAktProject++)
            {
                label_ProjectProgress.Text = string.Format("{0} ({1}/{2}) ", LabelProjectProgress, iAktProject + 1, iMaxProject);


                //  <----- project progress
                progressBar_Project.Value = iAktProject;
                EinzelneLeitung leitung = SortLeitungen[iAktProject];
                label_Project.Text = "Line: " + leitung.AktuelleLeitung.ToString() + "  Project: " + leitung.sProjekt +
                    "  " + Bundle + ":  " + leitung.Bündel.ToString();
                Application.DoEvents();

                if (iAktProject != 0)
                {
                    EinzelneLeitung lastLeitung = SortLeitungen[iAktProject - 1];
                    // A change of bundle or project from the previous line means the previous
                    // bundle is finished. The user is told so before this line is sent.
                    if (leitung.Bündel != lastLeitung.Bündel || leitung.sProjekt != lastLeitung.sProjekt)
                    {
                        MessageBox.Show(BundleText + "  (" +
                            lastLeitung.Bündel.ToString() + ")");
                    }
                    // Only lines with FeederSlot 0 are checked. A change of Querschnitt or Farbe
                    // against the previous line asks the user to check the parameters.
                    if (leitung.FeederSlot == 0)
                    {
                        if (leitung.Querschnitt != lastLeitung.Querschnitt ||
                            leitung.Farbe != lastLeitung.Farbe)
                        {
                          
                            // Hides the dialog while the message box is up and shows it again
                            // afterwards. The bShown guard keeps that second showing from
                            // restarting production.
                            Visible = false;
                            Application.DoEvents();

                            // This local variable hides the sMessage field, so the field is left
                            // unchanged.
                            string sMessage = String.Format("{0} ( {1}  <-> {2} )", CheckParameter,
                                lastLeitung.AktuelleLeitung, leitung.AktuelleLeitung);

                            MessageBox.Show(sMessage);

                            Visible = true;
                            Application.DoEvents();
                        }
                    }
                }
                // The piece count of this line. It is the number of per-piece headers expected
                // from the machine.
                iMaxJob = (int)leitung.Stückzahl;
                serialInterface.comPort.neueNachricht = false;
                serialInterface.comPort.ClearInBinBuffer(0);
                serialInterface.comPort.ClearNachrichtenBuffer();

                Wait(10);
                Application.DoEvents();

                // Sends this line's data as command 1. The start header (2,0,0) is awaited with
                // the base timeout only, not the production timeout.
                byte[] buffer = leitung.WriteBuffer(1, 1);
                BufferData = SendData.CommandAndDataToBuffer(buffer, 1, 0, 0, 0, 0, 0);

                String sOut = serialInterface.PrintNachrichtenBuffer(BufferData, BufferData.Length);

                if (!serialInterface.comPort.WriteBin(BufferData, BufferData.Length, 0))
                {
                    serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                    sMessage = serialInterface.comPort.sMessage;
                    bError = true;
                    return;
                }

                Application.DoEvents();

                //auf Processstart warten
                if (!serialInterface.GetHaederFromSerialPort(2, 0, 0, serialInterface.iTimeOut))
                {
                    serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                    sMessage = serialInterface.sMessage;
                    bError = true;
                    return;
                }

                //auf nächste Nachricht synchronisieren
                serialInterface.comPort.neueNachricht = false;
                serialInterface.comPort.ClearInBinBuffer(0);
                serialInterface.comPort.ClearNachrichtenBuffer();
                // Acknowledges the start header. The per-piece headers that follow are matched
                // against a cleared buffer.
                serialInterface.comPort.SendMessageReceived();

                // Same zero-based range as the project bar. With 1 piece the range is 0..0, and so
                // with none, whose piece loop does not run.
                progressBar_Job.Maximum = Math.Max(iMaxJob - 1, 0);

                // Each piece is awaited separately. For Stückzahl 3, pieces 0 and 1 wait for
                // header (2,1,0) and piece 2 waits for (2,2,0).
                for (int iMengeCount = 0; iMengeCount < iMaxJob; iMengeCount++)
                {
                    Wait(10);

                    // For the last piece, the acknowledge is sent before buffers are cleared, and
                    // no stop check happens before it.
                    if (iMengeCount == iMaxJob - 1)
                    {
                        Application.DoEvents();
                        if (!serialInterface.GetHaederFromSerialPort(2, 2, 0, iPrductionTimeOut))
                        {
                            serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                            sMessage = serialInterface.sMessage;
                            bError = true;
                            return;
                        }
                        serialInterface.comPort.SendMessageReceived();
                        serialInterface.comPort.neueNachricht = false;
                        serialInterface.comPort.ClearInBinBuffer(0);
                        serialInterface.comPort.ClearNachrichtenBuffer();
                    }
                    else
                    {
                        Application.DoEvents();
                        if (!serialInterface.GetHaederFromSerialPort(2, 1, 0, iPrductionTimeOut))
                        {
                            serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                            sMessage = serialInterface.sMessage;
                            bError = true;
                            return;
                        }

                        serialInterface.comPort.neueNachricht = false;
                        serialInterface.comPort.ClearInBinBuffer(0);
                        serialInterface.comPort.ClearNachrichtenBuffer();

                        // Stop, or the dialog closed, is checked before the acknowledge, so the
                        // machine gets command 4 instead of the acknowledge for this piece.
                        if (bStop || bCancel)
                        {
                            BufferData = SendData.CommandToBuffer(4, 0, 0, 0, 0, 0);
                            if (!serialInterface.comPort.WriteBin(BufferData, 15, 0))
                            {
                                serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                                sMessage = serialInterface.comPort.sMessage;
                                bCancel = true;
                                bError = true;
                                return;
                            }
                            break;
                        }

                        serialInterface.comPort.SendMessageReceived();
                    }

                    //  <---------job progress
                    label_JobProgress.Text = string.Format("{0} ({1}/{2}) ", LabelJobProgress, iMengeCount + 1, iMaxJob);



                    // Blocks here, while still processing messages, until the Stop confirmation
                    // box returns.
                    while (!bRun)
                    {

                        Application.DoEvents();
                    }

                    // A stop confirmed during the pause is sent as command 4 after this piece's
                    // acknowledge, and then the piece loop ends.
                    if (bStop)
                    {
                        Application.DoEvents();
                        BufferData = SendData.CommandToBuffer(4, 0, 0, 0, 0, 0);
                        if (!serialInterface.comPort.WriteBin(BufferData, 15, 0))
                        {
                            serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                            sMessage = serialInterface.comPort.sMessage;
                            bError = true;
                            return;
                        }
                        break;
                    }
                    else
                    {
                        // A closing dialog leaves the loop without telling the machine.
                        if (bCancel)
                        {
                            break;
                        }
                        else
                        {
                            // The bar is updated only for pieces that were not stopped or
                            // cancelled, so it runs from 0 up to Stückzahl - 1.
                            progressBar_Job.Value = iMengeCount;
                        }
                    }
                }


                if (bStop)
                {
                    break;
                }
                if (bCancel)
                {
                    break;
                }
            }

            //clean up

            if (!bCancel && !bStop)
            {
                // All lines ran without stop or close. bError is cleared, and the success box
                // appears only when bShowMessageBox is set.
                serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                sMessage = "";
                progressBar_Job.Update();
                progressBar_Project.Update();

                Application.DoEvents();
                if (bShowMessageBox)
                    MessageBox.Show(ProductionOkTxt);
                bError = false;
                Close();
            }
            else
            {
                // Both a confirmed Stop and a closed dialog end here, reported as an error with
                // "User Cancel.".
                serialInterface.Set_sendMessageReceived(vbSendMessageReceived);
                sMessage = "User Cancel.";
                bError = true;
                Close();
            }
        }

        private void button_Stop_Click(object sender, EventArgs e)
        {
            // Pauses DoLine's piece loop while the question is shown. Because this handler runs
            // inside DoLine's DoEvents calls, the loop resumes after it returns.
            bRun = false;

            DialogResult result1 = MessageBox.Show(CancelTxt, "", MessageBoxButtons.YesNo);
            if (result1 == DialogResult.Yes)
            {
                bStop = true;
                Application.DoEvents();
            }
            // Is reset for both Yes and No. Only Yes leaves bStop set.
            bRun = true;
        }

        /// <summary>
        /// wartet eine bestimmte Zeit
        /// </summary>
        private void Wait(int iCnt)
        {
            // Sleeps about 1 ms per step and processes messages around each sleep. So Wait(10)
            // takes at least 10 ms, unless bCancel ends it early.
            for (int i = 0; i < iCnt; i++)
            {
                Application.DoEvents();
                if (bCancel)
                {
                    Application.DoEvents();
                    break;
                }

                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
            }

            Application.DoEvents();
        }

        private void PlayDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close, whether from the user, the code or the timer, sets bCancel so that
            // DoLine's loops stop at their next check.
            bCancel = true;
        }
    }
}
