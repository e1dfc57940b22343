using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using EvoCutComIo;

namespace EVOCUTManager
{
    /// <summary>
    /// The wire list behind the main window's grid: one table "Table" in dataSet whose cells hold
    /// the display strings ComIO writes. MainForm and USBImEx work through these statics.
    /// </summary>
    public static class dgView
    {
        private static IMediator _mediator;

        /// <summary>
        /// Column indices and colours; set by MainForm after ReadSetup.
        /// </summary>
        public static Setup setup;

        /// <summary>
        /// Set in MainForm.Form1_Shown, so both are null until the window is first shown.
        /// </summary>
        public static DataGridView dataGridView;
        public static DataSet dataSet;

        /// <summary>
        /// Column names, which are also the ComIO row keys and the elements of the project file.
        /// Position k is the default column k and the header key "index_k".
        /// </summary>
        private static readonly string[] Spalten =
        {
            "AktuelleLeitung", "Länge", "Stückzahl", "Teilmenge", "Querschnitt", "Farbe", "Geschwindigkeit",
            "FeederSlot", "sQuelle", "sQuelleLeitungsende", "sZiel", "sZielLeitungsende", "Bündel",
            "sBezeichnung", "sProjekt", "Link"
        };

        public static void Initialize(IMediator mediator)
        {
            _mediator = mediator;
        }

        /// <summary>
        /// "#RRGGBB" or a colour name. An unknown, empty or transparent colour gives the control
        /// colour, because a grid refuses a transparent background.
        /// </summary>
        public static Color GetColor(string name)
        {
            Color color = name != null && name.StartsWith("#") ? ColorTranslator.FromHtml(name) : Color.FromName(name ?? "");
            return color.A == 255 ? color : SystemColors.Control;
        }

        /// <summary>
        /// An empty wire list with the columns in the order of the setup indices.
        /// </summary>
        public static DataTable CreateTable()
        {
            Internal_Settings s = setup.InternalSettings;
            int[] index = { s.index_lfdNr, s.index_Länge, s.index_Stückzahl, s.index_Teilmenge, s.index_Querschnitt,
                s.index_Farbe, s.index_Geschwindigkeit, s.index_FeederSlot, s.index_Quelle, s.index_QuelleLeitungsende,
                s.index_Ziel, s.index_ZielLeitungsende, s.index_Bündel, s.index_Bezeichnung, s.index_Projekt, s.index_Link };

            DataTable table = new DataTable("Table");
            foreach (int k in Enumerable.Range(0, Spalten.Length).OrderBy(k => index[k]))
            {
                table.Columns.Add(Spalten[k], typeof(string));
            }
            return table;
        }

        /// <summary>
        /// Binds the grid to the table and sets headers, read-only state and row colours. Does
        /// nothing while grid or table are missing, as on the first call from Form1_Shown.
        /// </summary>
        public static void ProcessDataGridView(bool bEditMode)
        {
            if (dataGridView == null || dataSet == null || dataSet.Tables.Count == 0) return;

            DataTable table = dataSet.Tables[0];
            if (dataGridView.DataSource != table) dataGridView.DataSource = table;

            Dictionary<string, string> headers = _mediator.GetMMInchMapping()[_mediator.Data.Unit_LengthInch ? "inchHeaderText" : "mmHeaderText"];

            dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView.ReadOnly = !bEditMode;
            for (int k = 0; k < Spalten.Length; k++)
            {
                DataGridViewColumn column = dataGridView.Columns[Spalten[k]];
                if (column == null) continue;
                column.HeaderText = headers["index_" + k];
                // The grid stand-in reports header clicks; MainForm sorts the table's view.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
                column.ReadOnly = !bEditMode || k == 0;
            }
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = GetColor(setup.ProjectSettings.dataGridView1BackColorAlt);
        }

        /// <summary>
        /// Appends the rows of a project XML string (root NewDataSet, one Table per row) to the
        /// list; creates the table when there is none.
        /// </summary>
        public static void XmlString2View(string xml)
        {
            if (dataSet.Tables.Count == 0) dataSet.Tables.Add(CreateTable());
            dataSet.ReadXml(new StringReader(xml), XmlReadMode.IgnoreSchema);
            ProcessDataGridView(_mediator.GetbEditMode());
        }

