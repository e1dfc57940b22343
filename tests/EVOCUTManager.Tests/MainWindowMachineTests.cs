/*
 * Drives MainForm's machine, Start and USB buttons end to end against a MachineStandIn reached
 * through the port dialog, and checks what the window shows, what comes back from the machine and
 * which message boxes appeared. Each test builds a ProgramHarness and a DialogAnswerer whose form
 * handler picks the MachineStandIn's port, then clicks through Klick. The wire list lives in the
 * static dgView.dataSet, so Liste and Zeilen read and write the table the window shows, and
 * ProgramHarness.Dispose clears it between tests. USB tests need no port and answer the USB and
 * folder dialogs through UsbDialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvoCutComIo;
using Xunit;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// The main window's machine buttons (Connect, PC->CM, CM->PC, Start) against the machine
    /// stand-in, and its USB data button, each clicked as the user clicks it.
    /// </summary>
    public class MainWindowMachineTests
    {
        /// <summary>
        /// Pumps messages five times with 50 ms pauses, about 250 ms, before clicking; Find
        /// searches the whole control tree and throws when no control has that name.
        /// </summary>
        static void Klick(ProgramHarness h, string sButton)
        {
            // The timer enables the machine buttons once the port is open.
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(50); }
            ((Button)h.MainForm.Controls.Find(sButton, true)[0]).PerformClick();
        }

        /// <summary>
        /// Chooses sPort in the port dialog once it lists it, and opens it.
        /// </summary>
        static Action<Form> PortDialog(string sPort)
        {
            return f =>
            {
                // The handler may see any form, so anything other than the port dialog is left
                // alone.
                if (!(f is OpenComPortDlg)) return;
                ComboBox ports = (ComboBox)f.Controls.Find("comboBoxActiveComPorts_SM", true)[0];
                // Until the port is listed the dialog is left as it is and nothing is clicked.
                if (!ports.Items.Contains(sPort)) return;
                ports.SelectedItem = sPort;
                ((Button)f.Controls.Find("button_open", true)[0]).PerformClick();
            };
        }

        /// <summary>
        /// Returns the Text of any control, so it is also used for labels and buttons.
        /// </summary>
        static string TextBox(ProgramHarness h, string sName)
        {
            return h.MainForm.Controls.Find(sName, true)[0].Text;
        }

        /// <summary>
        /// A new list with one row per entry: length, pieces, cross-section and colour code,
        /// project; the other cells fixed.
        /// </summary>
        static DataTable Liste(ProgramHarness h, params (string Länge, string Stückzahl, int Querschnitt, int Farbe, string Projekt)[] zeilen)
        {
            // The pack maps keys such as "Querschnitt_6" or "Farbe_2" to the shown texts; a code
            // the pack lacks throws KeyNotFoundException.
            Dictionary<string, string> pack = h.Mediator.GetCurrentLanguagePack();
            h.MainForm.CreatEmptydatagrid();
            // CreatEmptydatagrid replaces the shared data set, so the table must be fetched after
            // it.
            DataTable table = dgView.dataSet.Tables[0];
            for (int i = 0; i < zeilen.Length; i++)
            {
                DataRow row = table.NewRow();
                // "D4" numbers the rows 0001, 0002, 0003, which the USB test checks after import.
                row["AktuelleLeitung"] = (i + 1).ToString("D4");
                row["Länge"] = zeilen[i].Länge;
                row["Stückzahl"] = zeilen[i].Stückzahl;
                row["Teilmenge"] = "0";
                row["Querschnitt"] = pack["Querschnitt_" + zeilen[i].Querschnitt];
                row["Farbe"] = pack["Farbe_" + zeilen[i].Farbe];
                row["Geschwindigkeit"] = "6.5";
                row["FeederSlot"] = "0";
                // Source and target differ per row (X0/Y0, X1/Y1, ...) so swapped rows would not
                // compare equal.
                row["sQuelle"] = "X" + i;
                row["sQuelleLeitungsende"] = "A";
                row["sZiel"] = "Y" + i;
                row["sZielLeitungsende"] = "";
                row["Bündel"] = "3";
                row["sBezeichnung"] = "Leitung " + i;
                row["sProjekt"] = zeilen[i].Projekt;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// The row number is part of each string; the USB test cuts off the first four characters
        /// to compare without it.
        /// </summary>
        static List<string> Zeilen(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToList();
        }

        [Fact]
        public void Connect_ShowsTheMachineData_Disconnect_ResetsIt()
        {
            using (MachineStandIn machine = new MachineStandIn())
            using (ProgramHarness h = new ProgramHarness())
            using (DialogAnswerer boxes = new DialogAnswerer(onForm: PortDialog(machine.PortName)))
            {
                // The click opens the port dialog, which PortDialog answers with the
                // MachineStandIn's port.
                Klick(h, "button_Verbinden");

                Assert.True(h.Mediator.GetSerialInterface().IsPortOpen());
                Assert.Equal("529", TextBox(h, "textBox1"));
                Assert.Equal("285", TextBox(h, "textBox2"));
                Assert.Equal("1.01.06.011", TextBox(h, "textBox3"));
                Assert.Equal(" 0  / 2000", TextBox(h, "label_Speicher_Info"));
                // The button text is checked only after further message pumping, once the timer
                // has run.
                for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(50); }
                Assert.Equal(h.Mediator.GetCurrentLanguagePack()["Text_button_Verbinden2"], TextBox(h, "button_Verbinden"));

                // The same button now disconnects.
                Klick(h, "button_Verbinden");

                Assert.False(h.Mediator.GetSerialInterface().IsPortOpen());
                Assert.Equal("-", h.Mediator.GetECGrundParameter()["Seriennummer"]);
                // Neither connecting nor disconnecting shows a message box.
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void ThreeRowsSentPcToCm_ComeBackCmToPc_TheSame()
        {
            using (MachineStandIn machine = new MachineStandIn())
            using (ProgramHarness h = new ProgramHarness())
            using (DialogAnswerer boxes = new DialogAnswerer(onForm: PortDialog(machine.PortName)))
            {
                Klick(h, "button_Verbinden");
                // The third row uses zero length, cross-section code 0 and an empty project as
                // edge values.
                List<string> gesendet = Zeilen(Liste(h, ("1500", "10", 6, 2, "Prüfung"), ("20", "1", 7, 3, "P2"), ("0", "3", 0, 18, "")));

                Klick(h, "button_Pc2Ec");
                Klick(h, "button_Ec2Pc");

                // Whole rows, numbers included, must come back from the machine unchanged.
                Assert.Equal(gesendet, Zeilen(dgView.dataSet.Tables[0]));
                // Only the second message box text is checked.
                Assert.Equal(h.Mediator.GetCurrentLanguagePack()["MF_Warning_text_2"], boxes.Texts[1]);
            }
        }

        [Fact]
        public void Start_RunsTwoWires_ToTheEnd()
        {
            using (MachineStandIn machine = new MachineStandIn())
            using (ProgramHarness h = new ProgramHarness())
            using (DialogAnswerer boxes = new DialogAnswerer(onForm: PortDialog(machine.PortName)))
            {
                Klick(h, "button_Verbinden");
                // Equal cross-section and colour: PlayDlg's hint between differing wires hides and
                // shows the dialog, which under Mono raises its Shown (the production) again.
                Liste(h, ("100", "2", 6, 2, "P1"), ("200", "1", 6, 2, "P1"));

                Klick(h, "button_Start");

                // The production-finished text must be the only message box shown.
                Assert.Equal(new[] { h.Mediator.GetCurrentLanguagePack()["serialInterface_PlayDlg_ProductionOkTxt"] }, boxes.Texts);
            }
        }

        [Fact]
        public void Start_RefusesARowWithoutPieces_BeforeTheMachineIsAsked()
        {
            using (MachineStandIn machine = new MachineStandIn())
            using (ProgramHarness h = new ProgramHarness())
            using (DialogAnswerer boxes = new DialogAnswerer(onForm: PortDialog(machine.PortName)))
            {
                Klick(h, "button_Verbinden");
                // The second row has zero pieces.
                Liste(h, ("100", "2", 6, 2, "P1"), ("200", "0", 6, 2, "P1"));

                Klick(h, "button_Start");

                // Only the data error is shown, and no PlayDlg was opened, so the check happens
                // before any machine talk.
                Assert.Equal(new[] { h.Mediator.GetCurrentLanguagePack()["DataInComp_Error_text"] }, boxes.Texts);
                Assert.Null(Application.OpenForms.OfType<PlayDlg>().FirstOrDefault());
            }
        }

        [Fact]
        public void Connect_WithNoMachine_ShowsTheErrorAndClosesThePort()
        {
            // The false argument gives a port with no machine answering on it.
            using (MachineStandIn cable = new MachineStandIn(false))
            using (ProgramHarness h = new ProgramHarness())
            using (DialogAnswerer boxes = new DialogAnswerer(onForm: PortDialog(cable.PortName)))
            {
                // A USB serial device with nothing behind it.
                string sKey = EvoCutMachine.Machine.Register("VID_045B&PID_5300", "USB Serial Device", cable.PortName);
                try
                {
                    // A short timeout keeps the failing parameter request quick.
                    h.Mediator.GetSerialInterface().iTimeOut = 1;
                    Klick(h, "button_Verbinden");
                }
                finally
                {
                    // The registration is removed even when the click throws, so later tests do
                    // not see the device.
                    EvoCutMachine.Machine.Unregister(sKey);
                }

                Dictionary<string, string> pack = h.Mediator.GetCurrentLanguagePack();
                // The first box carries the reported timeout after the pack text; the second is a
                // further error text.
                Assert.Equal(new[] { pack["MF_Error_text_4"] + "GetGrundparameter: timeout.", pack["MF_Error_text_5"] }, boxes.Texts);
                Assert.False(h.Mediator.GetSerialInterface().IsPortOpen());
                // The machine fields fall back to "---" after the failed connect.
                Assert.Equal("---", TextBox(h, "textBox1"));
            }
        }

        /// <summary>
        /// The USB dialog: export (default) or import of a whole folder, with the folder dialog
        /// answered with sFolder (null: cancelled); closed after its action.
        /// </summary>
        static void UsbDialog(ProgramHarness h, bool bImport, string sFolder)
        {
            // The answerer may see the USB form more than once; the flag schedules its action only
            // once.
            bool bFertig = false;
            using (new DialogAnswerer(onForm: f =>
            {
                if (f is USBImEx usb && !bFertig)
                {
                    bFertig = true;
                    // Outside the answerer's tick: the action shows dialogs of its own.
                    usb.BeginInvoke((Action)(() =>
                    {
                        if (bImport)
                        {
                            // A click on the check box, as the user gives it.
                            CheckBox import = (CheckBox)usb.Controls.Find("usbChkbImport", true)[0];
                            // Control.OnClick is protected, so it is reached by reflection;
                            // CheckBox has no public PerformClick.
                            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(import, new object[] { EventArgs.Empty });
                        }
                        ((Button)usb.Controls.Find("usbBtnEXIM", true)[0]).PerformClick();
                        // Closing the USB dialog lets the Klick on button_USB return.
                        usb.Close();
                    }));
                }
                else if (f.GetType().DeclaringType == typeof(CommonDialog))
                {
                    // Mono's folder dialog form: its dialog keeps the path it is given.
                    FolderBrowserDialog fbd = (FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // A null folder becomes an empty path with Cancel as the result.
                    fbd.SelectedPath = sFolder ?? "";
                    f.DialogResult = sFolder == null ? DialogResult.Cancel : DialogResult.OK;
                }
            }))
            {
                // The answerer stays active for the whole click, and is disposed once the USB
                // dialog has closed.
                Klick(h, "button_USB");
            }
        }

        [Fact]
        public void UsbExport_ThenImport_GivesTheSameRows()
        {
            // USB export and import work on folders only, so no MachineStandIn is needed.
            using (ProgramHarness h = new ProgramHarness())
            {
                List<string> exportiert = Zeilen(Liste(h, ("1500", "10", 6, 2, "Prüfung"), ("20", "1", 7, 3, "P2"), ("0", "3", 0, 18, "")));

                // Export writes into the harness folder; the import below reads its EVODATA
                // subfolder.
                UsbDialog(h, false, h.Folder);
                // An import cancelled in the folder dialog keeps the list.
                UsbDialog(h, true, null);
                // The cancelled import must leave the exported rows untouched.
                Assert.Equal(exportiert, Zeilen(dgView.dataSet.Tables[0]));
                UsbDialog(h, true, Path.Combine(h.Folder, "EVODATA"));

                // One file per project, read in folder order and numbered anew: compare without
                // the numbers.
                Assert.Equal(exportiert.Select(z => z.Substring(4)).OrderBy(z => z), Zeilen(dgView.dataSet.Tables[0]).Select(z => z.Substring(4)).OrderBy(z => z));
                // Imported rows are numbered from 0001 again, whatever order the files were read
                // in.
                Assert.Equal(new[] { "0001", "0002", "0003" }, Zeilen(dgView.dataSet.Tables[0]).Select(z => z.Substring(0, 4)));
            }
        }
    }
}
