/*
 * Drives feeder management through real program windows. ProgramHarness supplies the main form,
 * the mediator and a working folder, MachineStandIn supplies a serial port whose far end answers
 * as the machine, and DialogAnswerer answers message boxes and, through AnswerFileDialog, file
 * dialogs. Three tests load the machine's feeder block into FeederAssembly via NewSetupFromMachine
 * and check both windows or the saved file; one opens a project with its feeder file and no
 * machine. Ports and FeederAssembly forms are closed in finally blocks, because the tests run one
 * after another on one Windows Forms driver.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// Feeder management: FeederAssembly and the main window's feeder tab.
    /// </summary>
    public class FeederTests
    {
        /// <summary>
        /// Searches all nested child controls; a name that is not found throws
        /// IndexOutOfRangeException, which fails the test at once.
        /// </summary>
        static T C<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        /// <summary>
        /// Answers a Mono file dialog (an OnForm of DialogAnswerer) with the given path. Its view
        /// goes to the file's folder first (a last folder that no longer exists stops it), and a
        /// save asks nothing: a box shown from inside the answerer's tick would not be answered.
        /// </summary>
        static void AnswerFileDialog(Form f, string path)
        {
            const BindingFlags privat = BindingFlags.NonPublic | BindingFlags.Instance;
            // Forms without a private owner field holding a FileDialog are left alone. The
            // answerer calls this on every 50 ms tick for each visible form that is not a message
            // box.
            if (!(f.GetType().GetField("owner", privat)?.GetValue(f) is FileDialog d)) return;
            if (d is SaveFileDialog s) s.OverwritePrompt = false;
            object view = typeof(FileDialog).GetField("mwfFileView", privat).GetValue(d);
            // The null argument stands for the sender that the view's own handlers would pass.
            view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, Path.GetDirectoryName(path) });
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", privat).GetValue(d)).Text = Path.GetFileName(path);
            ((Button)typeof(FileDialog).GetField("openSaveButton", privat).GetValue(d)).PerformClick();
        }

        /// <summary>
        /// 11+1 feeder chosen, port open to the stand-in, FeederAssembly opened from the main
        /// window, Load CM (once its timer has enabled it), then New.
        /// </summary>
        static FeederAssembly NewSetupFromMachine(ProgramHarness h, MachineStandIn machine)
        {
            h.Mediator.ChangeFeederState(FeederState.ElevenPlusOneFeeder);
            Assert.True(h.Mediator.GetSerialInterface().OpenComPort(machine.PortName, 38400));
            C<Button>(h.MainForm, "button_FeederManagement").PerformClick();
            // Takes the last FeederAssembly in the open-forms list, which is the one the click has
            // just shown.
            FeederAssembly fa = Application.OpenForms.OfType<FeederAssembly>().Last();
            Button load = C<Button>(fa, "button_L_Feeder_Load_EC");
            // Waits at most 100 × 20 ms, about 2 s. DoEvents lets the form's timer tick on this
            // thread, so it can enable Load CM.
            for (int i = 0; i < 100 && !load.Enabled; i++) { Thread.Sleep(20); Application.DoEvents(); }
            load.PerformClick();
            C<Button>(fa, "button_L_Feeder_New").PerformClick();
            return fa;
        }

        [Fact]
        public void NewSetupFromMachineShowsInFeederTab()
        {
            using (var machine = new MachineStandIn())
            using (var h = new ProgramHarness())
            using (new DialogAnswerer(onForm: f => AnswerFileDialog(f, Path.Combine(h.Folder, "Neu.xml"))))
            {
                FeederAssembly fa = NewSetupFromMachine(h, machine);
                try
                {
                    Dictionary<string, ColorInfo> farben = h.Mediator.GetColorMappingsSetups();
                    Assert.EndsWith("_285_Feeder", C<TextBox>(fa, "textBox_R_Feeder_Assembly").Text);
                    Assert.Equal(C<TextBox>(fa, "textBox_R_Feeder_Assembly").Text, C<TextBox>(h.MainForm, "textBox4").Text);
                    for (int n = 1; n <= 12; n++)
                    {
                        TextBox cs = C<TextBox>(h.MainForm, "textBox_CS_FV_Slot_" + n), co = C<TextBox>(h.MainForm, "textBox_CO_FV_Slot_" + n);
                        Assert.NotEqual("", cs.Text);
                        Assert.Equal(C<TextBox>(fa, "textBox_CS_L_Feeder_Slot_" + n).Text, cs.Text);
                        Assert.Equal(C<TextBox>(fa, "textBox_CO_L_Feeder_Slot_" + n).Text, co.Text);
                        // The left panel takes the mapping's primary colour and the right panel
                        // its secondary colour.
                        Assert.Equal(ColorTranslator.FromHtml(farben[co.Text].PrimaryColor), C<Panel>(h.MainForm, "panel_L_FV_Slot_" + n).BackColor);
                        Assert.Equal(ColorTranslator.FromHtml(farben[co.Text].SecondaryColor), C<Panel>(h.MainForm, "panel_R_FV_Slot_" + n).BackColor);
                        Assert.Equal(Color.White, cs.BackColor);
                    }

                    // New and then Save keep every slot of the machine's block.
                    var neu = new Dictionary<string, string>(h.Mediator.GetCurrentExtraFBSetups());
                    C<Button>(fa, "button_Feeder_Save").PerformClick();
                    // Neu.xml comes from the answerer, which gives that path to every file dialog
                    // of this test.
                    XElement gespeichert = XDocument.Load(Path.Combine(h.Folder, "Neu.xml")).Root.Element("Values");
                    for (int n = 1; n <= 12; n++)
                    {
                        foreach (string s in new[] { "CS", "CO" })
                        {
                            string maschine = C<TextBox>(fa, $"textBox_{s}_L_Feeder_Slot_{n}").Text;
                            // Under New, each right-hand slot entry takes the text of the
                            // machine's slot on the left.
                            Assert.Equal(maschine, neu[$"Text_comboBox_{s}_R_Feeder_Slot_{n}"]);
                            Assert.Equal(maschine, (string)gespeichert.Element($"Text_comboBox_{s}_R_Feeder_Slot_{n}"));
                        }
                    }
                }
                finally
                {
                    // Runs even when an assertion fails, so the following tests find no open port
                    // and no leftover form.
                    h.Mediator.GetSerialInterface().CloseComPort();
                    fa.Dispose();
                }
            }
        }

        [Fact]
        public void ColourChosenOnTheRightColoursItsPanelsAndMarksTheSlotAgainstTheMachine()
        {
            using (var machine = new MachineStandIn())
            using (var h = new ProgramHarness())
            using (new DialogAnswerer())
            {
                FeederAssembly fa = NewSetupFromMachine(h, machine);
                try
                {
                    ComboBox farbe = C<ComboBox>(fa, "comboBox_CO_R_Feeder_Slot_3");
                    Assert.NotEqual(Color.Red, farbe.BackColor);
                    // Takes the first non-empty item that differs from the current text, so the
                    // selection is a real change.
                    string andere = farbe.Items.Cast<string>().First(f => f != "" && f != farbe.Text);
                    farbe.SelectedItem = andere;

                    ColorInfo info = h.Mediator.GetColorMappingsSetups()[andere];
                    Assert.Equal(ColorTranslator.FromHtml(info.PrimaryColor), C<Panel>(fa, "panel_R_L_Feeder_Slot_3").BackColor);
                    Assert.Equal(ColorTranslator.FromHtml(info.SecondaryColor), C<Panel>(fa, "panel_R_R_Feeder_Slot_3").BackColor);
                    // Red marks slot 3 as differing from the machine, and only that slot: slot 2,
                    // left unchanged, stays unmarked.
                    Assert.Equal(Color.Red, farbe.BackColor);
                    Assert.NotEqual(Color.Red, C<ComboBox>(fa, "comboBox_CO_R_Feeder_Slot_2").BackColor);
                }
                finally
                {
                    h.Mediator.GetSerialInterface().CloseComPort();
                    fa.Dispose();
                }
            }
        }

        [Fact]
        public void OpenedProjectTakesItsFeederFileAndMarksRowsThatDoNotFitTheirSlot()
        {
            using (var h = new ProgramHarness())
            using (var a = new DialogAnswerer())
            {
                h.Mediator.ChangeFeederState(FeederState.ElevenPlusOneFeeder);
                string path = Path.Combine(h.Folder, "P.xml");
                // The feeder file sits next to the project as P_feeder.xml, with serial 285. Slot
                // 1 holds 0,75 mm² red, slot 2 holds 1,00 mm² blue, and all other slots are empty.
                new XDocument(new XElement("FeederAssembly", new XElement("Values",
                    new XElement("Text_textBox_LF_Feeder_Serial_Number", "285"),
                    Enumerable.Range(1, 12).Select(n => new XElement("Text_comboBox_CS_R_Feeder_Slot_" + n, n == 1 ? "0,75 mm²" : n == 2 ? "1,00 mm²" : "")),
                    Enumerable.Range(1, 12).Select(n => new XElement("Text_comboBox_CO_R_Feeder_Slot_" + n, n == 1 ? "red" : n == 2 ? "blue" : "")))))
                    .Save(Path.Combine(h.Folder, "P_feeder.xml"));
                // Rows are slot:cross-section:colour. Row 2 wants 0,75 in slot 2, which holds
                // 1,00, so only its cross-section is marked. Row 4 uses the empty slot 3, so both
                // cells are marked. Slot 0 in row 3 marks nothing.
                new XDocument(new XElement("NewDataSet",
                    new[] { "1:0,75 mm²:red", "2:0,75 mm²:blue", "0:0,50 mm²:black", "3:0,50 mm²:black" }.Select((z, i) => new XElement("Table",
                        new XElement("AktuelleLeitung", (i + 1).ToString("0000")), new XElement("Länge", "100"), new XElement("Stückzahl", "1"),
                        new XElement("FeederSlot", z.Split(':')[0]), new XElement("Querschnitt", z.Split(':')[1]), new XElement("Farbe", z.Split(':')[2])))))
                    .Save(path);
                a.OnForm = f => AnswerFileDialog(f, path);

                C<Button>(h.MainForm, "button_DateiÖffnen").PerformClick();

                // Exactly one box is shown, with that language-pack text; its answer is the box's
                // first button.
                Assert.Equal(new[] { h.Mediator.GetCurrentLanguagePack()["MF_Warning_text_7"] }, a.Texts);
                Assert.Equal("P_feeder", C<TextBox>(h.MainForm, "textBox4").Text);
                Assert.Equal("1,00 mm²", C<TextBox>(h.MainForm, "textBox_CS_FV_Slot_2").Text);
                // The same row objects are checked again after the feeder state changes.
                DataGridViewRow[] rows = C<DataGridView>(h.MainForm, "dataGridView1").Rows.Cast<DataGridViewRow>().ToArray();
                Assert.Equal(new[] { Color.Empty, Color.Red, Color.Empty, Color.Red }, rows.Select(r => r.Cells["Querschnitt"].Style.BackColor));
                Assert.Equal(new[] { Color.Empty, Color.Empty, Color.Empty, Color.Red }, rows.Select(r => r.Cells["Farbe"].Style.BackColor));

                // Without feeder nothing is marked.
                h.Mediator.ChangeFeederState(FeederState.NoFeeder);
                Assert.All(rows, r => Assert.Equal(Color.Empty, r.Cells["Querschnitt"].Style.BackColor));
            }
        }

        [Fact]
        public void SavedFeederSetupLoadsBackTheSame()
        {
            // The file lies in the temporary folder rather than in a harness folder, so the second
            // harness can load what the first one saved; the outer finally deletes it.
            string path = Path.Combine(Path.GetTempPath(), "Band" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".xml");
            string name = Path.GetFileNameWithoutExtension(path);
            Dictionary<string, string> saved;
            try
            {
                using (var machine = new MachineStandIn())
                using (var h = new ProgramHarness())
                using (new DialogAnswerer(onForm: f => AnswerFileDialog(f, path)))
                {
                    FeederAssembly fa = NewSetupFromMachine(h, machine);
                    try
                    {
                        C<ComboBox>(fa, "comboBox_CO_R_Feeder_Slot_12").SelectedItem = "pink";
                        C<Button>(fa, "button_Feeder_Save").PerformClick();
                        Assert.Equal("pink", C<TextBox>(h.MainForm, "textBox_CO_FV_Slot_12").Text);

                        // Saved again under the same name: no TextChanged, the tab is refilled all the same.
                        C<Button>(fa, "button_FB_R_Edit").PerformClick();
                        C<ComboBox>(fa, "comboBox_CO_R_Feeder_Slot_12").SelectedItem = "gold";
                        C<Button>(fa, "button_Feeder_Save").PerformClick();
                        Assert.Equal("gold", C<TextBox>(h.MainForm, "textBox_CO_FV_Slot_12").Text);
                        Assert.Equal(ColorTranslator.FromHtml(h.Mediator.GetColorMappingsSetups()["gold"].PrimaryColor), C<Panel>(h.MainForm, "panel_L_FV_Slot_12").BackColor);
                        // Copied before the harness is disposed, for the comparison after
                        // reloading.
                        saved = new Dictionary<string, string>(h.Mediator.GetExtraFBSetups()[name]);
                    }
                    finally
                    {
                        h.Mediator.GetSerialInterface().CloseComPort();
                        fa.Dispose();
                    }
                }

                // The second harness has no machine: the setup comes only from the file, picked
                // through the answered file dialog.
                using (var h = new ProgramHarness())
                using (new DialogAnswerer(onForm: f => AnswerFileDialog(f, path)))
                {
                    h.Mediator.ChangeFeederState(FeederState.ElevenPlusOneFeeder);
                    C<Button>(h.MainForm, "button_FeederManagement").PerformClick();
                    FeederAssembly fa = Application.OpenForms.OfType<FeederAssembly>().Last();
                    try
                    {
                        C<Button>(fa, "button_Feeder_Extra_EditView").PerformClick();
                        C<Button>(fa, "button_Feeder_Load").PerformClick();

                        Assert.Equal(saved, h.Mediator.GetCurrentExtraFBSetups());
                        Assert.Equal(name, C<TextBox>(h.MainForm, "textBox4").Text);
                        for (int n = 1; n <= 12; n++)
                        {
                            Assert.Equal(saved["Text_comboBox_CS_R_Feeder_Slot_" + n], C<TextBox>(h.MainForm, "textBox_CS_FV_Slot_" + n).Text);
                            Assert.Equal(saved["Text_comboBox_CO_R_Feeder_Slot_" + n], C<TextBox>(h.MainForm, "textBox_CO_FV_Slot_" + n).Text);
                        }

                        // The feeder viewer set back to the default setup after the start's.
                        h.Mediator.InitializeFeederviewer();
                        // "-" is the name the feeder viewer shows for the default setup.
                        Assert.Equal("-", h.Mediator.GetCurrentExtraFBSetupName());
                    }
                    finally
                    {
                        fa.Dispose();
                    }
                }
            }
            finally
            {
                // Runs even when a test step fails.
                File.Delete(path);
            }
        }
    }
}