        /// <summary>
        /// Turns the rows ComIO left in the mediator (machine list or USB file) into project XML
        /// and empties them, so a later failed read cannot hand the same rows over twice.
        /// </summary>
        public static string ViewaddDatafromEC()
        {
            Dictionary<string, Dictionary<string, string>> leitungen = _mediator.GetLeitungenData();

            XElement root = new XElement("NewDataSet",
                leitungen.OrderBy(l => l.Key, StringComparer.Ordinal).Select(l => new XElement("Table",
                    new XElement("AktuelleLeitung", l.Key),
                    l.Value.Where(f => f.Key != "AktuelleLeitung" && f.Key != "GesamtanzahlLeitungen")
                           .Select(f => new XElement(f.Key, f.Value ?? "")))));

            _mediator.SetLeitungenData(new Dictionary<string, Dictionary<string, string>>());
            return root.ToString();
        }

        /// <summary>
        /// The rows as shown (filter and sort applied).
        /// </summary>
        private static List<DataRow> ShownRows()
        {
            if (dataSet == null || dataSet.Tables.Count == 0) return new List<DataRow>();
            return dataSet.Tables[0].DefaultView.Cast<DataRowView>().Select(v => v.Row).ToList();
        }

        private static string Text(DataRow row, string column)
        {
            return row[column] == DBNull.Value ? "" : (string)row[column];
        }

