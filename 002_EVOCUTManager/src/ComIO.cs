/*
 * Bridges the EVOCut machine's serial interface and the application's mediator. It reads wire
 * lists, base parameters, machine settings and feeder slot assignments from the SerialInterface,
 * turns raw integers into culture-formatted strings and language-pack texts, and hands them to the
 * mediator as string dictionaries. In the other direction, ECSetupupload converts edited strings
 * back into scaled integers in a fresh Einstellungen object through ParseAndScale, reversing the
 * divisors FormatPosition uses on the read side. Each ComIO creates one SerialInterface and one
 * FlashDlg and shares them with callers through the getters, so texts set by
 * UpdateLanguageSettings stay on that shared instance. Wire lists can also come from a
 * semicolon-separated text file through ProcessFile, numbered to continue after the rows already
 * in the grid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using EvoCutComIo;
using System.Diagnostics;
using System.Security.Policy;
using System.Timers;

namespace EVOCUTManager
{
    public class ComIO
    {
        /// <summary>
        /// Mediator through which every result leaves this class, and from which language packs,
        /// grid row counts and display settings are read; it is set once in the constructor.
        /// </summary>
        private IMediator _mediator;
        /// <summary>
        /// Single serial interface used by every method here. Read methods take their results from
        /// its Leitungen, einstellungen, grundparameter and feederEinstellungen members, and the
        /// upload path replaces its einstellungen object.
        /// </summary>
        private SerialInterface serialInterface;
        /// <summary>
        /// Created once in the constructor and only handed out by GetFlashDlg; no method here uses
        /// it otherwise.
        /// </summary>
        private FlashDlg flashDlg;
        /// <summary>
        /// Connection flag that this class only stores; it changes only through SetECconnected, and
        /// no method here checks it before talking to the machine.
        /// </summary>
        private bool ECconnected = false;
        /// <summary>
        /// Each ComIO owns exactly one SerialInterface and one FlashDlg, so every caller using
        /// GetSerialInterface or GetFlashDlg works on the same instances.
        /// </summary>
        public ComIO(IMediator mediator)
        {
            _mediator = mediator;
            serialInterface = new SerialInterface();
            serialInterface.sendMessageReceived = true;
            flashDlg = new FlashDlg(true, "0", "", "", true, true, "", "", true);
        }

        /// <summary>
        /// Returns the flag last stored by SetECconnected, or false if it was never set.
        /// </summary>
        public bool GetECconnected()
        {
            return this.ECconnected;
        }

        public void SetECconnected(bool IsECConnected)
        {
            this.ECconnected = IsECConnected;

        }

        /// <summary>
        /// Returns whatever Get_Version reports, unchanged.
        /// </summary>
        public string GetComDllVersion()
        {
            return serialInterface.Get_Version();
        }

        /// <summary>
        /// Copies the flash-tool paths from the mediator's data, and the texts for the interface's
        /// dialogs, context menu and error list from the current language pack, onto the shared
        /// SerialInterface. Every text is read with the dictionary indexer, so a key missing from
        /// the pack throws KeyNotFoundException and leaves the assignments after it undone. Because
        /// the values are copied, this has to run again after a language change for the interface
        /// to show the new texts.
        /// </summary>
        public void UpdateLanguageSettings()
        {
            Dictionary<string, string> LanguagePack = _mediator.GetCurrentLanguagePack();
            // Flash Dialog
            serialInterface.Flash_sFlashToolInstaller = _mediator.Data.Flash_sFlashToolInstaller;
            serialInterface.Flash_sFlashTool = _mediator.Data.Flash_sFlashTool;
            serialInterface.Flash_sFlashToolInitialDirectory = _mediator.Data.Flash_sFlashToolInitialDirectory;
            serialInterface.Flash_sHexFileInitialDirectory = _mediator.Data.Flash_sHexFileInitialDirectory;
            // This one label is fixed and not looked up in the language pack, so it reads the same
            // in every language.
            serialInterface.Flash_sSynergyUSBBoot = "Synergy USB Boot";
            serialInterface.Flash_sFlashEcErrorMsg1 = LanguagePack["serialInterface_sFlashEcErrorMsg1"];
            serialInterface.Flash_sFlashEcErrorMsg2 = LanguagePack["serialInterface_sFlashEcErrorMsg2"];
            serialInterface.Flash_sSearchStringFlash = LanguagePack["serialInterface_sSearchStringFlash"];
            serialInterface.Flash_sMessageNoFlashProgrammerInstall = LanguagePack["serialInterface_Flash_sMessageNoFlashProgrammerInstall"];
            serialInterface.Flash_sConnected = LanguagePack["serialInterface_Flash_sConnected"];
            serialInterface.Flash_sNotConnected = LanguagePack["serialInterface_Flash_sNotConnected"];
            serialInterface.Flash_sConnectedWait = LanguagePack["serialInterface_Flash_sConnectedWait"];
            serialInterface.Flash_sConnectError = LanguagePack["serialInterface_Flash_sConnectError"];
            serialInterface.Flash_ssMessageFlashOK = LanguagePack["serialInterface_Flash_ssMessageFlashOK"];
            serialInterface.Flash_ssMessageFlashNotOK = LanguagePack["serialInterface_Flash_ssMessageFlashNotOK"];
            serialInterface.Flash_sLabel_FlashTool = LanguagePack["serialInterface_Flash_sLabel_FlashTool"];
            serialInterface.Flash_sLabel_HexFileName = LanguagePack["serialInterface_Flash_sLabel_HexFileName"];
            serialInterface.Flash_sbutton_start = LanguagePack["SerialInterface_Flash_sbutton_start"];

            // PlayDlg
            serialInterface.PlayDlg_CancelTxt = LanguagePack["serialInterface_PlayDlg_CancelTxt"];
            serialInterface.PlayDlg_ProductionOkTxt = LanguagePack["serialInterface_PlayDlg_ProductionOkTxt"];
            serialInterface.PlayDlg_LabelProjectProgress = LanguagePack["serialInterface_PlayDlg_LabelProjectProgress"];
            serialInterface.PlayDlg_LabelJobProgress = LanguagePack["serialInterface_PlayDlg_LabelJobProgress"];
            serialInterface.PlayDlg_LabelProjectName = LanguagePack["serialInterface_PlayDlg_LabelProjectName"];
            serialInterface.PlayDlg_ButtonStopText = LanguagePack["serialInterface_PlayDlg_ButtonStopText"];

            // ContextMenustrip
            serialInterface.Text_MaschinenEinstellung = LanguagePack["serialInterface_Text_MaschinenEinstellung"];
            serialInterface.Text_MaschinenInformationen = LanguagePack["serialInterface_Text_MaschinenInformationen"];
            serialInterface.Text_FeederKonfiguration = LanguagePack["serialInterface_Text_FeederKonfiguration"];
            serialInterface.Text_RefreshCOMPorts = LanguagePack["serialInterface_Text_RefreshCOMPorts"];
            serialInterface.Text_Open = LanguagePack["serialInterface_Text_Open"];
            serialInterface.Text_Exit = LanguagePack["serialInterface_Text_Exit"];

            // GetList-Ergebnis Dialog
            serialInterface.GetListDlg_Text_Exit = LanguagePack["serialInterface_GetListDlg_Text_Exit"];
            serialInterface.GetListDlg_InfoText1 = LanguagePack["serialInterface_GetListDlg_InfoText1"];
            serialInterface.GetListDlg_InfoText2 = LanguagePack["serialInterface_GetListDlg_InfoText2"];
            serialInterface.GetListDlg_ÜbertragungOkTxt = LanguagePack["serialInterface_GetListDlg_ÜbertragungOkTxt"];
            serialInterface.GetListDlg_ÜbertragungNotOkTxt = LanguagePack["serialInterface_GetListDlg_ÜbertragungNotOkTxt"];
            // These three flags do not depend on the language pack and are set back to true on
            // every call.
            serialInterface.MaschinenInformationen_CheckedChanged = true;
            serialInterface.MaschinenEinstellung_CheckedChanged = true;
            serialInterface.FeederKonfiguration_CheckedChanged = true;

            // SendList-Ergebnis Dialog
            serialInterface.SendListDlg_Text_Exit = LanguagePack["serialInterface_SendListDlg_Text_Exit"];
            serialInterface.SendListDlg_InfoText1 = LanguagePack["serialInterface_SendListDlg_InfoText1"];
            serialInterface.SendListDlg_InfoText2 = LanguagePack["serialInterface_SendListDlg_InfoText2"];
            serialInterface.SendListDlg_ÜbertragungOkTxt = LanguagePack["serialInterface_SendListDlg_ÜbertragungOkTxt"];
            serialInterface.SendListDlg_ÜbertragungNotOkTxt = LanguagePack["serialInterface_SendListDlg_ÜbertragungNotOkTxt"];

            // Maschinen Errors
            serialInterface.MachineErrors = LanguagePack["serialInterface_MachineErrors"];

        }

        /// <summary>
        /// Passes two empty strings to getAvailablePorts and returns its array unchanged.
        /// </summary>
        public string[] GetAvailablePorts()
        {
            return serialInterface.getAvailablePorts("","");
        }

        /// <summary>
        /// Exposes the shared instance itself, so anything a caller changes on it affects every
        /// later call made through this ComIO.
        /// </summary>
        public SerialInterface GetSerialInterface()
        {
            return serialInterface;
        }

        public FlashDlg GetFlashDlg()
        {
            return flashDlg;
        }

        // Holt die Liste vom EVOCut
        public bool GetLeitungenEC2PC()
        {
            // Reads the list over the serial link, then maps every EinzelneLeitung in
            // serialInterface.Leitungen to a row of display strings. The result of GetList is not
            // checked, and the method returns true whenever nothing throws, so the rows come from
            // whatever Leitungen holds after the call.
            serialInterface.GetList(true, true);

            // Fetched once per call. Cross-section and colour codes are translated through keys
            // built as "Querschnitt_" or "Farbe_" plus the code, falling back to the plain number
            // when the pack lacks the key.
            var LanguagePack = _mediator.GetCurrentLanguagePack();

            // Keyed by a zero-padded row number; each inner dictionary maps grid column names to
            // display text.
            Dictionary<string, Dictionary<string, string>> DataGridViewList = new Dictionary<string, Dictionary<string, string>>();
            // Numbering continues after the rows already in the grid: with 12 rows present, the
            // first new key is "0013".
            int RecordRow = _mediator.GetDataGridViewRowCount() + 1;

            foreach (EinzelneLeitung leitung in serialInterface.Leitungen)
            {
                // PadLeft gives at least four digits; from 10000 on, the key simply grows to five.
                // RecordRow rises by one per wire, so Add never receives a duplicate key.
                string NewRecordRow = RecordRow.ToString().PadLeft(4, '0');

                string querschnittKey = string.Format("Querschnitt_{0}", leitung.Querschnitt);
                string farbeKey = string.Format("Farbe_{0}", leitung.Farbe);

                // Length is divided by 1000 and shown without decimals, so 2400 becomes "2". Speed
                // is divided by 10 with one decimal, so 15 becomes "1.5" or "1,5" depending on the
                // ShowLanguage culture. Unlike the rows from ProcessFile, these also carry
                // AktuelleLeitung and GesamtanzahlLeitungen.
                Dictionary<string, string> row = new Dictionary<string, string>
                {
                    { "AktuelleLeitung", leitung.AktuelleLeitung.ToString() },
                    { "GesamtanzahlLeitungen", leitung.GesamtanzahlLeitungen.ToString() },
                    { "sProjekt", leitung.sProjekt },
                    { "Länge", FormatPosition(leitung.Länge, 1000, "0") },
                    { "Stückzahl", leitung.Stückzahl.ToString() },
                    { "Teilmenge", leitung.Teilmenge.ToString() },
                    { "Querschnitt", LanguagePack.ContainsKey(querschnittKey) ? LanguagePack[querschnittKey] : leitung.Querschnitt.ToString() },
                    { "Farbe", LanguagePack.ContainsKey(farbeKey) ? LanguagePack[farbeKey] : leitung.Farbe.ToString() },
                    { "Geschwindigkeit", FormatPosition(leitung.Geschwindigkeit, 10, "0.0") },
                    { "FeederSlot", leitung.FeederSlot.ToString() },
                    { "Bündel", leitung.Bündel.ToString() },
                    { "sQuelle", leitung.sQuelle },
                    { "sQuelleLeitungsende", leitung.sQuelleLeitungsende },
                    { "sZiel", leitung.sZiel },
                    { "sZielLeitungsende", leitung.sZielLeitungsende },
                    { "sBezeichnung", leitung.sBezeichnung }
                };
                

                DataGridViewList.Add(NewRecordRow, row);
                RecordRow = RecordRow + 1;
            }
            // All rows are handed over in one call after the loop, so an exception from
            // FormatPosition during the loop means no row reaches the mediator.
            _mediator.SetLeitungenData(DataGridViewList);

            return true;
        }

        // Nur für Testzwecke
        public bool GetLeitungenEC2PCDummy()
        {
            // Fills serialInterface.Leitungen with generated wires instead of reading the machine.
            // Everything after this mirrors GetLeitungenEC2PC, so any change to the row layout has
            // to be made in both methods.
            serialInterface.MakeDummyLeitungenDaten(10);

            var LanguagePack = _mediator.GetCurrentLanguagePack();

            Dictionary<string, Dictionary<string, string>> DataGridViewList = new Dictionary<string, Dictionary<string, string>>();
            int RecordRow = _mediator.GetDataGridViewRowCount() + 1;

            foreach (EinzelneLeitung leitung in serialInterface.Leitungen)
            {
                string NewRecordRow = RecordRow.ToString().PadLeft(4, '0');

                string querschnittKey = string.Format("Querschnitt_{0}", leitung.Querschnitt);
                string farbeKey = string.Format("Farbe_{0}", leitung.Farbe);

                Dictionary<string, string> row = new Dictionary<string, string>
                {
                    { "AktuelleLeitung", leitung.AktuelleLeitung.ToString() },
                    { "GesamtanzahlLeitungen", leitung.GesamtanzahlLeitungen.ToString() },
                    { "sProjekt", leitung.sProjekt },
                    { "Länge", FormatPosition(leitung.Länge, 1000, "0") },
                    { "Stückzahl", leitung.Stückzahl.ToString() },
                    { "Teilmenge", leitung.Teilmenge.ToString() },
                    { "Querschnitt", LanguagePack.ContainsKey(querschnittKey) ? LanguagePack[querschnittKey] : leitung.Querschnitt.ToString() },
                    { "Farbe", LanguagePack.ContainsKey(farbeKey) ? LanguagePack[farbeKey] : leitung.Farbe.ToString() },
                    { "Geschwindigkeit", FormatPosition(leitung.Geschwindigkeit, 10, "0.0") },
                    { "FeederSlot", leitung.FeederSlot.ToString() },
                    { "Bündel", leitung.Bündel.ToString() },
                    { "sQuelle", leitung.sQuelle },
                    { "sQuelleLeitungsende", leitung.sQuelleLeitungsende },
                    { "sZiel", leitung.sZiel },
                    { "sZielLeitungsende", leitung.sZielLeitungsende },
                    { "sBezeichnung", leitung.sBezeichnung }
                };


                DataGridViewList.Add(NewRecordRow, row);
                RecordRow = RecordRow + 1;
            }
            _mediator.SetLeitungenData(DataGridViewList);

            return true;
        }

        /// <summary>
        /// Imports a wire list from a text file in which each relevant line holds
        /// semicolon-separated "key:value" pairs. Rows are numbered after the grid's existing rows,
        /// as in the serial import, but only the columns present in the line are set. Any exception
        /// is caught once for the whole file, shown and logged, and then no row at all is handed to
        /// the mediator. Such an exception can come from reading the file, from a number that does
        /// not parse, or from a code missing from the language pack.
        /// </summary>
        public void ProcessFile(string filePath)
        {
            Dictionary<string, string> LanguagePack = _mediator.GetCurrentLanguagePack();
            Dictionary<string, Dictionary<string, string>> DataGridViewList = new Dictionary<string, Dictionary<string, string>>();

            try
            {
                // Read the file line by line
                string[] lines = File.ReadAllLines(filePath);
                // Read once before the loop, so numbering does not depend on the grid changing
                // while the file is processed.
                int RecordRow = _mediator.GetDataGridViewRowCount() + 1;

                // Process each line
                foreach (string line in lines)
                {
                    // Skip empty lines or lines that don't start with a digit
                    if (string.IsNullOrWhiteSpace(line) || !char.IsDigit(line[0]))
                        continue;

                    // Parse the line
                    Dictionary<string, string> row = new Dictionary<string, string>();
                    // A part without exactly one colon, such as a bare leading number or a value
                    // that itself contains ':', is dropped by the length check below.
                    string[] parts = line.Split(';');
                    // Declared per line, so each line starts by treating its first "Q" as the
                    // cross-section.
                    bool isIgnoreNextValue = false;

                    foreach (string part in parts)
                    {
                        // Split each key-value pair
                        string[] keyValue = part.Split(':');
                        if (keyValue.Length == 2)
                        {
                            string key = keyValue[0].Trim();
                            string value = keyValue[1].Trim();

                            // Map the data to the respective fields
                            switch (key)
                            {
                                case "P": // Projekt
                                    row["sProjekt"] = value;
                                    break;
                                case "L": // Länge
                                    // uint.Parse accepts no decimal point, so a length such as
                                    // "12.5" throws and aborts the whole import. "2400" becomes
                                    // "2" after the division by 1000.
                                    row["Länge"] = FormatPosition(uint.Parse(value), 1000, "0");
                                    break;
                                case "SZ": // Stückzahl
                                    row["Stückzahl"] = value;
                                    break;
                                case "TM": // Teilmenge
                                    row["Teilmenge"] = value;
                                    break;
                                case "Q": // Querschnitt + Quelle
                                    // The key "Q" appears twice per line: the first occurrence is
                                    // the cross-section code and the second is the source. For
                                    // "Q:3;...;Q:X1", "Querschnitt_3" is looked up and "X1" is
                                    // stored as sQuelle. A third "Q" on the same line would be
                                    // read as a cross-section again.
                                    if (!isIgnoreNextValue)
                                    {
                                        string querschnittKey = "Querschnitt_" + value;
                                        // Indexer lookup with no fallback: an unknown code throws
                                        // KeyNotFoundException, whereas the serial path shows the
                                        // raw number instead.
                                        row["Querschnitt"] = LanguagePack[querschnittKey];
                                        isIgnoreNextValue = true;
                                    }
                                    else
                                    {
                                        row["sQuelle"] = value;
                                        isIgnoreNextValue = false;
                                    }
                                    break;
                                case "F": // Farbe
                                    string farbeKey = "Farbe_" + value;
                                    // Same rule as the cross-section: a colour code without a
                                    // "Farbe_" entry in the pack aborts the import.
                                    row["Farbe"] = LanguagePack[farbeKey];
                                    break;
                                case "GS": // Geschwindigkeit
                                    // decimal.Parse follows the current thread culture, so the
                                    // file's decimal separator must match it. "15" becomes "1.5"
                                    // after the division by 10.
                                    row["Geschwindigkeit"] = FormatPosition(decimal.Parse(value), 10, "0.0");
                                    break;
                                case "FS": // FeederSlot
                                    row["FeederSlot"] = value;
                                    break;
                                case "B": // Bündel
                                    row["Bündel"] = value;
                                    break;
                                case "QL": // Quelle Leitungsende
                                    row["sQuelleLeitungsende"] = value;
                                    break;
                                case "Z": // Ziel
                                    row["sZiel"] = value;
                                    break;
                                case "ZL": // Ziel Leitungsende
                                    row["sZielLeitungsende"] = value;
                                    break;
                                case "BZ": // Bezeichnung
                                    row["sBezeichnung"] = value;
                                    break;
                            }
                        }
                    }

                    // Add the row to the list
                    string NewRecordRow = RecordRow.ToString("D4");
                    // The row is added even when no known key was found, giving an empty entry
                    // that still uses up a row number.
                    DataGridViewList.Add(NewRecordRow, row);
                    RecordRow = RecordRow + 1;
                }
                // Reached only when every line has parsed; the whole file is passed in a single
                // call.
                _mediator.SetLeitungenData(DataGridViewList);
            }
            catch (Exception ex)
            {
                // The same formatted exception text is shown and logged. The '?? ""' keeps Log
                // from receiving null if Tools.eException returns null.
                MessageBox.Show(Tools.eException(ex, "ProcessFile", "ComIO.cs"));
                _mediator.Log(Tools.eException(ex, "ProcessFile", "ComIO.cs")??"");
            }
        }

        /// <summary>
        /// Reads the machine settings, converts them into editor texts keyed by text-box name and
        /// passes them to UpdateECMaschinenSetup, but only after a successful read. The return
        /// value is true on both paths, so a failed read shows only as the message box and log
        /// entry.
        /// </summary>
        public bool GetParameter()
        {
            // Fetched before the read. It must already hold "Feederseriennummer", the key
            // GetGrundParameter passes to UpdateECGrundParameter, because the indexer further down
            // throws otherwise and nothing here catches it.
            Dictionary<string, string> ECParameter = _mediator.GetECGrundParameter();
            // 5 = NB sendet den Befehl 5 Mal bevor er eine Fehlermeldung ausgibt.
            if (!serialInterface.GetParameter(5))
            {
                MessageBox.Show("Error GetParameter: " + serialInterface.sMessage);
                _mediator.Log("ComDll Error GetParameter: " + serialInterface.sMessage);
            }
            else
            {

                Einstellungen einstellungen = serialInterface.einstellungen;
                Dictionary<string, string> textItems = new Dictionary<string, string>();
                textItems.Add("Text_textBox_L_Serial_Number", einstellungen.Seriennummer.ToString());

                textItems.Add("Text_textBox_L_Language", einstellungen.Sprache.ToString());

                textItems.Add("Text_textBox_L_Quickstart", einstellungen.Quickstart.ToString());

                textItems.Add("Text_textBox_L_External_Communication", einstellungen.ExterneKommunikation.ToString());

                textItems.Add("Text_textBox_L_Option", einstellungen.Option.ToString());

                textItems.Add("Text_textBox_L_Screensaver", einstellungen.Bildschirmschoner.ToString());

                textItems.Add("Text_textBox_L_Volume", einstellungen.Lautstärke.ToString());
                
                // Baudrate Wert immer auf 1 (115200) setzen - keine frontendseitige Bearbeitung erlaubt
                textItems.Add("Text_textBox_L_Baudrate", "1");
                
                textItems.Add("Text_textBox_L_Delete_after_Process", einstellungen.LöschenNachVerarbeitung.ToString());
                textItems.Add("Text_textBox_L_Automatic_Processing", einstellungen.FeederSlotAutomatisch.ToString());
                textItems.Add("Text_textBox_L_Additional_Information", einstellungen.Verdrahtungsdaten.ToString());
                textItems.Add("Text_textBox_L_Advanced_Cross_Section", einstellungen.ErweitereQuerschnitte.ToString());
                textItems.Add("Text_textBox_L_Max_Temperature", einstellungen.MaxTemp.ToString());
                textItems.Add("Text_textBox_L_Length_Correction", einstellungen.Längenkorrektur.ToString());
                // This derived flag inverts the stored value: LängenkorreturProzent 1 gives "0",
                // and any other value gives "1". The raw value is also passed under the _pct key.
                textItems.Add("Text_textBox2_L_Length_Correction", einstellungen.LängenkorreturProzent == 1 ? "0" : "1"); // 0 = 1/100 % , 1 = pct
                textItems.Add("Text_textBox2_L_Length_Correction_pct", einstellungen.LängenkorreturProzent.ToString());
                
                textItems.Add("Text_textBox_L_0_Cut", einstellungen.OSchnitt.ToString());
                
                textItems.Add("Text_textBox_L_Unit_Length", einstellungen.Länge_mm.ToString());
                // Same inversion for the length unit: Länge_mm 1 gives "0" and 0 gives "1". The
                // cross-section unit flag below follows the same pattern.
                textItems.Add("Text_textBox_L_Unit_Length_inch", einstellungen.Länge_mm == 1 ? "0" : "1"); // 0 = mm , 1 = inch

                textItems.Add("Text_textBox_L_Unit_Cross_Section", einstellungen.Querschnitt_mm2.ToString());
                textItems.Add("Text_textBox_L_Unit_Cross_Section_awg", einstellungen.Querschnitt_mm2 == 1 ? "0" : "1"); // 0 = mm2 , 1 = awg

                // This entry is fixed at "1" and is not read from the settings.
                textItems.Add("Text_textBox_L_Start_after_Feeder_Change", "1");
                textItems.Add("Text_textBox_L_Subset_Waiting_Time", einstellungen.TeilmengenWartezeit.ToString());
                textItems.Add("Text_textBox_L_Bunch_Waiting_Time", einstellungen.Bündelwartezeit.ToString());
                textItems.Add("Text_textBox_L_Timeout_Position", einstellungen.Timeoutpostion.ToString());
                textItems.Add("Text_textBox_L_Time_after_Cutting", einstellungen.ZeitNachSchneiden.ToString());
                textItems.Add("Text_textBox_L_Time_after_Feeding", einstellungen.ZeitNachVorschub.ToString());
                textItems.Add("Text_textBox_L_Time_after_Change", einstellungen.ZeitNachFeeder.ToString());
                textItems.Add("Text_textBox_L_Ramp", einstellungen.Rampe.ToString());
                textItems.Add("Text_textBox_L_Motor_Increments", einstellungen.Motorinkremente.ToString());

                // Scaled values are divided back into display units, and ECSetupuploadValues
                // reverses each one with ParseAndScale using the matching number of digits. For
                // example, WegU_1 1800 / 1000 shows as "1.800", and ParseAndScale("1.800", 3)
                // gives 1800 again.
                textItems.Add("Text_textBox_L_Way_Rotation", FormatPosition(einstellungen.WegU_1, 1000, "0.000"));
                textItems.Add("Text_textBox_L_max_Current_Feed", FormatPosition(einstellungen.MaxStromVorschub, 10, "0.0"));
                textItems.Add("Text_textBox_L_max_Current_Cutting", FormatPosition(einstellungen.MaxStromSchneiden, 10, "0.0"));
                // Speeds are in hundredths: MaxV 150 shows as "1.50" or "1,50". The upload
                // converts this value through Convert.ToByte, so any editor value above "2.55"
                // makes the upload fail.
                textItems.Add("Text_textBox_L_Max_Speed", FormatPosition(einstellungen.MaxV, 100, "0.00"));
                textItems.Add("Text_textBox_L_Min_Speed", FormatPosition(einstellungen.MinV, 100, "0.00"));
                textItems.Add("Text_textBox_L_Speed_Open", FormatPosition(einstellungen.VÖffnen, 100, "0.00"));
                textItems.Add("Text_textBox_L_Control_Speed", FormatPosition(einstellungen.VRegelung, 100, "0.00"));
                textItems.Add("Text_textBox_L_Accuracy", einstellungen.Genauigkeit.ToString());
                textItems.Add("Text_textBox_L_Load_Forwards", einstellungen.LadenVorwärts.ToString());
                textItems.Add("Text_textBox_L_Feeder_On", einstellungen.FeederAn.ToString());
                // Unlike every other entry here, the feeder serial number comes from the
                // mediator's base-parameter dictionary and not from einstellungen.
                textItems.Add("Text_textBox_L_Feeder_Serial_Number", ECParameter["Feederseriennummer"]);
                textItems.Add("Text_textBox_L_Reference_Point", FormatPosition(einstellungen.Referenzpunkt, 100, "0.00"));
                textItems.Add("Text_textBox_L_Feeder_Speed", einstellungen.V.ToString());
                textItems.Add("Text_textBox_L_Feeder_Control_Speed", einstellungen.VRegeleung.ToString());
                textItems.Add("Text_textBox_L_Feeder_Way_Rotation", FormatPosition(einstellungen.WegU_2, 1000, "0.000"));
                textItems.Add("Text_textBox_L_Feeder_Increments", einstellungen.FeederInkremente.ToString());

                // Slot positions are in tenths, so 105 shows as "10.5"; the upload reverses this
                // with ParseAndScale using one digit.
                textItems.Add("Text_textBox_L_Slot_1_Position", FormatPosition(einstellungen.Slot1, 10, "0.0"));
                textItems.Add("Text_textBox_L_Slot_2_Position", FormatPosition(einstellungen.Slot2, 10, "0.0"));


                textItems.Add("Text_textBox_L_Slot_3_Position", FormatPosition(einstellungen.Slot3, 10, "0.0"));
                textItems.Add("Text_textBox_L_Slot_4_Position", FormatPosition(einstellungen.Slot4, 10, "0.0"));
                textItems.Add("Text_textBox_L_Slot_5_Position", FormatPosition(einstellungen.Slot5, 10, "0.0"));
                textItems.Add("Text_textBox_L_Slot_6_Position", FormatPosition(einstellungen.Slot6, 10, "0.0"));
                textItems.Add("Text_textBox_L_Slot_7_Position", FormatPosition(einstellungen.Slot7, 10, "0.0"));
                textItems.Add("Text_textBox_L_Slot_8_Position", FormatPosition(einstellungen.Slot8, 10, "0.0"));
                textItems.Add("Text_textBox_L_Slot_9_Position", FormatPosition(einstellungen.Slot9, 10, "0.0"));
                textItems.Add("Text_textBox_L_Slot_10_Position", FormatPosition(einstellungen.Slot10, 10, "0.0"));
                textItems.Add("Text_textBox_L_Slot_11_Position", FormatPosition(einstellungen.Slot11, 10, "0.0"));
                textItems.Add("Text_textBox_L_Slot_12_Position", FormatPosition(einstellungen.Slot12, 10, "0.0"));

                textItems.Add("Text_textBox_L_Load_Backwards", einstellungen.LadenRückwärts.ToString());
                textItems.Add("Text_textBox_L_Close_Brake", einstellungen.BremseSchließen.ToString());

                textItems.Add("Text_textBox_L_Reference_Cycles", einstellungen.Referenzzyklen.ToString());

                // All entries are passed in one call. The keys are text-box names, not the setting
                // names that ECSetupupload expects back.
                _mediator.UpdateECMaschinenSetup(textItems);
            }

            return true;
        }

        /// <summary>
        /// Divides a raw machine integer into display units and formats it with the culture named
        /// by ShowLanguage, so the decimal separator follows the chosen display language. Integer
        /// arguments convert implicitly to decimal, so the division is exact before formatting
        /// rounds: 12345 / 1000 with "0" gives "12". A new CultureInfo is built on every call, and
        /// an invalid culture name makes its constructor throw.
        /// </summary>
        private string FormatPosition(decimal position, decimal divisor, string format)
        {
            var culture = new CultureInfo(_mediator.Data.ShowLanguage);
            return (position / divisor).ToString(format, culture);
        }

        /// <summary>
        /// Turns a displayed decimal string into an integer scaled by 10^shiftDigits without going
        /// through floating point. The fractional part is padded or cut to exactly shiftDigits
        /// digits and appended to the integer part. "1,5" with 2 gives "1"+"50" = 150; "2.3456"
        /// with 3 gives 2345, because extra digits are dropped, not rounded; "7" with 1 gives 70. A
        /// negative input keeps its sign, so "-0.5" with 1 gives -5, which the unsigned Convert
        /// calls in the caller then reject.
        /// </summary>
        private int ParseAndScale(string value, int shiftDigits)
        {
            // Replace comma with dot (in case the locale uses commas)
            string normalizedValue = value.Replace(',', '.');

            // Split into integer and fractional parts
            int dotIndex = normalizedValue.IndexOf('.');
            // Without a separator, the whole string is the integer part and the fraction is made
            // up entirely of padding zeros.
            string integerPart = normalizedValue;
            string decimalPart = "";

            // Only the first separator splits the string. A second separator stays inside the
            // fractional part and makes int.Parse fail, unless it lies beyond the first
            // shiftDigits characters and is cut off.
            if (dotIndex != -1)
            {
                integerPart = normalizedValue.Substring(0, dotIndex);
                decimalPart = normalizedValue.Substring(dotIndex + 1);
            }

            // PadRight and then Substring make the fraction exactly shiftDigits long. With an
            // empty value, the result is all padding zeros, so "" gives 0 rather than an error.
            decimalPart = decimalPart.PadRight(shiftDigits, '0');
            // int.Parse throws on any leftover non-digit text, or on a combined value beyond Int32
            // range, such as "3000000.000" with 3 digits.
            decimalPart = decimalPart.Substring(0, shiftDigits);

            // Combine integer part with padded decimal part
            string combined = integerPart + decimalPart;

            // Parse back to integer
            return int.Parse(combined);
        }

        /// <summary>
        /// Reads the base parameters, such as serial numbers, counters and the number of occupied
        /// storage slots, and passes them to the mediator's base data. It returns the result of
        /// the read.
        /// </summary>
        public bool GetGrundParameter()
        {
            // Uses the same retry count of 5 as the other reads. Unlike GetParameter and
            // GetFeedereinstellungenParameter, a failed read returns false here.
            if (!serialInterface.GetGrundparameter(5))
            {
                // The error text is looked up by indexer, so a pack lacking "MF_Error_text_4"
                // throws here before the log line runs.
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["MF_Error_text_4"] + serialInterface.sMessage);
                _mediator.Log("ComDLL Error GetGrundParameter: " + serialInterface.sMessage);
                return false;
            }
            else
            {
                Grundparameter Grundparameter = serialInterface.grundparameter;
                Dictionary<string, string> textItems = new Dictionary<string, string>();
                textItems.Add("Seriennummer", Grundparameter.Seriennummer.ToString());
                textItems.Add("Feederseriennummer", Grundparameter.Feederseriennummer.ToString());
                textItems.Add("Feederaktiv", Grundparameter.Feederaktiv.ToString());
                // Trimming NUL characters and spaces from both ends removes padding, so only the
                // visible version text is stored.
                textItems.Add("Softwareversion", Grundparameter.sSoftwareversion.Trim('\0', ' '));
                textItems.Add("Gesamtkilometerzähler", Grundparameter.Gesamtkilometerzähler.ToString());
                textItems.Add("Servicezähler", Grundparameter.Servicezähler.ToString());
                textItems.Add("ServiceKilometerzähler", Grundparameter.ServiceKilometerzähler.ToString());
                textItems.Add("Tageskilometerzähler", Grundparameter.Tageskilometerzähler.ToString());
                textItems.Add("BelegteSpeicherplätze", Grundparameter.BelegteSpeicherplätze.ToString());

                // GetParameter later looks up the "Feederseriennummer" key through
                // GetECGrundParameter, so this read is expected to happen before it.
                _mediator.UpdateECGrundParameter(textItems);
            }

            return true;
        }

        /// <summary>
        /// Reads the feeder's slot assignments, turns each slot's cross-section and colour code
        /// into language-pack text, and passes them with the feeder serial number to
        /// UpdateECFeederAssembly. The return value is true on both paths, so a failure surfaces
        /// only as the message box and log entry.
        /// </summary>
        public bool GetFeedereinstellungenParameter()
        {
            if (!serialInterface.GetFeedereinstellungen(5))
            {
                MessageBox.Show("Error GetFeedereinstellungen: " + serialInterface.sMessage);
                _mediator.Log("ComDLL Error GetFeedereinstellungen: " + serialInterface.sMessage);
            }
            else
            {
                Dictionary<string, string> Languagepack = _mediator.GetCurrentLanguagePack();
                FeederEinstellungen FeederEinstellungen = serialInterface.feederEinstellungen;
                Dictionary<string, string> textItems = new Dictionary<string, string>();
                textItems.Add("Text_textBox_LF_Feeder_Serial_Number", FeederEinstellungen.FeederSeriennummer.ToString());
                
                // A code without a "Querschnitt_" entry in the pack gives an empty string, not the
                // raw number as in the wire list, so an unknown code shows as a blank field.
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_1", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot1_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot1_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_2", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot2_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot2_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_3", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot3_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot3_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_4", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot4_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot4_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_5", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot5_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot5_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_6", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot6_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot6_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_7", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot7_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot7_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_8", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot8_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot8_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_9", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot9_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot9_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_10", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot10_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot10_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_11", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot11_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot11_Querschnitt.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CS_L_Feeder_Slot_12", Languagepack.ContainsKey("Querschnitt_" + FeederEinstellungen.Slot12_Querschnitt.ToString()) ? Languagepack["Querschnitt_" + FeederEinstellungen.Slot12_Querschnitt.ToString()] : String.Empty);

                // Colours follow the same rule with "Farbe_" keys: an unknown code gives an empty
                // string.
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_1", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot1_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot1_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_2", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot2_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot2_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_3", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot3_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot3_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_4", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot4_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot4_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_5", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot5_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot5_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_6", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot6_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot6_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_7", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot7_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot7_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_8", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot8_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot8_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_9", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot9_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot9_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_10", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot10_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot10_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_11", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot11_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot11_Farbe.ToString()] : String.Empty);
                textItems.Add("Text_textBox_CO_L_Feeder_Slot_12", Languagepack.ContainsKey("Farbe_" + FeederEinstellungen.Slot12_Farbe.ToString()) ? Languagepack["Farbe_" + FeederEinstellungen.Slot12_Farbe.ToString()] : String.Empty);

                _mediator.UpdateECFeederAssembly(textItems);
            }

            return true;
        }

        /// <summary>
        /// Builds a completely new Einstellungen from the editor values, so any field whose key is
        /// absent keeps the type's default rather than the machine's current value. Unknown keys
        /// are ignored. An empty value, one that is not numeric or one out of range for the target
        /// type, such as above 255 for a byte field, leaves DataValid false, is logged and gives
        /// false.
        /// </summary>
        public bool ECSetupupload(Dictionary<string,string> ECCurrentSetup)
        {
            try
            {
                return ECSetupuploadValues(ECCurrentSetup);
            }
            catch (Exception ex)
            {
                // ECSetupuploadValues has already replaced einstellungen with a new object, so
                // this marks the partly filled new object. Fields set before the failing key keep
                // their new values.
                serialInterface.einstellungen.DataValid = false;
                _mediator.Log(Tools.eException(ex, "ECSetupupload", "ComIO.cs"));
                return false;
            }
        }

        /// <summary>
        /// Converts every value into the new Einstellungen; Convert throws on a value it cannot
        /// take, and ECSetupupload catches that.
        /// </summary>
        private bool ECSetupuploadValues(Dictionary<string,string> ECCurrentSetup)
        {
            // Replaced before the loop, so values from an earlier GetParameter read are not
            // carried over; the dictionary has to contain every setting that should keep a
            // non-default value.
            serialInterface.einstellungen = new EvoCutComIo.Einstellungen();

            // Each key writes its own field, so dictionary order does not matter; keys not listed
            // below fall through the switch without effect.
            foreach (var key in ECCurrentSetup)
            {
                switch (key.Key)
                {
                    case "IsLanguage":
                        // Convert.ToByte on a string parses with the current culture and throws
                        // OverflowException above 255 or below 0; a null string gives 0.
                        serialInterface.einstellungen.Sprache = Convert.ToByte(key.Value); //(1 = Deutsch, 2 = Englisch); Standard: 1
                        break;

                    case "IsQuickstart":
                        serialInterface.einstellungen.Quickstart = Convert.ToByte(key.Value); //(1 = An, 0 = Aus); Standard: 0
                        break;

                    case "External_Communication":
                        serialInterface.einstellungen.ExterneKommunikation = Convert.ToByte(key.Value); //(1 = RS232, 2 = RS485); Standard: 1
                        break;

                    case "Option":
                        // UInt32 fields accept up to 4294967295, and a negative number throws.
                        serialInterface.einstellungen.Option = Convert.ToUInt32(key.Value); //(1 = AWG, 2 = Abisolieren, 4 = Crimpen, 8 = Label, 99 = Alle); Standard: 1

                        break;

                    case "Screensaver":
                        serialInterface.einstellungen.Bildschirmschoner = Convert.ToByte(key.Value); // (In 5 Sekundenschritten); Standard: 12 (1 Min.)
                        break;

                    case "Volume":
                        serialInterface.einstellungen.Lautstärke = Convert.ToByte(key.Value); // (0-4); Standard: 4
                        break;

                    case "Baudrate":
                        serialInterface.einstellungen.Baudrate = Convert.ToUInt32(key.Value.ToString()); // (300, 600, 1200, 2400, 4800, 9600 , 14400, 19200, 38400, 57600, 115200  ,230400, 280800); Standard: 9600
                        break;

                    case "IsDelete_after_Process":
                        serialInterface.einstellungen.LöschenNachVerarbeitung = Convert.ToByte(key.Value); // (1 = An, 0 = Aus); Standard: 1
                        break;

                    case "IsAdvanced_Cross_Section":
                        serialInterface.einstellungen.ErweitereQuerschnitte = Convert.ToByte(key.Value); // (1 = An, 0 = Aus); Standard: 1
                        break;

                    case "IsAutomatic_Processing":
                        serialInterface.einstellungen.FeederSlotAutomatisch = Convert.ToByte(key.Value); // (1 = An, 0 = Aus); Standard: 0
                        break;

                    case "IsAdditional_Information":
                        serialInterface.einstellungen.Verdrahtungsdaten = Convert.ToByte(key.Value); // (1 = An, 0 = Aus); Standard: 0

                        break;

                    case "Max_Temperature":
                        serialInterface.einstellungen.MaxTemp = Convert.ToByte(key.Value); // (Grad C); Standard: 60 Grad
                        break;

                    case "Length_Correction":
                        serialInterface.einstellungen.Längenkorrektur = Convert.ToUInt32(key.Value); // (1/100 cm oder pct); Standard: 0 korrektur

                        break;
                    case "IsLength_Correction_pct":
                        serialInterface.einstellungen.LängenkorreturProzent = Convert.ToByte(key.Value); // (0 = pct; 1 = 0/1000); Standard: 0

                        break;

                    case "Is0_Cut":
                        serialInterface.einstellungen.OSchnitt = Convert.ToByte(key.Value); // (1 = 0-Schnitt); Standard: 1

                        break;
                    case "IsUnit_Length_m":
                        serialInterface.einstellungen.Länge_mm = Convert.ToByte(key.Value); // (1 = mm; 0 = inch); Standard: 0
                        break;

                    case "IsUnit_Cross_Section_mmxmm":
                        serialInterface.einstellungen.Querschnitt_mm2 = Convert.ToByte(key.Value); // (1 = mmxmm; 0 = AWG); Standard: 0

                        break;

                    case "IsStart_after_Feeder_Change":
                        break;

                    case "Subset_Waiting_Time":
                        serialInterface.einstellungen.TeilmengenWartezeit = Convert.ToByte(key.Value); // (Teilmengen Wartezeit); Standard: 3
                        break;

                    case "Bunch_Waiting_Time":
                        serialInterface.einstellungen.Bündelwartezeit = Convert.ToByte(key.Value); // (Bündel Wartezeit); Standard: 10

                        break;

                    case "Timeout_Position":
                        serialInterface.einstellungen.Timeoutpostion = Convert.ToUInt16(key.Value); // (Timeoutpostion); Standard: 0
                        break;

                    case "Time_after_Cutting":
                        serialInterface.einstellungen.ZeitNachSchneiden = Convert.ToUInt16(key.Value); // (Zeit nach Schneiden); Standard: 100
                        break;

                    case "Time_after_Feeding":
                        serialInterface.einstellungen.ZeitNachVorschub = Convert.ToUInt16(key.Value); // (Zeit nach Vorschub); Standard: 100

                        break;

                    case "Time_after_Change":
                        serialInterface.einstellungen.ZeitNachFeeder = Convert.ToUInt16(key.Value); // (Zeit nach Feeder); Standard: 100
                        break;

                    case "Ramp":
                        serialInterface.einstellungen.Rampe = Convert.ToByte(key.Value);  // (Rampengeschwindigkeit); Standard: 1 (ms)
                        break;

                    case "Motor_Increments":
                        serialInterface.einstellungen.Motorinkremente = Convert.ToUInt16(key.Value); // (Motorinkremente); Standard: 360

                        break;

                    case "Way_Rotation":
                        // ParseAndScale returns an int, which Convert.ToUInt32 rejects when
                        // negative. "1.8" becomes 1800, matching the divide-by-1000 display in
                        // GetParameter.
                        serialInterface.einstellungen.WegU_1 = Convert.ToUInt32(ParseAndScale(key.Value, 3));  // (1/1000 Rotationen); Standard: 1800
                        break;

                    case "max_Current_Feed":
                        // Stored in tenths of the display value: ParseAndScale("2", 1) gives 20,
                        // and any value above "25.5" overflows the byte.
                        serialInterface.einstellungen.MaxStromVorschub = Convert.ToByte(ParseAndScale(key.Value, 1)); // (1/10 A); Standard: 20
                        break;

                    case "max_Current_Cutting":
                        serialInterface.einstellungen.MaxStromSchneiden = Convert.ToByte(ParseAndScale(key.Value, 1)); // (1/10 A); Standard: 20

                        break;

                    case "Max_Speed":
                        // Two digits: "1.5" gives 150. A display value of "3" gives 300, which
                        // overflows the byte and fails the whole upload.
                        serialInterface.einstellungen.MaxV = Convert.ToByte(ParseAndScale(key.Value, 2)); // (m/sec); Standard 3
                        break;

                    case "Min_Speed":
                        serialInterface.einstellungen.MinV = Convert.ToByte(ParseAndScale(key.Value, 2)); // (m/sec); Standard 1
                        break;

                    case "Speed_Open":
                        serialInterface.einstellungen.VÖffnen = Convert.ToByte(ParseAndScale(key.Value, 2));  // (In 100 Schritten der Motorsteuerung); Standard: 10

                        break;

                    case "Control_Speed":
                        serialInterface.einstellungen.VRegelung = Convert.ToByte(ParseAndScale(key.Value, 2));  // (In 100 Schritten der Motorsteuerung); Standard: 10

                        break;

                    case "Accuracy":
                        serialInterface.einstellungen.Genauigkeit = Convert.ToByte(key.Value); // (Es wird auf diesen Wert in 0,1 mm Schritten abgerundet); Standard: 4
                        break;

                    case "Load_Forwards":
                        serialInterface.einstellungen.LadenVorwärts = Convert.ToUInt32(key.Value); // (Anzahl der Motorschritte bei LED 7 on); Standard; 500

                        break;

                    case "IsFeeder_On":
                        serialInterface.einstellungen.FeederAn = Convert.ToByte(key.Value);  // (1 = An, 0 = Aus); Standard: 0

                        break;

                    case "Reference_Point":
                        // UInt16 reached through two digits, so the largest accepted display value
                        // is 655.35.
                        serialInterface.einstellungen.Referenzpunkt = Convert.ToUInt16(ParseAndScale(key.Value, 2));  // (In 1/100 Rotation); Standard: 90

                        break;

                    case "Feeder_Speed":
                        serialInterface.einstellungen.V = Convert.ToByte(key.Value); // (In 10 Schritten der Motorsteuerung); Standard: 10

                        break;

                    case "Feeder_Control_Speed":
                        serialInterface.einstellungen.VRegeleung = Convert.ToByte(key.Value);  // (In 10 Schritten der Motorsteuerung); Standard: 10

                        break;

                    case "Feeder_Way_Rotation":
                        serialInterface.einstellungen.WegU_2 = Convert.ToUInt32(ParseAndScale(key.Value, 3));   // (1/1000 Rotationen); Standard: 360

                        break;

                    case "Feeder_Increments":
                        serialInterface.einstellungen.FeederInkremente = Convert.ToByte(key.Value);  // (Anzahl der Inkremente je Rotation); Standard: 40

                        break;

                    case "Slot_1_Position":
                        // One digit, matching the tenths shown by GetParameter: "10.5" gives 105
                        // and "10" gives 100.
                        serialInterface.einstellungen.Slot1 = Convert.ToUInt32(ParseAndScale(key.Value, 1)); // (In cm); Standard: 10
                        break;

                    case "Slot_2_Position":
                        serialInterface.einstellungen.Slot2 = Convert.ToUInt32(ParseAndScale(key.Value, 1));  // (In cm); Standard: 10

                        break;

                    case "Slot_3_Position":
                        serialInterface.einstellungen.Slot3 = Convert.ToUInt32(ParseAndScale(key.Value, 1));  // (In cm); Standard: 10
                        break;

                    case "Slot_4_Position":
                        serialInterface.einstellungen.Slot4 = Convert.ToUInt32(ParseAndScale(key.Value, 1));  // (In cm); Standard: 10
                        break;

                    case "Slot_5_Position":
                        serialInterface.einstellungen.Slot5 = Convert.ToUInt32(ParseAndScale(key.Value, 1));   // (In cm); Standard: 10
                        break;

                    case "Slot_6_Position":
                        serialInterface.einstellungen.Slot6 = Convert.ToUInt32(ParseAndScale(key.Value, 1));   // (In cm); Standard: 10
                        break;

                    case "Slot_7_Position":
                        serialInterface.einstellungen.Slot7 = Convert.ToUInt32(ParseAndScale(key.Value, 1));   // (In cm); Standard: 10
                        break;

                    case "Slot_8_Position":
                        serialInterface.einstellungen.Slot8 = Convert.ToUInt32(ParseAndScale(key.Value, 1));   // (In cm); Standard: 10
                        break;

                    case "Slot_9_Position":
                        serialInterface.einstellungen.Slot9 = Convert.ToUInt32(ParseAndScale(key.Value, 1));    // (In cm); Standard: 10
                        break;

                    case "Slot_10_Position":
                        serialInterface.einstellungen.Slot10 = Convert.ToUInt32(ParseAndScale(key.Value, 1)); // (In cm); Standard: 10

                        break;

                    case "Slot_11_Position":
                        serialInterface.einstellungen.Slot11 = Convert.ToUInt32(ParseAndScale(key.Value, 1)); // (In cm); Standard: 10

                        break;

                    case "Slot_12_Position":
                        serialInterface.einstellungen.Slot12 = Convert.ToUInt32(ParseAndScale(key.Value, 1)); // (In cm); Standard: 10

                        break;

                    case "Load_Backwards":
                        serialInterface.einstellungen.LadenRückwärts = Convert.ToUInt32(key.Value); // (Anzahl der Motorschritte bei LED 7 on); Standard: 500

                        break;

                    case "Close_Brake":
                        serialInterface.einstellungen.BremseSchließen = Convert.ToUInt16(key.Value); // (In Millisekunden); Standard: 500

                        break;

                    case "Reference_Cycles":
                        serialInterface.einstellungen.Referenzzyklen = Convert.ToByte(key.Value); // (Anzahl); Standard: 5

                        break;
                }
            }

            // Set only after every key has converted. An empty dictionary also reaches this point,
            // leaving an all-default object marked valid.
            serialInterface.einstellungen.DataValid = true;
            return true;
        }
    }
}
