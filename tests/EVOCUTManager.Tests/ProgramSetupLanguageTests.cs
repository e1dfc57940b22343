/*
 * Drives the main window through a ProgramHarness and checks the Info, program setup
 * (ProgramParameter) and Language dialogs. Buttons are clicked as a user would, after the tab
 * pages that hold them are selected. Each modal form is caught by a DialogAnswerer callback, which
 * posts the test's action onto that form and then closes it, while the answerer's Texts collects
 * any message box texts. Results are read from the harness's Mediator, from the main form's
 * controls, or from files written into the harness folder before the program starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// Program Setup, Language and Info, opened from the main window's buttons.
    /// </summary>
    public class ProgramSetupLanguageTests
    {
        /// <summary>
        /// Find searches nested child controls; indexing [0] throws when no control has the name,
        /// so a misspelt name fails the test at once instead of yielding null.
        /// </summary>
        static T Ctl<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        /// <summary>A click on a main-window button, with its tab page shown first.</summary>
        static void Klick(ProgramHarness h, string button)
        {
            Button b = Ctl<Button>(h.MainForm, button);
            // Walks up the whole parent chain, so the button's own page and every enclosing page
            // are selected; Button.PerformClick raises Click only when the button can be selected,
            // which needs it to be visible.
            for (Control c = b; c != null; c = c.Parent)
                if (c is TabPage seite) ((TabControl)seite.Parent).SelectedTab = seite;
            b.PerformClick();
        }

        /// <summary>
        /// Clicks a main-window button that shows a modal form of type TForm, runs the action on it
        /// outside the answerer's tick (so its message boxes are answered) and closes it.
        /// </summary>
        static DialogAnswerer Bedienen<TForm>(ProgramHarness h, string button, Action<TForm> action) where TForm : Form
        {
            // The callback can be called for the form more than once, so the flag lets the action
            // start only for the first TForm seen; after the click it also proves that the form
            // appeared at all.
            bool bGestartet = false;
            DialogAnswerer answerer = new DialogAnswerer(onForm: f =>
            {
                if (f is TForm form && !bGestartet)
                {
                    bGestartet = true;
                    // BeginInvoke queues the action on the form's message loop instead of running
                    // it inside the callback; the finally block closes the form even if the action
                    // throws, so the modal loop ends, and the IsDisposed check covers actions that
                    // already closed it, as the Language test does with its OK button.
                    form.BeginInvoke((Action)(() => { try { action(form); } finally { if (!form.IsDisposed) form.Close(); } }));
                }
            });
            // The button shows a modal form, so this returns only after the action has run and the
            // form has closed.
            Klick(h, button);
            Assert.True(bGestartet);
            // The caller disposes the answerer with using, but its Texts is still read afterwards,
            // as the program setup test does.
            return answerer;
        }

        [Fact]
        public void InfoShowsBothVersionsAndTheMachineAndCompanyOfTheSetup()
        {
            // Writes Setup/UserSetup.xml into the harness folder before the program starts, giving
            // Info a machine name, company and homepage to show.
            Action<string> setupDatei = folder =>
            {
                Directory.CreateDirectory(Path.Combine(folder, "Setup"));
                new XDocument(new XElement("Setup", new XElement("Configuration", new XElement("MaschineName", "Testmaschine"),
                    new XElement("Firmenname", "Testfirma"), new XElement("Homepage", "www.test.example"))))
                    .Save(Path.Combine(folder, "Setup", "UserSetup.xml"));
            };
            string text = null;
            using (ProgramHarness h = new ProgramHarness(prepareFolder: setupDatei))
            using (Bedienen<Info>(h, "button_InfoVersion", i => text = Ctl<Label>(i, "label_Info_Text").Text))
            {
            }
            // Only the first five lines are pinned (machine, both assembly versions, a blank line,
            // company); the homepage is checked as the last line, so any lines between company and
            // homepage are left free.
            Assert.Equal(new[] { "Testmaschine", "EVOCUTManager " + typeof(MainForm).Assembly.GetName().Version,
                "EvoCutComIo " + typeof(EvoCutComIo.SerialInterface).Assembly.GetName().Version, "", "Testfirma" }, text.Split('\n').Take(5));
            Assert.EndsWith("\nwww.test.example", text);
        }

        [Fact]
        public void ProgramSetup_SetsLengthUnitAndFeederTab_RefusesCrossSectionUnitWhileRowsExist()
        {
            using (ProgramHarness h = new ProgramHarness())
            {
                TabControl tabs = Ctl<TabControl>(h.MainForm, "tabControl1");
                string einheitText = null;
                // The assertions below tie index 1 of comboBox1 to inch lengths and the Feeder11_1
                // radio button to tabPage3 being present.
                using (Bedienen<ProgramParameter>(h, "button_ProgramPa", pp =>
                {
                    einheitText = pp.GetText("label_PP_UnitText");
                    Ctl<ComboBox>(pp, "comboBox1").SelectedIndex = 1;
                    Ctl<RadioButton>(pp, "radioButton_PP_Feeder11_1").Checked = true;
                }))
                {
                }
                Assert.Equal(h.Mediator.GetCurrentLanguagePack()["Text_label_PP_UnitText"], einheitText);
                Assert.True(h.Mediator.Data.Unit_LengthInch);
                Assert.Contains(tabs.TabPages.Cast<TabPage>(), p => p.Name == "tabPage3");

                // New file, edit mode and a new data row give the grid a row, which the second
                // setup pass needs in order to be refused.
                Klick(h, "button_DateiNeu");
                Klick(h, "button_MF_EditMode");
                Klick(h, "button_MF_DataNeu");
                // Column 1 takes its header from the inch mapping, showing that the unit change
                // reached the grid.
                Assert.Equal(h.Mediator.GetMMInchMapping()["inchHeaderText"]["index_1"], Ctl<DataGridView>(h.MainForm, "dataGridView1").Columns[1].HeaderText);

                DialogAnswerer boxes;
                // With rows present, the comboBox2 change is refused with exactly one warning box
                // and FBUnit_Cross_SectionAWG stays false, while the noFeeder choice is still
                // applied and removes tabPage3.
                using (boxes = Bedienen<ProgramParameter>(h, "button_ProgramPa", pp =>
                {
                    Ctl<ComboBox>(pp, "comboBox2").SelectedIndex = 1;
                    Ctl<RadioButton>(pp, "radioButton_PP_noFeeder").Checked = true;
                }))
                {
                }
                Assert.Equal(new[] { h.Mediator.GetCurrentLanguagePack()["PP_Warning_text_2"] }, boxes.Texts);
                Assert.False(h.Mediator.Data.FBUnit_Cross_SectionAWG);
                Assert.DoesNotContain(tabs.TabPages.Cast<TabPage>(), p => p.Name == "tabPage3");
            }
        }

        [Fact]
        public void Language_ChosenPackRetranslatesEveryOpenForm()
        {
            // The first harness only supplies the English pack as the program lays it out; that
            // text is copied into the second harness and turned into a German pack.
            string englisch;
            using (ProgramHarness erster = new ProgramHarness())
            {
                englisch = File.ReadAllText(Path.Combine(erster.Folder, "LanguageData", "Language_en.xml"));
            }
            XDocument deutsch = XDocument.Parse(englisch);
            // Every top-level section gets the new code and name, so the pack is offered as
            // "Deutsch" with code "de".
            foreach (XElement teil in deutsch.Root.Elements())
            {
                teil.Element("LanguageCode").Value = "de";
                teil.Element("LanguageName").Value = "Deutsch";
            }
            // Two labels are changed so that retranslation shows both on the main form and on the
            // separately open machine parameter window.
            deutsch.Root.Element("Labels").Element("Text_button_DateiNeu").Value = "Datei neu";
            deutsch.Root.Element("Labels").Element("Text_MaschinenParameter_Name").Value = "Maschinenparameter";

            using (ProgramHarness h = new ProgramHarness(prepareFolder: folder =>
            {
                Directory.CreateDirectory(Path.Combine(folder, "LanguageData"));
                File.WriteAllText(Path.Combine(folder, "LanguageData", "Language_en.xml"), englisch);
                deutsch.Save(Path.Combine(folder, "LanguageData", "Language_de.xml"));
            }))
            {
                Klick(h, "button_Setup");
                // button_Setup leaves MaschinenParameter open without blocking; it stays open
                // through the language change to prove that open forms are retranslated, and it is
                // closed at the end.
                Form maschine = Application.OpenForms.OfType<MaschinenParameter>().Single();

                string[] angeboten = null;
                using (Bedienen<Language>(h, "button_ProgramLang", l =>
                {
                    ListBox sprachen = Ctl<ListBox>(l, "listBoxLanguages");
                    // Sorted, because only the set of offered names is asserted, not their order.
                    angeboten = sprachen.Items.Cast<string>().OrderBy(s => s).ToArray();
                    sprachen.SelectedItem = "Deutsch";
                    Ctl<Button>(l, "button_LFM_OK").PerformClick();
                }))
                {
                }
                Assert.Equal(new[] { "Deutsch", "English" }, angeboten);
                Assert.Equal("de", h.Mediator.Data.ShowLanguage);
                Assert.Equal("Datei neu", Ctl<Button>(h.MainForm, "button_DateiNeu").Text);
                Assert.Equal("Maschinenparameter", maschine.Text);
                maschine.Close();
            }
        }
    }
}