        /// <summary>
        /// Checks that the list may go to the machine or to USB: not in edit mode, rows present,
        /// and with a feeder each row's slot 1..12 holding the cross-section and colour of the
        /// chosen feeder setup.
        /// </summary>
        public static bool ValidateFeederData(bool bEditMode)
        {
            Dictionary<string, string> pack = _mediator.GetCurrentLanguagePack();
            if (bEditMode)
            {
                MessageBox.Show(pack["dg_Warning_text_4"]);
                return false;
            }

            List<DataRow> rows = ShownRows();
            if (rows.Count == 0)
            {
                MessageBox.Show(pack["dg_Warning_text_5"], pack["dg_Warning_text_5_titel"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (_mediator.CurrentFeederState != FeederState.NoFeeder)
            {
                Dictionary<string, string> fb = _mediator.GetCurrentExtraFBSetups();
                foreach (DataRow row in rows)
                {
                    if (!int.TryParse(Text(row, "FeederSlot"), out int slot) || slot < 1 || slot > 12) continue;
                    if (Text(row, "Querschnitt") != fb["Text_comboBox_CS_R_Feeder_Slot_" + slot] ||
                        Text(row, "Farbe") != fb["Text_comboBox_CO_R_Feeder_Slot_" + slot])
                    {
                        MessageBox.Show(pack["dg_Warning_text_6"], pack["dg_Warning_text_6_titel"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            return true;
        }

        public static bool CheckIfSingleProject()
        {
            return ShownRows().Select(r => Text(r, "sProjekt")).Distinct().Count() <= 1;
        }

        /// <summary>
        /// Display text to a whole number with a fixed count of decimals, as ComIO.ParseAndScale:
        /// ',' and '.' both count, further digits are cut. "1,8" with 3 gives 1800.
        /// </summary>
        private static ulong Skaliere(string value, int digits)
        {
            string[] parts = value.Replace(',', '.').Split('.');
            string decimals = (parts.Length > 1 ? parts[1] : "").PadRight(digits, '0').Substring(0, digits);
            return ulong.Parse(parts[0] + decimals);
        }

        /// <summary>
        /// The shown rows as wires for the machine, numbered 1..n.
        /// </summary>
        public static List<EinzelneLeitung> View2Leitungen()
        {
            List<DataRow> rows = ShownRows();
            Dictionary<string, int> querschnitte = _mediator.GetUnitIdMappings();
            Dictionary<string, ColorInfo> farben = _mediator.GetColorMappingsSetups();
            Func<DataRow, string, string> zahl = (row, column) => Text(row, column) == "" ? "0" : Text(row, column);

            List<EinzelneLeitung> leitungen = new List<EinzelneLeitung>();
            for (int i = 0; i < rows.Count; i++)
            {
                DataRow row = rows[i];
                leitungen.Add(new EinzelneLeitung
                {
                    AktuelleLeitung = (uint)(i + 1),
                    GesamtanzahlLeitungen = (uint)rows.Count,
                    Länge = (uint)Skaliere(zahl(row, "Länge"), 3),
                    Stückzahl = uint.Parse(zahl(row, "Stückzahl")),
                    Teilmenge = uint.Parse(zahl(row, "Teilmenge")),
                    Querschnitt = (byte)querschnitte[Text(row, "Querschnitt")],
                    Farbe = (byte)farben[Text(row, "Farbe")].ID,
                    Geschwindigkeit = (byte)Skaliere(zahl(row, "Geschwindigkeit"), 1),
                    FeederSlot = byte.Parse(zahl(row, "FeederSlot")),
                    Bündel = ushort.Parse(zahl(row, "Bündel")),
                    sProjekt = Text(row, "sProjekt"),
                    sQuelle = Text(row, "sQuelle"),
                    sQuelleLeitungsende = Text(row, "sQuelleLeitungsende"),
                    sZiel = Text(row, "sZiel"),
                    sZielLeitungsende = Text(row, "sZielLeitungsende"),
                    sBezeichnung = Text(row, "sBezeichnung")
                });
            }
            return leitungen;
        }

        /// <summary>
        /// USB export: asks for the target folder (starting on the first ready removable drive)
        /// and writes the shown rows there.
        /// </summary>
        public static void PC2usbData(bool bAllInOneFile)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = _mediator.GetCurrentLanguagePack()["dg_Warning_text_20"];
                string drive = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Removable && d.IsReady).Select(d => d.RootDirectory.FullName).FirstOrDefault();
                if (drive != null) fbd.SelectedPath = drive;
                if (fbd.ShowDialog() != DialogResult.OK) return;
                PC2usbData(fbd.SelectedPath, bAllInOneFile);
            }
        }

        /// <summary>
        /// Writes the shown rows as USB text files into the folder EVDataFolderName under
        /// selectedPath (created after asking): one file per project, or one EVODATA.txt. The
        /// lines are the format ComIO.ProcessFile reads back.
        /// </summary>
        internal static void PC2usbData(string selectedPath, bool bAllInOneFile)
        {
            Dictionary<string, string> pack = _mediator.GetCurrentLanguagePack();
            string folder = Path.Combine(selectedPath, _mediator.Data.EVDataFolderName);
            if (!Directory.Exists(folder))
            {
                if (MessageBox.Show(pack["dg_Warning_text_12"] + folder + " " + pack["dg_Warning_text_13"], pack["dg_Warning_text_12_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    MessageBox.Show(pack["dg_Warning_text_16"], pack["dg_Warning_text_16_titel"], MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                Directory.CreateDirectory(folder);
                MessageBox.Show(pack["dg_Warning_text_14"] + " " + folder + " " + pack["dg_Warning_text_15"], pack["dg_Warning_text_14_titel"], MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            bool bOneFile = bAllInOneFile || !_mediator.Data.USBExportInProName;
            foreach (IGrouping<string, DataRow> datei in ShownRows().GroupBy(r => bOneFile ? "EVODATA" : DateiName(Text(r, "sProjekt"))))
            {
                File.WriteAllLines(Path.Combine(folder, datei.Key + ".txt"), datei.Select(UsbZeile));
            }
            MessageBox.Show(pack["dg_Warning_text_19"], pack["dg_Warning_text_17_titel"], MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static string DateiName(string sProjekt)
        {
            if (sProjekt == "") return "NoProject";
            return new string(sProjekt.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// One row as "0001;P:..;L:..;..": lengths and speeds raw, cross-section and colour as
        /// codes, the second Q is the source. Empty lengths or speeds are left out, as the reader
        /// cannot parse them.
        /// </summary>
        private static string UsbZeile(DataRow row)
        {
            Func<string, string> wert = column => Text(row, column).Replace(';', ' ').Replace(':', ' ');
            StringBuilder zeile = new StringBuilder(Text(row, "AktuelleLeitung"));
            zeile.Append(";P:" + wert("sProjekt"));
            if (Text(row, "Länge") != "") zeile.Append(";L:" + Skaliere(Text(row, "Länge"), 3));
            zeile.Append(";SZ:" + wert("Stückzahl") + ";TM:" + wert("Teilmenge"));
            zeile.Append(";Q:" + _mediator.GetUnitIdMappings()[Text(row, "Querschnitt")]);
            zeile.Append(";F:" + _mediator.GetColorMappingsSetups()[Text(row, "Farbe")].ID);
            if (Text(row, "Geschwindigkeit") != "") zeile.Append(";GS:" + Skaliere(Text(row, "Geschwindigkeit"), 1));
            zeile.Append(";FS:" + wert("FeederSlot") + ";B:" + wert("Bündel"));
            zeile.Append(";Q:" + wert("sQuelle") + ";QL:" + wert("sQuelleLeitungsende"));
            zeile.Append(";Z:" + wert("sZiel") + ";ZL:" + wert("sZielLeitungsende") + ";BZ:" + wert("sBezeichnung"));
            return zeile.ToString();
        }
    }
}
