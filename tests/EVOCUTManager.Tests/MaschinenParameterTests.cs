/*
 * Tests MaschinenParameter, the machine setup window, opened from MainForm while the program's
 * serial interface is open on a MachineStandIn. MitFenster builds the harness, opens the port and
 * window, runs the test and always closes both; its DialogAnswerer answers message boxes and hands
 * any file dialog to Dateidialog with the path the test last put in datei[0]. Tests read the
 * machine's setup into the left side, edit a copy on the right, save or load it as XML, flash it
 * to the machine and read it back, checking field texts, colours, edit state and message box
 * texts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// The machine setup window (MaschinenParameter) as the main window's Machine setup button
    /// opens it, against the machine stand-in, its buttons clicked as the user clicks them.
    /// </summary>
    public class MaschinenParameterTests
    {
        /// <summary>
        /// Runs a test with the stand-in, the program connected to it through its own serial
        /// interface, and the setup window opened from the main window. Message boxes are answered
        /// Yes/OK; a file dialog is answered with the path in <c>datei[0]</c>.
        /// </summary>
        static void MitFenster(Action<ProgramHarness, MaschinenParameter, DialogAnswerer, string[]> test)
        {
            // An array so the test can change the path after the answerer's handler has captured
            // it.
            string[] datei = new string[1];
            using (MachineStandIn machine = new MachineStandIn())
            using (ProgramHarness h = new ProgramHarness())
            using (DialogAnswerer boxes = new DialogAnswerer(onForm: f => Dateidialog(f, datei[0])))
            {
                // The port is opened directly at 38400 baud, without the main window's connect
                // dialog.
                Assert.True(h.Mediator.GetSerialInterface().OpenComPort(machine.PortName, 38400));
                ((Button)h.MainForm.Controls.Find("button_Setup", true)[0]).PerformClick();
                // Single throws unless exactly one setup window is open.
                MaschinenParameter form = Application.OpenForms.OfType<MaschinenParameter>().Single();
                try
                {
                    test(h, form, boxes, datei);
                }
                finally
                {
                    // Closing the window and the port in finally keeps a failed test from leaving
                    // either open for the next.
                    form.Close();
                    h.Mediator.GetSerialInterface().CloseComPort();
                }
            }
        }

        /// <summary>
        /// Types sPfad into Mono's file dialog and presses its Open/Save button.
        /// </summary>
        static void Dateidialog(Form f, string sPfad)
        {
            // Only forms with an Open or Save button count as file dialogs; all others are left to
            // the answerer.
            Button ok = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
            if (ok == null) return;
            // The second ComboBox of exactly type ComboBox receives the path; subclasses are
            // skipped.
            f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = sPfad;
            ok.PerformClick();
        }

        static void Klick(Form f, string sButton)
        {
            Button button = (Button)f.Controls.Find(sButton, true)[0];
            // Load CM is enabled by the window's timer once it sees the open port.
            for (int i = 0; i < 40 && !button.Enabled; i++) { Application.DoEvents(); Thread.Sleep(25); }
            button.PerformClick();
        }

        static TextBox Feld(Form f, string sName)
        {
            return (TextBox)f.Controls.Find(sName, true)[0];
        }

        /// <summary>
        /// The texts of the 45 right-hand boxes and the states of its 22 check boxes.
        /// </summary>
        static List<string> Rechts(Form f)
        {
            // Only direct children of the split container's second panel are read, each as
            // "Name=value" with True/False for check boxes.
            return f.Controls.Find("splitContainer1", false)[0].Controls[1].Controls.Cast<Control>()
                .Where(c => c is TextBox || c is CheckBox)
                .Select(c => c.Name + "=" + (c is CheckBox box ? box.Checked.ToString() : c.Text)).ToList();
        }

        [Fact]
        public void LoadCM_New_Save_Load_GivesTheMachinesSetup()
        {
            MitFenster((h, f, boxes, datei) =>
            {
                Klick(f, "button_L_Load_EC");

                Assert.Equal("529", Feld(f, "textBox_L_Serial_Number").Text);
                Assert.Equal("50", Feld(f, "textBox_L_Max_Temperature").Text);
                Assert.Equal("10.0", Feld(f, "textBox_L_max_Current_Feed").Text);
                Assert.True(((CheckBox)f.Controls.Find("checkBox_L_Unit_Length_m", true)[0]).Checked);

                Klick(f, "button_L_New");

                // The new setup is named from today's date in yyyyMMdd form and the serial number
                // read from the machine.
                string sName = DateTime.Now.ToString("yyyyMMdd") + "_529_Machine";
                Assert.Equal(sName, h.Mediator.GetCurrentExtraMSSetupName());
                Assert.True(h.Mediator.Data.MSsetupisSystemEditable);
                Assert.Equal("50", Feld(f, "textBox_R_Max_Temperature").Text);
                // A fresh copy shows no differences, so no field is coloured.
                Assert.Equal(Color.White, Feld(f, "textBox_R_Max_Temperature").BackColor);
                // Kept to compare with the right side after maschine1.xml is loaded back.
                List<string> neu = Rechts(f);

                datei[0] = Path.Combine(h.Folder, "maschine1.xml");
                Klick(f, "button_R_Save");
                Assert.True(File.Exists(datei[0]));
                // Saving ends edit mode.
                Assert.False(h.Mediator.Data.MSsetupisSystemEditable);

                // A second file with another value, then the first loaded back.
                Klick(f, "button_R_EditMode");
                Feld(f, "textBox_R_Max_Temperature").Text = "45";
                datei[0] = Path.Combine(h.Folder, "maschine2.xml");
                Klick(f, "button_R_Save");
                // The second save keeps the edited value on screen.
                Assert.Equal("45", Feld(f, "textBox_R_Max_Temperature").Text);

                datei[0] = Path.Combine(h.Folder, "maschine1.xml");
                Klick(f, "button_R_Load");

                // Loading names the setup after the file without its extension.
                Assert.Equal("maschine1", h.Mediator.GetCurrentExtraMSSetupName());
                Assert.Equal(neu, Rechts(f));
                // The whole sequence shows no message box.
                Assert.Empty(boxes.Texts);
            });
        }

        [Fact]
        public void ChangedValues_FlashEC_AreWhatTheMachineThenReturns_DifferencesRed()
        {
            MitFenster((h, f, boxes, datei) =>
            {
                Klick(f, "button_L_Load_EC");
                Klick(f, "button_L_New");
                // Values with decimals: the shown and the sent scale must agree.
                Feld(f, "textBox_R_max_Current_Feed").Text = "7.5";
                Feld(f, "textBox_R_Speed_Open").Text = "0.35";
                Feld(f, "textBox_R_Max_Temperature").Text = "55";
                datei[0] = Path.Combine(h.Folder, "geaendert.xml");
                Klick(f, "button_R_Save");

                // A value differing from the machine's is red; an unchanged one keeps the grey
                // 240,240,240 background.
                Assert.Equal(Color.Red, Feld(f, "textBox_R_max_Current_Feed").BackColor);
                Assert.Equal(Color.FromArgb(240, 240, 240), Feld(f, "textBox_R_Ramp").BackColor);

                Klick(f, "button_R_Flash_EC");
                Klick(f, "button_L_Load_EC");

                // Flashing shows exactly one message box.
                Assert.Equal(new[] { h.Mediator.GetCurrentLanguagePack()["MP_Warning_text_2"] }, boxes.Texts);
                Assert.Equal("7.5", Feld(f, "textBox_L_max_Current_Feed").Text);
                Assert.Equal("0.35", Feld(f, "textBox_L_Speed_Open").Text);
                Assert.Equal("55", Feld(f, "textBox_L_Max_Temperature").Text);
                // A value not edited keeps the machine's 10.0.
                Assert.Equal("10.0", Feld(f, "textBox_L_max_Current_Cutting").Text);
                // Once the machine returns the flashed value, the field matches and loses its red
                // colour.
                Assert.Equal(Color.FromArgb(240, 240, 240), Feld(f, "textBox_R_max_Current_Feed").BackColor);
            });
        }

        [Fact]
        public void FlashEC_OfTheEmptyDefaultSetup_WarnsAndSendsNothing()
        {
            MitFenster((h, f, boxes, datei) =>
            {
                // Without loading from the machine, the view shows the setup named Default.
                Klick(f, "button_L_Extra_EditView");
                Assert.Equal("Default", h.Mediator.GetCurrentExtraMSSetupName());

                Klick(f, "button_R_Flash_EC");
                Klick(f, "button_L_Load_EC");

                Assert.Equal(new[] { h.Mediator.GetCurrentLanguagePack()["MP_Warning_text_1"] }, boxes.Texts);
                // Reading back still gives the machine's 50, so nothing was flashed.
                Assert.Equal("50", Feld(f, "textBox_L_Max_Temperature").Text);
            });
        }

        [Fact]
        public void Exit_DiscardsTheEdits_ClosingTheViewAnsweredNo_KeepsEditing()
        {
            MitFenster((h, f, boxes, datei) =>
            {
                Klick(f, "button_L_Load_EC");
                Klick(f, "button_L_New");
                Feld(f, "textBox_R_Ramp").Text = "9";

                // No to the closing question keeps the edit view open with the typed value.
                boxes.Answer = DialogResult.No;
                Klick(f, "button_L_Extra_EditView");
                Assert.True(h.Mediator.Data.MSsetupisSystemEditable);
                Assert.Equal("9", Feld(f, "textBox_R_Ramp").Text);

                // Yes to the exit question drops the edit and restores the machine's Ramp value 5.
                boxes.Answer = DialogResult.Yes;
                Klick(f, "button_R_Exit");

                Assert.False(h.Mediator.Data.MSsetupisSystemEditable);
                Assert.Equal("5", Feld(f, "textBox_R_Ramp").Text);
                Assert.True(Feld(f, "textBox_R_Ramp").ReadOnly);
                // One box for each of the two questions.
                Assert.Equal(2, boxes.Texts.Count);
            });
        }

        [Fact]
        public void LoadCM_MachineInMm_ProgramInInch_Warns()
        {
            MitFenster((h, f, boxes, datei) =>
            {
                // The program is set to inch while the machine reports metres, so loading must
                // warn.
                h.Mediator.Data.Unit_LengthInch = true;

                Klick(f, "button_L_Load_EC");

                Dictionary<string, string> pack = h.Mediator.GetCurrentLanguagePack();
                // The warning is one box whose text is three pack texts joined in this order.
                Assert.Equal(new[] { pack["MP_Warning_text_3"] + pack["MP_Warning_text_6"] + pack["MP_Warning_text_5"] }, boxes.Texts);
            });
        }
    }
}
