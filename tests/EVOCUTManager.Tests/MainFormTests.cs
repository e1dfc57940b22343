/*
 * Drives the main window of a ProgramHarness as a user would: first start and command-line setup,
 * saving and reopening wire lists, refusing foreign files and unsuitable cell input, copying,
 * moving, deleting and renumbering rows, and sorting and filtering through the grid's headers and
 * cells. Controls are found by name. Cell input goes through the grid's own edit cycle, and mouse
 * clicks are fed into the grid's protected mouse handlers. Where a DialogAnswerer is used, its
 * recorded message texts are compared with entries of the current language pack.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// The start, the wire list file and the list editing of the main window, driven through its
    /// buttons and grid as a user does; the file dialogs are skipped (SaveProject, OpenProject).
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Searches all nested controls and takes the first match by name; a missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        static T Ctl<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        static void Klick(Form f, string button) => Ctl<Button>(f, button).PerformClick();

        static DataGridView Grid(ProgramHarness h) => Ctl<DataGridView>(h.MainForm, "dataGridView1");

        /// <summary>Types text into a cell and leaves it; a refused input is cancelled.</summary>
        static bool Eingabe(DataGridView g, int row, string column, string text)
        {
            // BeginEdit(true) selects the cell's text, so the assigned text replaces it. EndEdit
            // returns false when validation refuses the value. CancelEdit then restores the old
            // value, and the second EndEdit leaves edit mode, so the next input starts from a
            // clean cell.
            g.CurrentCell = g.Rows[row].Cells[column];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            if (g.EndEdit()) return true;
            g.CancelEdit();
            g.EndEdit();
            return false;
        }

        /// <summary>A mouse click in the middle of a cell (row >= 0) or header (row -1), as the grid gets it.</summary>
        static void Maus(DataGridView g, string column, int row, MouseButtons button)
        {
            // Row -1 gives the header rectangle. The cell must be on screen: for one that is not,
            // the rectangle is empty and the click lands at 0,0.
            Rectangle r = g.GetCellDisplayRectangle(g.Columns[column].Index, row, false);
            var args = new MouseEventArgs(button, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // The three protected handlers are called in the order a real click raises them.
            foreach (string method in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                Invoke(g, method, args);
            // Lets work posted by the handlers run before the test reads the grid.
            Application.DoEvents();
        }

        /// <summary>
        /// Looked up on DataGridView itself, because the mouse handlers are protected members of
        /// that class.
        /// </summary>
        static void Invoke(DataGridView g, string method, EventArgs e) =>
            typeof(DataGridView).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { e });

        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string, which is why empty cells
        /// compare as "".
        /// </summary>
        static string[] Spalte(DataGridView g, string column) =>
            g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();

        /// <summary>New list in edit mode with one row per value of Länge.</summary>
        static void NeueListe(ProgramHarness h, params string[] längen)
        {
            // A new list, then one EditMode click that turns edit mode on. Each added row is row
            // i, and every length must be accepted.
            Klick(h.MainForm, "button_DateiNeu");
            Klick(h.MainForm, "button_MF_EditMode");
            for (int i = 0; i < längen.Length; i++)
            {
                Klick(h.MainForm, "button_MF_DataNeu");
                Assert.True(Eingabe(Grid(h), i, "Länge", längen[i]));
            }
        }

        [Fact]
        public void FirstStartWritesSetupAndEnglishPackAndOffersEnglish()
        {
            string[] angeboten = null;
            using (var h = new ProgramHarness(languageDialog: d =>
            {
                // The offered languages are captured before the dialog is closed.
                angeboten = Ctl<ListBox>(d, "listBoxLanguages").Items.Cast<string>().ToArray();
                d.Close();
            }))
            {
                Assert.True(File.Exists(Path.Combine(h.Folder, "Setup", "UserSetup.xml")));
                Assert.True(File.Exists(Path.Combine(h.Folder, "LanguageData", "Language_en.xml")));
                Assert.Equal(new[] { "English" }, angeboten);
                // The window's title and a button's text come from the current language pack.
                Assert.Equal(h.Mediator.GetCurrentLanguagePack()["Text_MainForm_Name"], h.MainForm.Text);
                Assert.Equal(h.Mediator.GetCurrentLanguagePack()["Text_button_DateiNeu"], Ctl<Button>(h.MainForm, "button_DateiNeu").Text);
            }
        }

        [Fact]
        public void StartWithWAndEWritesDefaultSetupAndTakesTitleAndColumnsFromTheFile()
        {
            Action<string> setupDatei = folder =>
            {
                // The file written here is what -e loads. index_Stückzahl 1 and index_Länge 2 put
                // Stückzahl second and Länge third in display order, after AktuelleLeitung.
                var setup = new Setup();
                setup.ProjectTxt.Titel_Text = "Testtitel";
                setup.InternalSettings.index_Länge = 2;
                setup.InternalSettings.index_Stückzahl = 1;
                Assert.True(cSetupTools.XML_Serializer(Path.Combine(folder, "eigen.xml"), setup));
            };
            using (var h = new ProgramHarness(new[] { "-w", "-e", "eigen.xml" }, prepareFolder: setupDatei))
            {
                // WriteDefaultSetup.xml holds a default Setup's title, not the one from eigen.xml,
                // which the title label shows.
                Assert.True(cSetupTools.XML_Deserialize(Path.Combine(h.Folder, "WriteDefaultSetup.xml"), out object standard, typeof(Setup)));
                Assert.Equal(new Setup().ProjectTxt.Titel_Text, ((Setup)standard).ProjectTxt.Titel_Text);
                Assert.Equal("Testtitel", Ctl<Label>(h.MainForm, "label_Titel").Text);

                Klick(h.MainForm, "button_DateiNeu");
                Assert.Equal(new[] { "AktuelleLeitung", "Stückzahl", "Länge" },
                    Grid(h).Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Take(3).Select(c => c.DataPropertyName));
            }
        }

        [Fact]
        public void RowsEnteredAndSavedOpenAgainTheSame_NewAsksOnlyWhenRowsExist()
        {
            using (var h = new ProgramHarness())
            using (var antworten = new DialogAnswerer())
            {
                var pack = h.Mediator.GetCurrentLanguagePack();
                var g = Grid(h);
                // The second row keeps an empty length. The reopened file shows that both rows got
                // the count 1 and the numbers 0001 and 0002.
                NeueListe(h, "1500", "");
                Assert.True(Eingabe(g, 0, "Querschnitt", "0,75 mm²"));
                Assert.True(Eingabe(g, 0, "Farbe", "red"));
                Assert.True(Eingabe(g, 1, "sProjekt", "P1"));
                // Leaves edit mode before saving.
                Klick(h.MainForm, "button_MF_EditMode");

                string datei = Path.Combine(h.Folder, "liste.xml");
                h.MainForm.SaveProject(datei);
                // The list is saved as a data set whose root element is NewDataSet.
                Assert.Equal("NewDataSet", XDocument.Load(datei).Root.Name.LocalName);

                // Rows exist now, so New asks first; the New inside NeueListe met an empty list
                // and asked nothing. The text ending in the file path is recorded before this
                // question, so it arises from the save, and these two are the only texts.
                Klick(h.MainForm, "button_DateiNeu");
                Assert.Equal(0, g.Rows.Count);
                Assert.Equal("", h.Mediator.Data.LastOpenProjectfileName);

                h.MainForm.OpenProject(datei);
                Assert.Equal(new[] { "0001", "0002" }, Spalte(g, "AktuelleLeitung"));
                Assert.Equal(new[] { "1500", "" }, Spalte(g, "Länge"));
                Assert.Equal(new[] { "1", "1" }, Spalte(g, "Stückzahl"));
                Assert.Equal(new[] { "0,75 mm²", "" }, Spalte(g, "Querschnitt"));
                Assert.Equal(new[] { "red", "" }, Spalte(g, "Farbe"));
                Assert.Equal(new[] { "", "P1" }, Spalte(g, "sProjekt"));
                // The last opened name is the file name without folder and extension.
                Assert.Equal("liste", h.Mediator.Data.LastOpenProjectfileName);
                Assert.Equal(new[] { pack["dg_Warning_text_3"] + datei, pack["MF_Warning_text_1"] }, antworten.Texts);
            }
        }

        [Fact]
        public void OpenRefusesForeignFilesAndNamesOfAnotherLanguage_OffersTheFeederFile()
        {
            using (var h = new ProgramHarness())
            using (var antworten = new DialogAnswerer())
            {
                var pack = h.Mediator.GetCurrentLanguagePack();
                var g = Grid(h);
                NeueListe(h, "10");
                Klick(h.MainForm, "button_MF_EditMode");

                string fremd = Path.Combine(h.Folder, "fremd.xml");
                // With root Setup instead of NewDataSet the file is refused, and the one existing
                // row stays.
                File.WriteAllText(fremd, "<Setup><Table /></Setup>");
                h.MainForm.OpenProject(fremd);
                Assert.Equal(1, g.Rows.Count);

                string deutsch = Path.Combine(h.Folder, "deutsch.xml");
                File.WriteAllText(deutsch, "<NewDataSet><Table><AktuelleLeitung>0001</AktuelleLeitung></Table>" +
                    "<Table><AktuelleLeitung>0002</AktuelleLeitung><Farbe>rot</Farbe></Table></NewDataSet>");
                // The second row carries a colour name of another language. The list ends up
                // empty, and the error names row 2.
                h.MainForm.OpenProject(deutsch);
                Assert.Equal(0, g.Rows.Count);
                // Across both refused files exactly two texts are recorded; the last one is
                // MF_Error_text_3 followed by the row number 2.
                Assert.Equal(new[] { pack["dg_Warning_text_2"], pack["MF_Error_text_3"] + 2 }, antworten.Texts);

                // With the feeder state changed, a feeder setup saved as the list's name plus
                // _feeder.xml next to the list is loaded with it. MF_Warning_text_7 announces it,
                // and its name is shown in textBox4.
                h.Mediator.ChangeFeederState(FeederState.ElevenPlusOneFeeder);
                string liste = Path.Combine(h.Folder, "auftrag.xml");
                File.WriteAllText(liste, "<NewDataSet><Table><AktuelleLeitung>0001</AktuelleLeitung></Table></NewDataSet>");
                h.Mediator.SaveFBSetupsAlsXmlFile(h.Mediator.GetCurrentExtraFBSetups(), Path.Combine(h.Folder, "auftrag_feeder.xml"));
                h.MainForm.OpenProject(liste);
                Assert.Equal(1, g.Rows.Count);
                Assert.Equal(pack["MF_Warning_text_7"], antworten.Texts.Last());
                Assert.Equal("auftrag_feeder", h.Mediator.GetCurrentExtraFBSetupName());
                Assert.Equal("auftrag_feeder", Ctl<TextBox>(h.MainForm, "textBox4").Text);
            }
        }

        [Fact]
        public void CopyMoveDeleteRenumberAndDeleteAll()
        {
            using (var h = new ProgramHarness())
            using (var antworten = new DialogAnswerer())
            {
                var g = Grid(h);
                NeueListe(h, "1", "2", "3");

                // Selecting row 0 and copying inserts the copy below it and renumbers every row.
                // The move buttons then act on the copy: one move down gives 1,2,1,3, and a second
                // gives 1,2,3,1.
                Maus(g, "Länge", 0, MouseButtons.Left);
                Klick(h.MainForm, "button_MF_Copy");
                Assert.Equal(new[] { "1", "1", "2", "3" }, Spalte(g, "Länge"));
                Assert.Equal(new[] { "0001", "0002", "0003", "0004" }, Spalte(g, "AktuelleLeitung"));

                Klick(h.MainForm, "button_MF_NachUnten");
                Assert.Equal(new[] { "1", "2", "1", "3" }, Spalte(g, "Länge"));
                Klick(h.MainForm, "button_MF_NachUnten");
                Assert.Equal(new[] { "1", "2", "3", "1" }, Spalte(g, "Länge"));
                // At the last row the move-down button is hidden.
                Assert.False(Ctl<Button>(h.MainForm, "button_MF_NachUnten").Visible);
                Klick(h.MainForm, "button_MF_NachOben");
                Assert.Equal(new[] { "1", "2", "1", "3" }, Spalte(g, "Länge"));

                // Deleting row 0 (length 1) leaves 2,1,3, numbered 0001 to 0003 again.
                Maus(g, "Länge", 0, MouseButtons.Left);
                Klick(h.MainForm, "button_MF_DelData");
                Assert.Equal(new[] { "2", "1", "3" }, Spalte(g, "Länge"));
                Assert.Equal(new[] { "0001", "0002", "0003" }, Spalte(g, "AktuelleLeitung"));

                string lücken = Path.Combine(h.Folder, "luecken.xml");
                File.WriteAllText(lücken, "<NewDataSet><Table><AktuelleLeitung>0007</AktuelleLeitung></Table>" +
                    "<Table><AktuelleLeitung>0003</AktuelleLeitung></Table></NewDataSet>");
                // After the file is opened, edit mode is turned on. Numbers 0007 and 0003 then
                // renumber to 0001 and 0002 in file order, not by their old values.
                h.MainForm.OpenProject(lücken);
                Klick(h.MainForm, "button_MF_EditMode");
                Klick(h.MainForm, "button_MF_ReNumber");
                Assert.Equal(new[] { "0001", "0002" }, Spalte(g, "AktuelleLeitung"));

                // Deleting everything leaves no rows, and MF_Warning_text_10 is the last message.
                Klick(h.MainForm, "button_MF_DeleteAll");
                Assert.Equal(0, g.Rows.Count);
                Assert.Equal(h.Mediator.GetCurrentLanguagePack()["MF_Warning_text_10"], antworten.Texts.Last());
            }
        }

        [Fact]
        public void CellInputsAWireCannotHoldAreRefused()
        {
            using (var h = new ProgramHarness())
            using (var antworten = new DialogAnswerer())
            {
                var pack = h.Mediator.GetCurrentLanguagePack();
                var g = Grid(h);
                // A length with a decimal comma is accepted.
                NeueListe(h, "12,5");
                var fälle = new Dictionary<string, string[]>
                {
                    ["dg_Warning_text_11"] = new[] { "Länge", "12m" },
                    ["dg_Warning_text_10"] = new[] { "Geschwindigkeit", "25,6" },
                    ["dg_Warning_text_8"] = new[] { "Stückzahl", "0" },
                    ["dg_Warning_text_9"] = new[] { "FeederSlot", "13" },
                    ["dg_Warning_text_7"] = new[] { "sZielLeitungsende", "Aderendhülse 0,75" },
                    ["MF_Error_text_3"] = new[] { "Farbe", "rot" },
                };
                // Each case must be refused with one message starting with its pack text, and the
                // cell must keep its earlier value.
                foreach (var fall in fälle)
                {
                    string vorher = Convert.ToString(g.Rows[0].Cells[fall.Value[0]].Value);
                    Assert.False(Eingabe(g, 0, fall.Value[0], fall.Value[1]), fall.Value[0]);
                    Assert.StartsWith(pack[fall.Key], antworten.Texts.Last());
                    Assert.Equal(vorher, Convert.ToString(g.Rows[0].Cells[fall.Value[0]].Value));
                }
                // 25,5 is accepted where 25,6 was refused, and it adds no message, so the count of
                // texts equals the number of cases.
                Assert.True(Eingabe(g, 0, "Geschwindigkeit", "25,5"));
                Assert.Equal(fälle.Count, antworten.Texts.Count);
            }
        }

        [Fact]
        public void HeaderClickSortsRightClickFiltersAndEditModeShowsAllInListOrder()
        {
            using (var h = new ProgramHarness())
            {
                var g = Grid(h);
                NeueListe(h, "1", "2", "3");
                Assert.True(Eingabe(g, 0, "sProjekt", "B"));
                Assert.True(Eingabe(g, 1, "sProjekt", "A"));
                Assert.True(Eingabe(g, 2, "sProjekt", "B"));

                // In edit mode a header click does not sort, so the list order 1,2,3 stays.
                Maus(g, "sProjekt", -1, MouseButtons.Left);
                Assert.Equal(new[] { "1", "2", "3" }, Spalte(g, "Länge"));
                // Leaves edit mode; from here header clicks sort.
                Klick(h.MainForm, "button_MF_EditMode");

                // sProjekt sorts ascending to A,B,B. Two clicks on Länge sort it ascending and
                // then descending, giving 3,2,1.
                Maus(g, "sProjekt", -1, MouseButtons.Left);
                Assert.Equal(new[] { "A", "B", "B" }, Spalte(g, "sProjekt"));
                Maus(g, "Länge", -1, MouseButtons.Left);
                Maus(g, "Länge", -1, MouseButtons.Left);
                Assert.Equal(new[] { "3", "2", "1" }, Spalte(g, "Länge"));

                // After that sort the rows are 3/B, 2/A and 1/B. A right click on row 1 filters
                // sProjekt to A and leaves only length 2, and a right click on the header removes
                // the filter.
                Maus(g, "sProjekt", 1, MouseButtons.Right);
                Assert.Equal(new[] { "2" }, Spalte(g, "Länge"));
                Maus(g, "sProjekt", -1, MouseButtons.Right);
                Assert.Equal(3, g.Rows.Count);

                // Right-clicking row 0 (B) keeps the two B rows, while DataGridViewRowCount still
                // counts all three.
                Maus(g, "sProjekt", 0, MouseButtons.Right);
                Assert.Equal(2, g.Rows.Count);
                Assert.Equal(3, h.MainForm.DataGridViewRowCount);
                // Turning edit mode on again shows every row in list order.
                Klick(h.MainForm, "button_MF_EditMode");
                Assert.Equal(new[] { "1", "2", "3" }, Spalte(g, "Länge"));
            }
        }
    }
}
