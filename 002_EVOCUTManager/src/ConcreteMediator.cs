/*
 * Acts as the hub that forms and the serial-communication object talk through. It holds the
 * program configuration read from a setup XML file, the loaded language packs, and the color,
 * cross-section and column-header mappings built from the current pack. It also keeps the feeder
 * and machine setups as string dictionaries keyed by tag or control name. Forms register here and
 * are told in a loop when the language, the editability or the EC data changes. The constructor
 * only reads configuration; ReadSetupAndInitialiyation must then run once to load languages and
 * build the default setups before those getters return useful data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Drawing;
using EvoCutComIo;
using System.Data;
using System.Xml.XPath;
using System.Runtime.InteropServices;

namespace EVOCUTManager
{
    /// <summary>
    /// ConcreteMediator class for coordinating communication between different software components.
    /// Implements the IMediator interface.
    /// </summary>
    public class ConcreteMediator : IMediator
    {
        /// <summary>
        /// Writes to the file named by Data.LogDataFolder and Data.LogDataName. It is assigned at
        /// the very end of the constructor, so it is still null while the configuration values are
        /// being read.
        /// </summary>
        private readonly ILogger logger;
        /// <summary>
        /// Created in the constructor with this mediator passed in, before Data is built, because
        /// Data.ComdllVersion is read from it. The forwarding methods in the communication region
        /// call straight through to it, and ChangeLanguage calls its UpdateLanguageSettings.
        /// </summary>
        private ComIO comIO;
        /// <summary>
        /// Forms added through Register. ChangeLanguage, ChangeExtraMSSetup, InitializeECData and
        /// the editability methods loop over this list. It is separate from the components
        /// dictionary, which is filled only through RegisterComponent and is what
        /// CompareSlotsAndSetColor and the ChangeTextBox methods look in.
        /// </summary>
        private List<IFormUpdate> forms = new List<IFormUpdate>();
        // new Field for tracking forms
        private MainForm mainForm;                                      
        /// <summary>
        /// Typed reference to the registered FeederAssembly form, set in Register and cleared in
        /// Unregister. The feeder calls in ChangeProgramSetting and initializeFBSetup go through ?.
        /// so they are skipped while it is null.
        /// </summary>
        private FeederAssembly feederAssembly;


        /* register and unregister of forms and log */
        public void Register(IFormUpdate form)
        {
            // A form already in the list is ignored, so registering twice neither duplicates
            // notifications nor reassigns the typed references.
            if (!forms.Contains(form))
            {
                forms.Add(form);
                // The type checks keep a typed reference only for the two forms the mediator calls
                // directly. Any other IFormUpdate only receives the list-wide notifications such
                // as UpdateLanguage.
                if (form is MainForm) mainForm = form as MainForm;       // set mainForm
                if (form is FeederAssembly) feederAssembly = form as FeederAssembly;
            }
        }

        public void Log(string message)
        {
            // Messages go to the FileLogger built from LogDataFolder and LogDataName, so the
            // target file is fixed at construction and later changes to Data do not move it.
            logger.Log(message);
        }

        public void Unregister(IFormUpdate form)
        {
            // Removing a form that was never registered is a no-op.
            if (forms.Contains(form))
            {
                forms.Remove(form);
                // The comparison is by reference. Clearing the field makes the later mainForm?.
                // calls do nothing instead of reaching a form that has left the list.
                if (form == mainForm) mainForm = null;                   // Remove mainForm reference
                if (form == feederAssembly) feederAssembly = null;       // Remove feederAssembly reference
            }
        }

        /* this is for the Configuration */
        public AppConfigSharedData Data { get; set; } = new AppConfigSharedData();

        /// <summary>
        /// Only stores the path and reads configuration values. Languages, setups and mappings are
        /// built later by ReadSetupAndInitialiyation.
        /// </summary>
        public ConcreteMediator(string FilePath)
        {
            // Must be set first, because each ReadConfigurationSetting call below loads the file
            // at ConfigFilePath.
            ConfigFilePath = FilePath;
            // Created before Data because the initializer below asks it for ComdllVersion.
            comIO = new ComIO(this);
            // Each ReadConfigurationSetting call reparses the setup file and falls back to its
            // defaultValue when the file, the element or a convertible value is missing; with no
            // file at all, ShowLanguage becomes "en" and Unit_LengthInch false.
            // MSsetupisSystemEditable and LastOpenProjectfileName are fixed values and are not
            // read from the file here. This object replaces the one created by the property
            // initializer.
            Data = new AppConfigSharedData
            {
                LanguageDataFolder = ReadConfigurationSetting("LanguageDataFolder", defaultValue: "LanguageData"),

                Flash_sFlashTool = ReadConfigurationSetting("Flash_sFlashTool", defaultValue: "c:\\Program Files (x86)\\Renesas Electronics\\Programming Tools\\Renesas Flash Programmer V3.08\\rfp-cli.exe"),
                Flash_sFlashToolInitialDirectory = ReadConfigurationSetting("Flash_sFlashToolInitialDirectory", defaultValue: "c:\\Program Files (x86)\\Renesas Electronics\\Programming Tools\\Renesas Flash Programmer V3.08\\"),
                Flash_sHexFileInitialDirectory = ReadConfigurationSetting("Flash_sHexFileInitialDirectory", defaultValue: "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Custom\\"),
                Flash_sFlashToolInstaller = ReadConfigurationSetting("Flash_sFlashToolInstaller", defaultValue: "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Basics\\Renesas_Flash_Programmer_Package_V30801_free.exe"),
                USBDataID = ReadConfigurationSetting("USBDataID", defaultValue: "45564F435554303031"),

                EVDataFolderName = ReadConfigurationSetting("EVDataFolderName", defaultValue: "EVODATA"),
                ProjectDataFolder = ReadConfigurationSetting("ProjectDataFolder", defaultValue: "C:\\Users\\Public\\GarviRex\\EvoCutManager\\ProjectData"),
                MaschineDataFolder = ReadConfigurationSetting("MaschineDataFolder", defaultValue: "C:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Custom"),

                // program parameters
                ShowLanguageFormAtStartup = ReadConfigurationSetting("ShowLanguageFormAtStartup", defaultValue: true),
                ShowLanguage = ReadConfigurationSetting("ShowLanguage", defaultValue: "en"),
                MSsetupisSystemEditable = false,
                ComdllVersion = comIO.GetComDllVersion(),
                SWVersion = Tools.AssemblyVersion,
                LastOpenProjectfileName = "",

                // Default Setup parameters
                MaschineName = ReadConfigurationSetting("MaschineName", defaultValue: "EVOCUT"),
                Firmenname = ReadConfigurationSetting("Firmenname", defaultValue: "Zoller + Fröhlich GmbH"),
                Adresse1 = ReadConfigurationSetting("Adresse1", defaultValue: "Example Street 1"),
                Adresse2 = ReadConfigurationSetting("Adresse2", defaultValue: "12345 Sampletown"),
                Adresse3 = ReadConfigurationSetting("Adresse3", defaultValue: "-Germany-"),
                Telefonnummer = ReadConfigurationSetting("Telefonnummer", defaultValue: "+49(0)000000000-0"),
                Homepage = ReadConfigurationSetting("Homepage", defaultValue: "www.manufacturer.example"),
                FBUnit_Cross_SectionAWG = ReadConfigurationSetting("FBUnit_Cross_SectionAWG", defaultValue: false),
                Unit_LengthInch = ReadConfigurationSetting("Unit_LengthInch", defaultValue: false),
                IconPath = ReadConfigurationSetting("IconPath", defaultValue: "img\\CSApplication.ico"),
                LogoPic = ReadConfigurationSetting("logoPic", defaultValue: "img\\Logo_ZF_RGB.jpg"),
                USBExportInProName = ReadConfigurationSetting("USBExportInProName", defaultValue: true),

                LogDataFolder = ReadConfigurationSetting("LogDataFolder", defaultValue: "C:\\Users\\Public\\GarviRex\\EvoCutManager\\logs"),
                LogDataName = ReadConfigurationSetting("LogDataName", defaultValue: "error_log.txt")
            };
            // Built last because its path is combined from two values read above. With the
            // defaults it joins the logs folder with "error_log.txt".
            logger = new FileLogger(Path.Combine(Data.LogDataFolder, Data.LogDataName));
        }



        /// <summary>
        /// Second stage of start-up, called once after construction. The order matters:
        /// ChangeLanguage needs the packs loaded first, and the setup initializers after it rebuild
        /// data even when the stored language code is not found.
        /// </summary>
        public void ReadSetupAndInitialiyation()
        {
            // Loads English plus each Language_*.xml that passes validation, and leaves English as
            // the current pack.
            InitializeLanguagePacks();
            // An unknown code leaves English current and skips the form updates. A known code also
            // resets the EC dictionaries and rebuilds the mappings.
            ChangeLanguage(Data.ShowLanguage);
            // Initialize new features setups
            InitializeExtraFBSetups();
            // This method stores "Default" with Add, so calling ReadSetupAndInitialiyation a
            // second time on the same instance throws ArgumentException here.
            InitializeExtraMSSetups();
            InitializeECFeederAssembly();
            InitializeECMaschinenSetup();
            InitializeECGrundParameter();
            // Runs again even though ChangeLanguage already did this, so the mappings exist even
            // when ChangeLanguage returned early for an unknown code.
            InitializeColorMappingSetups();

            // Assigns the property directly, so OnStateChange is not raised and the setup file is
            // not rewritten at start-up.
            CurrentFeederState = ReadFeederState();
        }


        #region Configuration Management
        /*  This is for Configuration manage   */
        public string ConfigFilePath { get; set; }

        /// <summary>
        /// Writes a setup file holding a fixed set of configuration values, with FeederState set to
        /// NoFeeder. Keys the constructor reads but this file lacks, such as LanguageDataFolder or
        /// ShowLanguage, fall back to the constructor defaults when read back.
        /// </summary>
        public void CreateAndWriteDefaultSetup(string filePath)
        {
            // The root gets the default namespace "Setup", while Configuration and its children
            // are created without one. The readers cope by taking the root's own namespace for
            // Setup only and looking up Configuration with no namespace.
            XNamespace ns = "Setup";
            // Only declared as the xsi and xsd prefixes on the root element; no element below uses
            // them.
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            XNamespace xsd = "http://www.w3.org/2001/XMLSchema";

            // Values are stored as plain text. Boolean text such as "True" or "false" reads back
            // through the TypeConverter in ReadConfigurationSetting, which ignores case.
            XDocument setupDoc = new XDocument(
                new XDeclaration("1.0", "utf-8", null),
                new XElement(ns + "Setup",
                    new XAttribute(XNamespace.Xmlns + "xsi", xsi),
                    new XAttribute(XNamespace.Xmlns + "xsd", xsd),
                    new XElement("Configuration",
                        new XElement("FeederState", "NoFeeder"),
                        new XElement("ShowLanguageFormAtStartup", "True"),
                        new XElement("ProjectDataFolder", "C:\\Users\\Public\\GarviRex\\EvoCutManager\\ProjectData"),
                        new XElement("MaschineDataFolder", "C:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Custom"),
                        new XElement("EVDataFolderName", "EVODATA"),
                        new XElement("LogDataFolder", "C:\\Users\\Public\\GarviRex\\EvoCutManager\\logs"),
                        new XElement("LogDataName", "error_log.txt"),
                        new XElement("MaschineDataFolder", "C:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Custom"),
                        new XElement("Flash_sFlashToolInstaller", "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Basics\\Renesas_Flash_Programmer_Package_V30801_free.exe"),
                        new XElement("Flash_sFlashTool", "c:\\Program Files (x86)\\Renesas Electronics\\Programming Tools\\Renesas Flash Programmer V3.08\\rfp-cli.exe"),
                        new XElement("Flash_sFlashToolInitialDirectory", "c:\\Program Files (x86)\\Renesas Electronics\\Programming Tools\\Renesas Flash Programmer V3.08\\"),
                        new XElement("Flash_sHexFileInitialDirectory", "c:\\Users\\Public\\GarviRex\\EvoCutManager\\Settings\\Custom\\"),
                        new XElement("IconPath", "img/CSApplication.ico"),
                        new XElement("logoPic", "img\\Logo_ZF_RGB.jpg"),
                        new XElement("Unit_LengthInch", "false"),
                        new XElement("FBUnit_Cross_SectionAWG", "false"),
                        new XElement("USBDataID", "45564F435554303031"),
                        new XElement("USBExportInProName", "true"),
                        new XElement("MaschineName", "EVOCUT"),
                        new XElement("Firmenname", "Zoller + Fröhlich GmbH"),
                        new XElement("Adresse1", "Example Street 1"),
                        new XElement("Adresse2", "12345 Sampletown"),
                        new XElement("Adresse3", "-Germany-"),
                        new XElement("Telefonnummer", "+49(0)000000000-0"),
                        new XElement("Homepage", "www.manufacturer.example")
                    )
                )
            );

            // Ensure the directory exists before saving the file
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            // Overwrites any existing file at filePath.
            setupDoc.Save(filePath);
        }

        private XNamespace GetDefaultNamespace(XDocument doc)
        {
            // Returns XNamespace.None when the root has no xmlns. A file written without a
            // namespace by UpdateConfigurationSetting or SaveFeederState is therefore found the
            // same way as the default setup file.
            return doc.Root.GetDefaultNamespace();
        }

        /// <summary>
        /// Writes one value under the root's Configuration element and saves the whole file,
        /// creating Configuration and the element when they are absent. The stored text is
        /// value.ToString(), so a bool becomes "True" or "False", and a null value throws
        /// NullReferenceException there.
        /// </summary>
        public void UpdateConfigurationSetting<T>(string elementName, T value)
        {
            XDocument doc;
            if (File.Exists(ConfigFilePath))
            {
                doc = XDocument.Load(ConfigFilePath);
                // doc.Root is used instead of a namespaced lookup, so this works whatever
                // namespace the root carries. A new Configuration has no namespace, matching what
                // the readers look for.
                XElement configRoot = doc.Root.Element("Configuration") ?? new XElement("Configuration");
                // Parent is null only for a freshly created element, which is how the two outcomes
                // of the ?? above are told apart.
                if (configRoot.Parent == null)
                {
                    doc.Root.Add(configRoot);
                }
                // Only the first element with this name is updated; any later duplicate keeps its
                // old text.
                XElement element = configRoot.Element(elementName) ?? new XElement(elementName);
                if (element.Parent == null)
                {
                    configRoot.Add(element);
                }
                // The old text is replaced entirely. Setting Value also drops any child elements
                // the element had.
                element.Value = value.ToString();
            }
            else
            {
                // Without a file, a minimal document is built that holds just this one setting and
                // no namespace. Every other key then reads back as its default.
                doc = new XDocument(
                    new XElement("Setup",
                        new XElement("Configuration",
                            new XElement(elementName, value.ToString()))));
            }
            // Missing directories are not created here, unlike in CreateAndWriteDefaultSetup, so a
            // path in a folder that does not exist makes Save throw to the caller.
            doc.Save(ConfigFilePath);
        }
        /// <summary>
        /// Returns defaultValue when the file is missing or unparsable, when Setup or Configuration
        /// is absent, when the element is missing or blank, when T has no string converter, or when
        /// conversion throws. Otherwise it returns the converted element text.
        /// </summary>
        public T ReadConfigurationSetting<T>(string elementName, T defaultValue)
        {
            try
            {
                // The file is reloaded on every call, and the constructor makes one call per
                // setting.
                XDocument doc = XDocument.Load(ConfigFilePath);
                XNamespace ns = GetDefaultNamespace(doc);
                // Setup is matched in the root's own namespace and Configuration in no namespace.
                // A root with another local name yields null here, and the default is returned.
                XElement configuration = doc.Element(ns + "Setup")?.Element("Configuration");
                if (configuration != null)
                {
                    XElement element = configuration.Element(elementName);
                    // Whitespace-only text counts as missing, so <ShowLanguage> </ShowLanguage>
                    // gives the default instead of a blank code.
                    if (element != null && !string.IsNullOrWhiteSpace(element.Value))
                    {
                        // For T = bool this is the boolean converter, so "true", "True" and
                        // "FALSE" convert, while "yes" throws and lands in the catch. For T =
                        // string the text comes back unchanged.
                        var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(T));
                        if (converter != null && converter.CanConvertFrom(typeof(string)))
                        {
                            return (T)converter.ConvertFromString(element.Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the console rather than the log, because logger is still null while
                // the constructor calls this method.
                Console.WriteLine("Error reading configuration: " + ex.Message);
            }
            return defaultValue;
        }

        /* define the status of CM is connected or disconnect */
        public FeederState CurrentFeederState { get; set; }      
        /// <summary>
        /// Raised by ChangeFeederState with the new value, after the property is set and before the
        /// file is written.
        /// </summary>
        public event Action<FeederState> OnStateChange;        /* there have three  {NoFeeder , FeederAssembly, ManagementEditor} */

        /* use to change the three {NoFeeder , FeederAssembly, ManagementEditor } */ 
        public void ChangeFeederState(FeederState newState)
        {
            // The order is property, then event, then file. Handlers can already read the new
            // state from CurrentFeederState, and if saving throws, the event has still fired.
            CurrentFeederState = newState;
            OnStateChange?.Invoke(newState);
            SaveFeederState(newState);                     /* Save to Setup file*/
        }
        /* reset the NoFeederconnect */
        public FeederState ReadFeederState()
        {
            // With no file yet the state is NoFeeder. A file that exists but cannot be parsed
            // makes XDocument.Load throw to the caller, because nothing here catches it.
            if (!File.Exists(ConfigFilePath)) return FeederState.NoFeeder;

            XDocument doc = XDocument.Load(ConfigFilePath);
            XNamespace ns = GetDefaultNamespace(doc);
            // Any missing element along the path yields null, which Enum.TryParse rejects, giving
            // NoFeeder.
            string stateStr = doc.Element(ns + "Setup")?.Element("Configuration")?.Element("FeederState")?.Value;
            // This overload is case-sensitive, so "nofeeder" falls back to NoFeeder. Enum.TryParse
            // also accepts numeric text.
            if (Enum.TryParse(stateStr, out FeederState state))
            {
                return state;
            }
            return FeederState.NoFeeder;
        }
        /// <summary>
        /// Uses the same create-or-update pattern as UpdateConfigurationSetting, fixed to the
        /// FeederState element. It stores the enum member name, for example "NoFeeder", which
        /// ReadFeederState parses back.
        /// </summary>
        private void SaveFeederState(FeederState state)
        {
            XDocument doc;
            if (File.Exists(ConfigFilePath))
            {
                doc = XDocument.Load(ConfigFilePath);
                // Configuration is looked up with no namespace under whatever root exists,
                // matching how ReadFeederState finds it.
                XElement xml_Configuration = doc.Root.Element("Configuration");
                if (xml_Configuration == null)
                {
                    xml_Configuration = new XElement("Configuration");
                    doc.Root.Add(xml_Configuration);
                }
                XElement xml_FeederState = xml_Configuration.Element("FeederState");
                if (xml_FeederState == null)
                {
                    xml_FeederState = new XElement("FeederState");
                    xml_Configuration.Add(xml_FeederState);
                }
                // The text is overwritten in place, so the other configuration elements in the
                // file keep their values.
                xml_FeederState.Value = state.ToString();
            }
            else
            {
                // A missing file gets a new document holding only FeederState. Configuration reads
                // for every other key then fall back to their defaults.
                doc = new XDocument(
                    new XElement("Setup",
                        new XElement("Configuration",
                            new XElement("FeederState", state.ToString()))));
            }
            doc.Save(ConfigFilePath);
        }

        #endregion

        #region Communication and Form Access
        /* forward requests to the communication module */
        public string[] GetAvailableCOMPorts()
        {
            // Forwards to the communication object; the mediator adds no caching or filtering of
            // the port list.
            return comIO.GetAvailablePorts();
        }

        public EvoCutComIo.SerialInterface GetSerialInterface()
        {
            return comIO.GetSerialInterface();
        }

        public EvoCutComIo.FlashDlg GetFlashDlg()
        {
            return comIO.GetFlashDlg();
        }

        public void NotifayProcessFile(string filePath)
        {
            // Hands the path to the communication object unchanged; what is done with the file is
            // decided there.
            comIO.ProcessFile(filePath);
        }

        public bool GetLeitungenEC2PC()
        {
            return comIO.GetLeitungenEC2PC();
        }

        public bool ECSetupupload(Dictionary<string, string> ECCurrentSetup)
        {
            // The setup dictionary is passed through as is, and the bool returned by the
            // communication object is returned unchanged.
            return comIO.ECSetupupload(ECCurrentSetup);
        }

        public bool GetECconnected()
        {
            return comIO.GetECconnected();
        }

        public void SetECconnected(bool IsECConnected)
        {
            comIO.SetECconnected(IsECConnected);
        }

        public bool GetParameter()
        {
            return comIO.GetParameter();
        }

        public bool GetGrundParameter()
        {
            return comIO.GetGrundParameter();
        }

        public bool GetFeedereinstellungenParameter()
        {
            return comIO.GetFeedereinstellungenParameter();
        }

        /* forward requests to the main form */
        public void NotifyTextBox4Change()
        {
            // The main-form forwarders that use ?. are no-ops while no MainForm is registered.
            mainForm?.InvokeTextBox4TextChanged();
        }

        public void NotifyCheckFeederviewer()
        {
            mainForm?.InvokeCheckFeederviewer();
        }

        public void NotifyCreateEmptyDatagrid()
        {
            mainForm?.CreatEmptydatagrid();
        }

        public int GetDataGridViewRowCount()
        {
            // Reports 0 rows when no main form is registered, the same answer as for an empty
            // grid.
            return mainForm?.DataGridViewRowCount ?? 0;
        }

        public void DisableDataGridViewValidation()
        {
            mainForm?.DisableDataGridViewValidation();
        }

        public Form GetMainForm()
        {
            // Returns null while no MainForm is registered.
            return mainForm;
        }

        public void EnableDataGridViewValidation()
        {
            mainForm?.EnableDataGridViewValidation();
        }

        public bool GetbEditMode()
        {
            // Unlike its neighbours, this dereferences mainForm directly, so it throws
            // NullReferenceException while no MainForm is registered.
            return mainForm.GetbEditMode();
        }

        public Setup Getdgsetup()
        {
            // Yields null both when no main form is registered and when its SetupInstance is null.
            return mainForm?.SetupInstance;
        }

        /// <summary>
        /// Applies changed program settings and resets the selected feeder setup.
        /// </summary>
        public void ChangeProgramSetting()
        {
            // The main form applies its settings first. The color, unit and header mappings are
            // then rebuilt from the current language pack.
            mainForm?.UpdateProgramSetting();
            InitializeColorMappingSetups();
            // Resets the connected-assembly dictionary to blank slots with "-" as the serial
            // number.
            InitializeECFeederAssembly();
            // Needs the "-" entry that InitializeExtraFBSetups creates; without it, this indexer
            // throws KeyNotFoundException. Edits made to a named setup stay stored in
            // ExtraFBSetups; only the selection moves.
            currentExtraFBSetups = ExtraFBSetups["-"];
            currentExtraFBSetupName = "-";
            // Both forms re-read after the selection is switched, so they display the blank "-"
            // setup.
            mainForm?.ReadSlectedFBSetup();
            feederAssembly?.ReadSlectedFBSetup();
            feederAssembly?.UpdateTextBoxes();
            feederAssembly?.ToDoExpanded();
            // Runs last, after both forms show the reset values, so the red markings are computed
            // from the new text.
            CompareSlotsAndSetColor();
        }

        /// <summary>
        /// Resets the selected feeder setup to the default one.
        /// </summary>
        public void initializeFBSetup()
        {
            // Performs the same reset as the end of ChangeProgramSetting, but leaves program
            // settings, mappings and ECFeederAssembly alone and does not call UpdateTextBoxes on
            // the assembly form.
            currentExtraFBSetups = ExtraFBSetups["-"];
            currentExtraFBSetupName = "-";
            mainForm?.ReadSlectedFBSetup();
            feederAssembly?.ReadSlectedFBSetup();
            feederAssembly?.ToDoExpanded();
            CompareSlotsAndSetColor();
        }

        public void RegisterComponent(IFormUpdate component)
        {
            // The first component registered under a FormName wins; a later one with the same name
            // is ignored, not replaced. A null FormName makes ContainsKey throw
            // ArgumentNullException.
            if (!components.ContainsKey(component.FormName))
            {
                components[component.FormName] = component;
            }
        }

        /// <summary>
        /// Marks the feeder viewer slots red where they differ from the connected feeder assembly.
        /// </summary>
        public void CompareSlotsAndSetColor()
        {
            // The empty catch covers a missing "MainForm" or "FeederAssembly" entry in components
            // and a failed cast. In those cases nothing is colored and no error is shown.
            try
            {
                MainForm mainFormComponent = (MainForm)components["MainForm"];
                FeederAssembly feederAssemblyComponent = (FeederAssembly)components["FeederAssembly"];
                // Slots run from 1 to 12, one pass per slot pair of controls on the two forms.
                for (int slot = 1; slot <= 12; slot++)
                {
                    // Control names are built from the slot number. For slot 3 it reads
                    // textBox_CS_L_Feeder_Slot_3 from the assembly form and textBox_CS_FV_Slot_3
                    // from the main form.
                    string connectedCrossSection = feederAssemblyComponent.GetText($"textBox_CS_L_Feeder_Slot_{slot}");
                    string connectedColor = feederAssemblyComponent.GetText($"textBox_CO_L_Feeder_Slot_{slot}");
                    string viewerCrossSection = mainFormComponent.GetText($"textBox_CS_FV_Slot_{slot}");
                    string viewerColor = mainFormComponent.GetText($"textBox_CO_FV_Slot_{slot}");

                    // Red only when the connected value is non-empty and differs. Connected "1,50
                    // mm²" against viewer "2,50 mm²" turns red, while an empty connected slot is
                    // always white whatever the viewer shows.
                    if (connectedCrossSection != "" && connectedCrossSection != viewerCrossSection)
                    {
                        mainFormComponent.SetBackgroundColor($"textBox_CS_FV_Slot_{slot}", Color.Red);
                    }
                    else
                    {
                        mainFormComponent.SetBackgroundColor($"textBox_CS_FV_Slot_{slot}", Color.White);
                    }

                    // Color is checked independently of cross section, so a slot can have just one
                    // of its two boxes red.
                    if (connectedColor != "" && connectedColor != viewerColor)
                    {
                        mainFormComponent.SetBackgroundColor($"textBox_CO_FV_Slot_{slot}", Color.Red);
                    }
                    else
                    {
                        mainFormComponent.SetBackgroundColor($"textBox_CO_FV_Slot_{slot}", Color.White);
                    }
                }
            }
            catch
            {
            }
        }

        public void ChangeTextBoxMainForm(string text)
        {
            // There is no try here: without a "MainForm" component the lookup throws
            // KeyNotFoundException to the caller, and a different type under that name throws
            // InvalidCastException.
            MainForm mainFormComponent = (MainForm)components["MainForm"];
            mainFormComponent.SetTextboxText("textBox4", text);
        }

        public void ChangeTextBoxFeederAssembly(string text)
        {
            try
            {
                // Failures are swallowed, so this is silently skipped while no FeederAssembly
                // component is registered.
                FeederAssembly feederAssemblyComponent = (FeederAssembly)components["FeederAssembly"];
                feederAssemblyComponent.SetTextboxText("textBox_R_Feeder_Assembly", text);
            }
            catch
            {
            }
        }

        #endregion

        #region Language Management
        /*  This is for Language manage   */
        private Dictionary<string, IFormUpdate> components = new Dictionary<string, IFormUpdate>();
        /// <summary>
        /// Maps a language code to its pack. InitializeLanguagePacks rebuilds it, and "en" always
        /// starts there as the built-in pack.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> languagePacks = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// The pack that forms, message boxes and the mapping builders read. It is swapped as a
        /// whole; this class never edits its entries.
        /// </summary>
        private Dictionary<string, string> currentLanguagePack = new Dictionary<string, string>();
        /// <summary>
        /// Maps the display name from a file's Details to the code taken from its file name, for
        /// example "English" to "en". It is filled only for files that pass validation, so the
        /// built-in English has no entry until a valid Language_en.xml is read.
        /// </summary>
        private Dictionary<string, string> languageNames = new Dictionary<string, string>();

        public Dictionary<string, string> GetLanguageNames()
        {
            // Returns the stored dictionary itself, so a caller that changes it changes what the
            // mediator holds.
            return languageNames;
        }
        public Dictionary<string, string> GetCurrentLanguagePack()
        {
            // Callers index the result directly, as the message boxes in this class do, so a key
            // missing from the current pack throws KeyNotFoundException.
            return currentLanguagePack;
        }


        /// <summary>
        /// Starts from the built-in English pack and writes it as Language_en.xml when the folder
        /// has no language files. It then loads each Language_*.xml, keeping only files whose
        /// Labels have no duplicate tag and contain every key of the built-in pack.
        /// </summary>
        private void InitializeLanguagePacks()
        {
            // Initialize English as the default language and ensure it has all necessary keys

            Dictionary<string, string> defaultLanguagePack = new Dictionary<string, string>
            {
                { "LanguageName", "English" },
                { "LanguageCode", "en" },
                { "DefaultTable", "Setup\\DefaultTable_en.xml"},

                //MainForm
                // Left Groups
                {"Text_label_L_Current_Setting","Current Setting:" },
                {"Text_label_R_Setting","Setting:" },

                {"Text_label_L_Serial_Number","Serial Number:" },
                {"Text_button_L_Load_EC","Load CM" },
                {"Text_button_L_New","New" },
                {"Text_button_L_Extra_EditView","EditView:" },
                {"Text_button_L_Extra_EditView2","Close Edit" },
                {"Text_button_R_Load","Load:" },
                {"Text_button_R_Save","Save:" },
                {"Text_button_R_Flash_EC","Flash EC:" },


                {"Text_label_L_General_Settings","General Settings:" },
                {"Text_label_L_Language","Language:" },
                {"Text_label_L_Quickstart","Quickstart:" },
                {"Text_label_L_External_Communication","External Communication:" },
                {"Text_label_L_Option","Option:" },
                {"Text_label_L_Screensaver","Screensaver:" },
                {"Text_label_L_Volume","Volume:" },
                {"Text_label_L_Baudrate","Baud Rate:" },
                {"Text_label_L_Job_List","Job List:" },

                {"Text_label_L_Delete_after_Process","Delete after Processing:" },
                {"Text_label_L_Automatic_Processing","Automatic Processing:" },
                {"Text_label_L_Additional_Information","Additional Information:" },
                {"Text_label_L_System","System:" },
                {"Text_label_L_Max_Temperature","Max Temperature:" },
                {"Text_label_L_Length_Correction","Length Correction:" },
                {"Text_label_L_0_Cut","0 Cut:" },
                {"Text_label_L_Unit_Length","Unit Length:" },
                {"Text_label_L_Unit_Cross_Section","Unit Cross Section:" },

                {"Text_label_L_Start_after_Feeder_Change","Start after Feeder Change:" },
                {"Text_label_L_Times","Times:" },
                {"Text_label_L_Subset_Waiting_Time","Partial Quantities Waiting Time:" },
                {"Text_label_L_Bunch_Waiting_Time","Bundle Waiting Time:" },
                {"Text_label_L_Timeout_Position","Timeout Position:" },
                {"Text_label_L_Time_after_Cutting","Time after Cutting:" },
                {"Text_label_L_Time_after_Feeding","Time after Feeding:" },
                {"Text_label_L_Time_after_Change","Time after Feeder:" },

                {"Text_label_L_Motor_Settings","Motor Settings:" },
                {"Text_label_L_Ramp","Ramp:" },
                {"Text_label_L_Motor_Increments","Motor Increments:" },
                {"Text_label_L_Way_Rotation","Distance / Motor Rotation:" },
                {"Text_label_L_max_Current_Feed","max Current Feeding:" },
                {"Text_label_L_max_Current_Cutting","max Current Cutting:" },
                {"Text_label_L_Max_Speed","Max Speed:" },
                {"Text_label_L_Min_Speed","Min Speed:" },
                {"Text_label_L_Speed_Open","Speed Opening:" },
                {"Text_label_L_Control_Speed","Speed Regulation:" },
                {"Text_label_L_Accuracy","Accuracy:" },
                {"Text_label_L_Load_Forwards","Loading Forwards:" },

                {"Text_label_L_Feeder_Settings","Feeder Settings:" },
                {"Text_label_L_Feeder_On","Spring On:" },
                {"Text_label_L_Feeder_Serial_Number","Spring Serial Number:" },
                {"Text_label_L_Reference_Point","Reference Point:" },
                {"Text_label_L_Feeder_Speed","Speed:" },
                {"Text_label_L_Feeder_Control_Speed","Speed Regulation:" },
                {"Text_label_L_Feeder_Way_Rotation","Distance/Rotation:" },
                {"Text_label_L_Feeder_Increments","Spring Increments:" },
                {"Text_label_L_Slot_1_Position","Slot 1 Position:" },
                {"Text_label_L_Slot_2_Position","Slot 2 Position:" },
                {"Text_label_L_Slot_3_Position","Slot 3 Position:" },
                {"Text_label_L_Slot_4_Position","Slot 4 Position:" },
                {"Text_label_L_Slot_5_Position","Slot 5 Position:" },
                {"Text_label_L_Slot_6_Position","Slot 6 Position:" },
                {"Text_label_L_Slot_7_Position","Slot 7 Position:" },
                {"Text_label_L_Slot_8_Position","Slot 8 Position:" },
                {"Text_label_L_Slot_9_Position","Slot 9 Position:" },
                {"Text_label_L_Slot_10_Position","Slot 10 Position:" },
                {"Text_label_L_Slot_11_Position","Slot 11 Position:" },
                {"Text_label_L_Slot_12_Position","Slot 12 Position:" },
                {"Text_label_L_Load_Backwards","Loading Backwards:" },
                {"Text_label_L_Close_Brake","Brake Close:" },
                {"Text_label_L_Reference_Cycles","Reference Cycles:" },

                // Right Groups
                {"Text_label_R_General_Settings","General Settings:" },
                {"Text_label_R_Language","Language:" },
                {"Text_label_R_Quickstart","Quickstart:" },
                {"Text_label_R_External_Communication","External Communication:" },
                {"Text_label_R_Option","Option:" },
                {"Text_label_R_Screensaver","Screensaver:" },
                {"Text_label_R_Volume","Volume:" },
                {"Text_label_R_Baudrate","Baud Rate:" },
                {"Text_label_R_Job_List","Job List:" },

                {"Text_label_R_Delete_after_Process","Delete after Processing:" },
                {"Text_label_R_Automatic_Processing","Automatic Processing:" },
                {"Text_label_R_Additional_Information","Additional Information:" },
                {"Text_label_R_System","System:" },
                {"Text_label_R_Max_Temperature","Max Temperature:" },
                {"Text_label_R_Length_Correction","Length Correction:" },
                {"Text_label_R_0_Cut","0 Cut:" },
                {"Text_label_R_Unit_Length","Unit Length:" },
                {"Text_label_R_Unit_Cross_Section","Unit Cross Section:" },

                {"Text_label_R_Start_after_Feeder_Change","Start after Feeder Change:" },
                {"Text_label_R_Times","Times:" },
                {"Text_label_R_Subset_Waiting_Time","Partial Quantities Waiting Time:" },
                {"Text_label_R_Bunch_Waiting_Time","Bundle Waiting Time:" },
                {"Text_label_R_Timeout_Position","Timeout Position:" },
                {"Text_label_R_Time_after_Cutting","Time after Cutting:" },
                {"Text_label_R_Time_after_Feeding","Time after Feeding:" },
                {"Text_label_R_Time_after_Change","Time after Feeder:" },

                {"Text_label_R_Motor_Settings","Motor Settings:" },
                {"Text_label_R_Ramp","Ramp:" },
                {"Text_label_R_Motor_Increments","Motor Increments:" },
                {"Text_label_R_Way_Rotation","Distance / Motor Rotation:" },
                {"Text_label_R_max_Current_Feed","max Current Feeding:" },
                {"Text_label_R_max_Current_Cutting","max Current Cutting:" },
                {"Text_label_R_Max_Speed","Max Speed:" },
                {"Text_label_R_Min_Speed","Min Speed:" },
                {"Text_label_R_Speed_Open","Speed Opening:" },
                {"Text_label_R_Control_Speed","Speed Regulation:" },
                {"Text_label_R_Accuracy","Accuracy:" },
                {"Text_label_R_Load_Forwards","Loading Forwards:" },

                {"Text_label_R_Feeder_Settings","Feeder Settings:" },
                {"Text_label_R_Feeder_On","Spring On:" },
                {"Text_label_R_Feeder_Serial_Number","Spring Serial Number:" },
                {"Text_label_R_Reference_Point","Reference Point:" },
                {"Text_label_R_Feeder_Speed","Speed:" },
                {"Text_label_R_Feeder_Control_Speed","Speed Regulation:" },
                {"Text_label_R_Feeder_Way_Rotation","Distance/Rotation:" },
                {"Text_label_R_Feeder_Increments","Spring Increments:" },
                {"Text_label_R_Slot_1_Position","Slot 1 Position:" },
                {"Text_label_R_Slot_2_Position","Slot 2 Position:" },
                {"Text_label_R_Slot_3_Position","Slot 3 Position:" },
                {"Text_label_R_Slot_4_Position","Slot 4 Position:" },
                {"Text_label_R_Slot_5_Position","Slot 5 Position:" },
                {"Text_label_R_Slot_6_Position","Slot 6 Position:" },
                {"Text_label_R_Slot_7_Position","Slot 7 Position:" },
                {"Text_label_R_Slot_8_Position","Slot 8 Position:" },
                {"Text_label_R_Slot_9_Position","Slot 9 Position:" },
                {"Text_label_R_Slot_10_Position","Slot 10 Position:" },
                {"Text_label_R_Slot_11_Position","Slot 11 Position:" },
                {"Text_label_R_Slot_12_Position","Slot 12 Position:" },
                {"Text_label_R_Load_Backwards","Loading Backwards:" },
                {"Text_label_R_Close_Brake","Brake Close:" },
                {"Text_label_R_Reference_Cycles","Reference Cycles:" },

                // MenuStrip1

                {"Text_button_DateiNeu","New"},
                {"Text_button_DateiÖffnen","Open"},
                {"Text_button_DateiSpeichern","Save"},
                {"Text_button_Verbinden","Connect"},
                {"Text_button_Verbinden2","Disconnect"},
                {"Text_button_Pc2Ec","PC->CM"},
                {"Text_button_Ec2Pc","CM->PC"},
                {"Text_button_Start","Start"},
                {"Text_button_USB","USB data"},
                {"Text_button_Setup","Machine setup"},
                {"Text_button_ProgramPa","Program Setup"},
                {"Text_button_ProgramLang","Language"},
                {"Text_button_FlashEC","Update"},
                {"Text_button_InfoVersion","Info"},
                {"Text_button_FeederManagement","Feeder Management"},

                {"Text_tabPage1", "Project"},
                {"Text_tabPage2", "System"},
                {"Text_tabPage3", "FeederViewer"},

                // ManagementForm
                {"Text_label_MF_DateiGroup", "Data" },
                {"Text_label_MF_KummunikationGroup", "Kummunication" },
                {"Text_label_MF_ManagementGroup", "Management" },

                {"Text_label2_Info", "Storage: " },

                {"Text_button_MF_DataNeu","New entry"},
                {"Text_button_MF_Copy","Copy"},
                {"Text_button_MF_DelData","Delete"},
                {"Text_button_MF_ReNumber","ReNumber"},        // NEW button
                {"Text_button_MF_EditMode","EditMode"},
                {"Text_button_MF_DeleteAll","DELETE ALL"},
                {"Text_button_MF_EditModeOut","EditMode exit"},

                // FeederAssembly
                {"Text_label_L_Feeder_Assembly", "Connected Feeder Assembly" },
                {"Text_label_LF_Feeder_Serial_Number", "Serial Number" },
                {"Text_button_L_Feeder_Load_EC","Load CM"},
                {"Text_button_L_Feeder_New","New"},
                {"Text_button_Feeder_Extra_EditView","Extra EditView"},
                {"Text_button_Feeder_Extra_EditView2","Close EditView"},
                {"Text_button_Feeder_Load","Load"},
                {"Text_button_Feeder_Save","Save"},

                {"Text_label_CS_L_Feeder_Cross_Section","Feeder Cross Section"},
                {"Text_label_CS_L_Feeder_Color_Name","Color Name"},
                {"Text_label_CS_L_Feeder_Slot_Name","Slot Name"},
                {"Text_label_L_Feeder_Slot_1","Feeder Slot 1"},
                {"Text_label_L_Feeder_Slot_2","Feeder Slot 2"},
                {"Text_label_L_Feeder_Slot_3","Feeder Slot 3"},
                {"Text_label_L_Feeder_Slot_4","Feeder Slot 4"},
                {"Text_label_L_Feeder_Slot_5","Feeder Slot 5"},
                {"Text_label_L_Feeder_Slot_6","Feeder Slot 6"},
                {"Text_label_L_Feeder_Slot_7","Feeder Slot 7"},
                {"Text_label_L_Feeder_Slot_8","Feeder Slot 8"},
                {"Text_label_L_Feeder_Slot_9","Feeder Slot 9"},
                {"Text_label_L_Feeder_Slot_10","Feeder Slot 10"},
                {"Text_label_L_Feeder_Slot_11","Feeder Slot 11"},
                {"Text_label_L_Feeder_Slot_12","Feeder Slot 12"},

                {"Text_label_R_Feeder_Cross_Section","Feeder Cross Section"},
                {"Text_label_R_Feeder_Color_Name","Feeder Color Name"},
                {"Text_label_R_Feeder_Slot_Name","Feeder Slot Name"},
                {"Text_label_R_Feeder_Slot_1","Feeder Slot 1"},
                {"Text_label_R_Feeder_Slot_2","Feeder Slot 2"},
                {"Text_label_R_Feeder_Slot_3","Feeder Slot 3"},
                {"Text_label_R_Feeder_Slot_4","Feeder Slot 4"},
                {"Text_label_R_Feeder_Slot_5","Feeder Slot 5"},
                {"Text_label_R_Feeder_Slot_6","Feeder Slot 6"},
                {"Text_label_R_Feeder_Slot_7","Feeder Slot 7"},
                {"Text_label_R_Feeder_Slot_8","Feeder Slot 8"},
                {"Text_label_R_Feeder_Slot_9","Feeder Slot 9"},
                {"Text_label_R_Feeder_Slot_10","Feeder Slot 10"},
                {"Text_label_R_Feeder_Slot_11","Feeder Slot 11"},
                {"Text_label_R_Feeder_Slot_12","Feeder Slot 12"},

                // Color definition
                {"Farbe_0","black"},
                {"Farbe_1","brown"},
                {"Farbe_2","red"},
                {"Farbe_3","orange"},
                {"Farbe_4","yellow"},
                {"Farbe_5","green"},
                {"Farbe_6","blue"},
                {"Farbe_7","white/blue"},
                {"Farbe_8","lightblue"},
                {"Farbe_9","violett"},
                {"Farbe_10","gray"},
                {"Farbe_11","white"},
                {"Farbe_12","pink"},
                {"Farbe_13","gold"},
                {"Farbe_14","turquoise"},
                {"Farbe_15","silver"},
                {"Farbe_16","green/yellow"},
                {"Farbe_17","other"},
                {"Farbe_18",""},
                // Color 1
                {"Farbe_0_1","#000000"},
                {"Farbe_1_1","#A52A2A"},
                {"Farbe_2_1","#FF0000"},
                {"Farbe_3_1","#FFA500"},
                {"Farbe_4_1","#FFFF00"},
                {"Farbe_5_1","#008000"},
                {"Farbe_6_1","#0000FF"},
                {"Farbe_7_1","#FFFFFF"},
                {"Farbe_8_1","#ADD8E6"},
                {"Farbe_9_1","#800080"},
                {"Farbe_10_1","#4C4C4C"},
                {"Farbe_11_1","#FFFFFF"},
                {"Farbe_12_1","#FFC0CB"},
                {"Farbe_13_1","#FFD700"},
                {"Farbe_14_1","#40E0D0"},
                {"Farbe_15_1","#C0C0C0"},
                {"Farbe_16_1","#008000"},
                {"Farbe_17_1","#000000"},
                {"Farbe_18_1","#FFFFFF"},
                // Color number (ID)
                {"Farbe_0_ID","0"},
                {"Farbe_1_ID","1"},
                {"Farbe_2_ID","2"},
                {"Farbe_3_ID","3"},
                {"Farbe_4_ID","4"},
                {"Farbe_5_ID","5"},
                {"Farbe_6_ID","6"},
                {"Farbe_7_ID","7"},
                {"Farbe_8_ID","8"},
                {"Farbe_9_ID","9"},
                {"Farbe_10_ID","10"},
                {"Farbe_11_ID","11"},
                {"Farbe_12_ID","12"},
                {"Farbe_13_ID","13"},
                {"Farbe_14_ID","14"},
                {"Farbe_15_ID","15"},
                {"Farbe_16_ID","16"},
                {"Farbe_17_ID","17"},
                {"Farbe_18_ID","18"},

                // Color 2 ONLY  EN
                {"Farbe_0_2","#000000"},
                {"Farbe_1_2","#A52A2A"},
                {"Farbe_2_2","#FF0000"},
                {"Farbe_3_2","#FFA500"},
                {"Farbe_4_2","#FFFF00"},
                {"Farbe_5_2","#008000"},
                {"Farbe_6_2","#0000FF"},
                {"Farbe_7_2","#0000FF"},
                {"Farbe_8_2","#ADD8E6"},
                {"Farbe_9_2","#800080"},
                {"Farbe_10_2","#4C4C4C"},
                {"Farbe_11_2","#FFFFFF"},
                {"Farbe_12_2","#FFC0CB"},
                {"Farbe_13_2","#FFD700"},
                {"Farbe_14_2","#40E0D0"},
                {"Farbe_15_2","#C0C0C0"},
                {"Farbe_16_2","#FFFF00"},
                {"Farbe_17_2","#000000"},
                {"Farbe_18_2","#FFFFFF"},

                // cross-sectional area

                {"Querschnitt_0","" },      
                {"Querschnitt_1","0,08 mm²" },
                {"Querschnitt_2","0,14 mm²" },
                {"Querschnitt_3","0,25 mm²" },
                {"Querschnitt_4","0,34 mm²" },
                {"Querschnitt_5","0,50 mm²" },
                {"Querschnitt_6","0,75 mm²" },
                {"Querschnitt_7","1,00 mm²" },
                {"Querschnitt_8","1,50 mm²" },
                {"Querschnitt_9","2,50 mm²" },
                {"Querschnitt_10","4,00 mm²" },
                {"Querschnitt_11","6,00 mm²" },
                {"Querschnitt_12","10,00 mm²" },
                {"Querschnitt_20","other" },
                {"Querschnitt_21","AWG8" },
                {"Querschnitt_22","AWG10" },
                {"Querschnitt_23","AWG12" },
                {"Querschnitt_24","AWG14" },
                {"Querschnitt_25","AWG16" },
                {"Querschnitt_26","AWG17" },
                {"Querschnitt_27","AWG18" },
                {"Querschnitt_28","AWG20" },
                {"Querschnitt_29","AWG22" },
                {"Querschnitt_30","AWG24" },
                {"Querschnitt_31","AWG26" },
                {"Querschnitt_32","AWG28" },

                {"Querschnitt_0_ID","0"},
                {"Querschnitt_1_ID","1"},
                {"Querschnitt_2_ID","2"},
                {"Querschnitt_3_ID","3"},
                {"Querschnitt_4_ID","4"},
                {"Querschnitt_5_ID","5"},
                {"Querschnitt_6_ID","6"},
                {"Querschnitt_7_ID","7"},
                {"Querschnitt_8_ID","8"},
                {"Querschnitt_9_ID","9"},
                {"Querschnitt_10_ID","10"},
                {"Querschnitt_11_ID","11"},
                {"Querschnitt_12_ID","12"},
                {"Querschnitt_20_ID","20"},
                {"Querschnitt_21_ID","21"},
                {"Querschnitt_22_ID","22"},
                {"Querschnitt_23_ID","23"},
                {"Querschnitt_24_ID","24"},
                {"Querschnitt_25_ID","25"},
                {"Querschnitt_26_ID","26"},
                {"Querschnitt_27_ID","27"},
                {"Querschnitt_28_ID","28"},
                {"Querschnitt_29_ID","29"},
                {"Querschnitt_30_ID","30"},
                {"Querschnitt_31_ID","31"},
                {"Querschnitt_32_ID","32"},

                {"MMUnitSlot1_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot2_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot3_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot4_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot5_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot6_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot7_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot8_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot9_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot10_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot11_Choices","other;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;" },
                {"MMUnitSlot12_Choices","other;0,08 mm²;0,14 mm²;0,25 mm²;0,34 mm²;0,50 mm²;0,75 mm²;1,00 mm²;1,50 mm²;2,50 mm²;4,00 mm²;6,00 mm²;10,00 mm²;" },

                {"AWGUnitSlot1_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot2_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot3_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot4_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot5_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot6_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot7_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot8_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot9_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot10_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot11_Choices","other;AWG20;AWG18;AWG17;AWG16;AWG14;" },
                {"AWGUnitSlot12_Choices","other;AWG8;AWG10;AWG12;AWG14;AWG16;AWG17;AWG18;AWG20;AWG22;AWG24;AWG26;AWG28;" },

                // Renesas_Flash_Programmer
                {"serialInterface_Renesas_Flash_Programmer_free","c:\\\\Users\\\\Public\\\\GarviRex\\\\EvoCutManager\\\\Settings\\\\Basics\\\\Renesas_Flash_Programmer_Package_V30801_free.exe" },

                // FalshEC
                {"serialInterface_sSynergyUSBBoot","Synergy USB Boot"},
                {"serialInterface_sFlashEcErrorMsg1","Could not find port 'Synergy USB Boot'."},
                {"serialInterface_sFlashEcErrorMsg2","The 'Renesas Flash Programmer' was not found."},
                {"serialInterface_sSearchStringFlash","Operation successful"},

                {"serialInterface_PlayDlg_CancelTxt","Cancel production of the cables?"},
                {"serialInterface_PlayDlg_ProductionOkTxt","Cable production successful."},
                {"serialInterface_PlayDlg_LabelProjectProgress","Project progress"},
                {"serialInterface_PlayDlg_LabelJobProgress","Job progress"},
                {"serialInterface_PlayDlg_LabelProjectName","Project Name"},

                {"serialInterface_Text_MaschinenEinstellung","Accept Machine Settings"},
                {"serialInterface_Text_MaschinenInformationen","Accept Machine Information"},
                {"serialInterface_Text_FeederKonfiguration","Accept Feeder Configuration"},

                {"serialInterface_Text_RefreshCOMPorts","Refresh COM Ports"},
                {"serialInterface_Text_Open","Open"},
                {"serialInterface_Text_Exit","Cancel"},

                // GetListDlg
                {"serialInterface_GetListDlg_Text_Exit","Cancel"},
                {"serialInterface_GetListDlg_InfoText1","Read"},
                {"serialInterface_GetListDlg_InfoText2","Lines"},
                {"serialInterface_GetListDlg_ÜbertragungOkTxt","The transfer was successful."},
                {"serialInterface_GetListDlg_ÜbertragungNotOkTxt","The transfer was not successful."},

                // SendListDlg
                {"serialInterface_SendListDlg_Text_Exit","Cancel"},
                {"serialInterface_SendListDlg_InfoText1","Write"},
                {"serialInterface_SendListDlg_InfoText2","Lines"},
                {"serialInterface_SendListDlg_ÜbertragungOkTxt","The transfer was successful."},
                {"serialInterface_SendListDlg_ÜbertragungNotOkTxt","The transfer was not successful."},

                // FlashDlg
                {"serialInterface_Flash_sConnected","Connected on port "},
                {"serialInterface_Flash_sMessageNoFlashProgrammerInstall","The file 'Renesas_Flash_Programmer_Package_V30801_free.exe' could not be found.\nYou can download the file at 'https://www.renesas.com/'"},
                {"serialInterface_Flash_sNotConnected","Not Connected"},
                {"serialInterface_Flash_sConnectedWait","Waiting for connection..."},
                {"serialInterface_Flash_sConnectError","Connection Error"},
                {"serialInterface_Flash_ssMessageFlashOK","Flash OK\nDevice needs to be restarted..."},
                {"serialInterface_Flash_ssMessageFlashNotOK","Flash ERROR\nDevice needs to be restarted..."},

                {"serialInterface_Flash_sLabel_FlashTool","Flash-Tool:"},
                {"serialInterface_Flash_sLabel_HexFileName","Filename:"},
                {"SerialInterface_Flash_sbutton_start","Start"},

                {"serialInterface_PlayDlg_ButtonStopText","Stop"},

                {"serialInterface_MachineErrors","Machine Errors: "},
                // Index names for the list of grid fields in serial interface
                {"index_0","CurNo"},
                {"index_1","Length_Inch;Length_mm"},
                {"index_2","Quantity"},
                {"index_3","Subset"},
                {"index_4","CrossSection"},
                {"index_5","Color"},
                {"index_6","Speed"},
                {"index_7","FeederSlot"},
                {"index_8","Source"},
                {"index_9","SourceWireEnd"},
                {"index_10","Target"},
                {"index_11","TargetWirEnd"},
                {"index_12","Bunch"},
                {"index_13","Description"},
                {"index_14","Project"},
                {"index_15","Link" },

                // WireEnd Type
                {"WireEnd_Type_1",""},
                {"WireEnd_Type_2","stripping"},
                {"WireEnd_Type_3","ferrule"},

                // ADGV

                {"ADGVSortDateTimeASC","Sort Oldest to Newest" },
                {"ADGVSortDateTimeDESC","Sort Newest to Oldest" },
                {"ADGVSortBoolASC","Sort by False/True" },
                {"ADGVSortBoolDESC","Sort by True/False" },
                {"ADGVSortNumASC","Sort Smallest to Largest" },
                {"ADGVSortNumDESC","Sort Largest to Smallest" },
                {"ADGVSortTextASC","Sort А to Z" },
                {"ADGVSortTextDESC","Sort Z to A" },

                {"ADGVAddCustomFilter","Add a Custom Filter" },
                {"ADGVCustomFilter","Custom Filter" },
                {"ADGVClearFilter","Clear Filter" },
                {"ADGVClearSort","Clear Sort" },

                {"ADGVButtonFilter","Filter" },
                {"ADGVButtonUndofilter","Cancel" },

                {"ADGVNodeSelectAll","(Select All)" },
                {"ADGVNodeSelectEmpty","(Blanks)" },
                {"ADGVNodeSelectTrue","True" },
                {"ADGVNodeSelectFalse","False" },
                {"ADGVFilterChecklistDisable","Filter list is disabled" },

                {"ADGVEquals","equals" },
                {"ADGVDoesNotEqual","does not equal" },
                {"ADGVEarlierThan","earlier than" },
                {"ADGVEarlierThanOrEqualTo","earlier than or equal to" },
                {"ADGVLaterThan","later than" },
                {"ADGVLaterThanOrEqualTo","later than or equal to" },
                {"ADGVBetween","between" },
                {"ADGVGreaterThan","greater than" },
                {"ADGVGreaterThanOrEqualTo","greater than or equal to" },
                {"ADGVLessThan","less than" },
                {"ADGVLessThanOrEqualTo","less than or equal to" },

                {"ADGVBeginsWith","begins with" },
                {"ADGVDoesNotBeginWith","does not begin with" },
                {"ADGVEndsWith","ends with" },
                {"ADGVDoesNotEndWith","does not end with" },
                {"ADGVContains","contains" },
                {"ADGVDoesNotContain","does not contain" },

                {"ADGVInvalidValue","Invalid Value" },
                {"ADGVFilterStringDescription","Show rows where value {0} \\" },

                {"ADGVFormTitle","Custom Filter" },
                {"ADGVLabelColumnNameText","Show rows where value" },
                {"ADGVLabelAnd","And" },
                {"ADGVButtonOk","OK" },
                {"ADGVButtonCancel","Cancel" },

                {"ADGVSTBLabelSearch","Search:" },
                {"ADGVSTBButtonFromBegin","From Begin" },
                {"ADGVSTBButtonCaseSensitiveToolTip","Case Sensitivity" },
                {"ADGVSTBButtonSearchToolTip","Find Next" },
                {"ADGVSTBButtonCloseToolTip","Hide" },
                {"ADGVSTBButtonWholeWordToolTip","Search only Whole Word" },
                {"ADGVSTBComboBoxColumnsAll","(All Columns)" },
                {"ADGVSTBTextBoxSearchToolTip","Value for Search" },

                {"Text_usbChkbExport","USB Export"},
                {"Text_usbChkbExEinzeln","Single Project"},
                {"Text_usbChkbExAlle","All Projects"},
                {"Text_usbChkbExName","Adopt Project Names"},
                {"Text_usbChkbImport","USB Import"},
                {"Text_usbChkbImEinzeln","Single Project"},
                {"Text_usbChkbImAlle","All Projects"},
                {"Text_usbBtnAbbrechen","Cancel"},
                {"Text_usbBtnEX","Export"},
                {"Text_usbBtnIM","Import"},

                // LanguageForm
                {"Text_label_LFM_IntroText","Bitte wählen Sie aus der folgenden Liste die Sprache der Software aus "},
                {"Text_checkBox_ShowAtStartup","diese Maske beim Start anzeigen."},
                {"Text_button_LFM_OK","OK"},

                // ProgramParameterForm
                {"Text_label_PP_UnitText", "Die Programmeinheit"},
                {"Text_label_PP_UnitLength", "Längeneinheit:"},
                {"Text_label_PP_UnitCrossSection", "Querschnittseinheit:"},
                {"Text_groupBox_PP_FeederType", "Feeder-Typ:"},

                // Warning and Error text
                {"PP_Warning_text_1","Data exists in the grid. Please clear the data before changing this setting." },
                {"PP_Warning_text_1_titel","Data Exists" },
                {"PP_Warning_text_2","Data exists in the grid. Please clear the data before changing this setting." },
                {"PP_Warning_text_2_titel","Data Exists" },

                {"MP_Warning_text_1","The selected setup data could not be found. Please check the setup configuration." },
                {"MP_Warning_text_2","SendParameter OK" },
                {"MP_Warning_text_3","Program Setting " },
                {"MP_Warning_text_4"," and " },
                {"MP_Warning_text_5",": with Maschine not the same, please Check." },
                {"MP_Warning_text_6"," Length Unit " },
                {"MP_Warning_text_7"," Cross Section Unit " },
                {"MP_Warning_text_3_titel","Unit not the same" },
                {"MP_Question_text_1","Not connected to EC or not found. If you need to edit or view the history, please click 'extra editview'." },
                {"MP_Question_text_1_titel","Notification" },
                {"MP_Question_text_2","Overwrite the edits?" },
                {"MP_Question_text_2_titel","Editing Status" },
                {"MP_Warning_text_8","Any unsaved changes will be lost. Are you sure you want to exit?" },
                {"MP_Warning_text_8_titel","Exit Confirmation" },
                {"MP_Error_text_1","The file contains an invalid tag:" },
                {"MP_Error_text_1_titel","File Validation Failed" },
                {"MP_Error_text_2","Unable to read or parse the file: " },
                {"MP_Error_text_2_titel","Error" },

                {"MF_Warning_text_1","Danger! All data will be deleted.Continue?" },
                {"MF_Warning_text_1_titel","New" },
                {"MF_Warning_text_2","Danger! Loading a new file overwrites all data. Continue?" },
                {"MF_Warning_text_2_titel","Open" },
                {"MF_Warning_text_3","Danger! Loading a new file overwrites all data. Continue?" },
                {"MF_Warning_text_3_titel","Project-Filter aktiv" },
                {"MF_Warning_text_4","Write Default Setup MqttClientDefaultSetup.xml  OK\nExit App!" },
                {"MF_Warning_text_5","Error Write Default Setup MqttClientDefaultSetup.xml  OK\nExit App!" },
                {"MF_Warning_text_6","Fehler beim Laden der Setupdatei, verwende Default Setup!" },
                {"MF_Warning_text_7","Found the corresponding feeder file. Do you want to load it?" },
                {"MF_Warning_text_7_titel","Load Feeder File" },
                {"MF_Warning_text_8","Is the current Feederviewer configured for the currently connected machine Feeder?" },
                {"MF_Warning_text_8_titel","Comfirm conntected Feeder Assembly configuration" },
                {"MF_Warning_text_9","The loaded file does not match the current program settings. Please modify and reload. The issue is at slot " },
                {"MF_Warning_text_9_titel","Configuration Mismatch" },
                {"MF_Info_text_1","The corresponding feeder file was not found." },
                {"MF_Info_text_1_titel","Information" },
                {"DataInComp_Error_text","Data is incomplete, please edit and try again." },
                {"DataInComp_Error_text_titel","Error" },

                {"MF_Error_text_3","The settings do not match the current program configuration. Please modify and reload. Issue located at row " },
                {"MF_Error_text_3_titel","Configuration or Language Mismatch" },
                {"MF_Error_text_4","Error GetGrundparameter: "},
                {"MF_Error_text_5","not found Cutting Maschine, Port will closing!" },


                {"MF_Warning_text_10","Are you sure you want to clear all content?" },
                {"MF_Warning_text_10_titel","Confirm Action" },


                {"LF_Warning_text_1","Data exists in the grid. Please clear the data before changing this setting." },
                {"LF_Warning_text_1_titel","Data Exists" },

                {"IM_Warning_text_1","not found in language pack" },
                {"IM_Warning_text_1_titel","Error" },
                {"IM_Warning_text_2","not found in " },
                {"IM_Warning_text_3","already exists. Reload it?" },
                {"IM_Warning_text_3_titel","Confirm Reload" },
                {"IM_Warning_text_4","the setup object is null" },

                {"FA_Warning_text_1","already exists. overwrite it?" },
                {"FA_Warning_text_1_titel","Confirm" },
                {"FA_Warning_text_2"," already exists. Reload it?" },
                {"FA_Warning_text_2_titel","Confirm Reload" },

                {"dg_Warning_text_1","Detected an older version file. Apply current program Unit settings : " },
                {"dg_Warning_text_1_titel","Version Mismatch" },
                {"dg_Warning_text_2","File error, please reselect" },
                {"dg_Warning_text_2_titel","Content Mismatch" },
                {"dg_Warning_text_3","File saved: " },
                {"dg_Warning_text_3_titel","Save Successful" },
                {"dg_Warning_text_4","Please exit edit mode first." },
                {"dg_Warning_text_5","There is no data to process." },
                {"dg_Warning_text_5_titel","No Data" },
                {"dg_Warning_text_6","Feeder data validation failed, please check." },
                {"dg_Warning_text_6_titel","Warning" },
                {"dg_Warning_text_7","Input characters must be less than" },
                {"dg_Warning_text_8","Input must be a positive integer and less then " },
                {"dg_Warning_text_9","Input must be an integer between " },
                {"dg_Warning_text_10","The value must be between" },
                {"dg_Warning_text_11","Please enter a valid floating-point number." },

                {"USB_Warning_text_1","The number of exported items is greater than one, please select multiple items to export or single-select an item." },
                {"USB_Warning_text_1_titel","Multiple project errors" },

                {"MF_Warning_text_11","Are you sure you want to connect to the machine and start flashing the firmware?" },
                {"MF_Warning_text_11_titel","Confirm Flashing Firmware" },

                {"Text_button_L_Clear","Clear" },
                {"Text_button_L_Feeder_Clear","Clear" },
                {"MF_Warning_text_12","Data exists in the Datagridview. Unsaved data will be lost. Are you sure to close the program?" },
                {"MF_Warning_text_12_titel","Comfirm to close the program?" },

                {"dg_Warning_text_12","The directory " },
                {"dg_Warning_text_12_titel","Create Directory" },
                {"dg_Warning_text_13","does not exist. Do you want to create it? " },
                {"dg_Warning_text_14","Directory" },
                {"dg_Warning_text_15","created successfully." },
                {"dg_Warning_text_14_titel","Directory Created" },
                {"dg_Warning_text_16","Directory creation cancelled." },
                {"dg_Warning_text_16_titel","Operation Cancelled" },
                {"dg_Warning_text_17","Project file saved successfully at " },
                {"dg_Warning_text_17_titel","Export Complete" },
                {"dg_Warning_text_18"," cancelled." },
                {"dg_Warning_text_19","All project files have been saved successfully." },
                {"dg_Warning_text_20","Select the folder to save the project files:" },

                {"Text_button_R_EditMode","EditMode"},
                {"Text_button_R_Default","Default"},
                {"Text_button_R_Exit","EditMode Exit"},

                {"Text_button_FB_R_Edit","EditMode"},
                {"Text_button_FB_R_Exit","EditMode Exit"},

                {"FA_Warning_text_3","The current software wire cross-sectional unit does not match the machine, please change the software settings and try again." },
                {"FA_Warning_text_3_titel","Units mismatch" },
                {"FA_Warning_text_4","no data in the DataGrid. Please name the feeder file according to the recommended Prj_feeder naming rules."},
                {"FA_Warning_text_4_titel","Notification information"},
                {"FA_Warning_text_5","Project Data in the DataGrid has not been stored . Please name the feeder file according to the recommended Prj_feeder naming rules." },
                {"FA_Warning_text_6","Need to save this feeder setting separately with the project xml file name?"},
                {"FA_Warning_text_7_titel","Clear Confirmation" },


                // Feeder-Viewer

                { "Text_label_FV_Assembly", "Feeder-Assembly:" },
                { "Text_button_FV_Management", "Open Management"},
                { "Text_label_FV_Cross_Section", "Cross Section:" },
                { "Text_label_FV_Color_Name", "Color" },
                { "Text_label_FV_Slot_1", "Slot 1:" },
                { "Text_label_FV_Slot_2", "Slot 2:" },
                { "Text_label_FV_Slot_3", "Slot 3:" },
                { "Text_label_FV_Slot_4", "Slot 4:" },
                { "Text_label_FV_Slot_5", "Slot 5:" },
                { "Text_label_FV_Slot_6", "Slot 6:" },
                { "Text_label_FV_Slot_7", "Slot 7:" },
                { "Text_label_FV_Slot_8", "Slot 8:" },
                { "Text_label_FV_Slot_9", "Slot 9:" },
                { "Text_label_FV_Slot_10", "Slot 10:" },
                { "Text_label_FV_Slot_11", "Slot 11:" },
                { "Text_label_FV_Slot_12", "Slot 12:" },
                {"Text_MainForm_Name","Manager" },
                {"Text_FeederAssembly_Name","Feeder Assembly" },
                {"Text_FormHtmlDialog_Name","Html Dialog" },
                {"Text_Info_Name","Info" },
                {"Text_Language_Name","Language" },
                {"Text_MaschinenParameter_Name","Machine parameters" },
                {"Text_ProgramParameter_Name","Program parameters" },
                {"Text_USBImEx_Name","USB Data Im-Ex" },

            };


            // The pack table is rebuilt on each call, so packs from an earlier call do not
            // survive.
            languagePacks = new Dictionary<string, Dictionary<string, string>>();
            languagePacks.Add("en", defaultLanguagePack);
            // English is current before any file is read, so the validation message below can
            // already look up IM_Warning_text_1.
            currentLanguagePack = defaultLanguagePack;

            // The default "LanguageData" is a relative path, so it resolves against the process's
            // current directory.
            string filePath = Data.LanguageDataFolder;

            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            // Only files named Language_<code>.xml are picked up; other files in the folder are
            // ignored.
            string[] xmlFiles = Directory.GetFiles(filePath, "Language_*.xml");
            // A Language_en.xml written here is listed again below, so the first start already
            // offers English in the language list.
            if (xmlFiles.Length == 0)
            {
                // Write default language pack (en) to file
                string defaultFilePath = Path.Combine(filePath, "Language_en.xml");
                // Every key becomes an element name under Labels, so any key added to the built-in
                // pack must be a valid XML name or this constructor throws. LanguageCode and
                // LanguageName appear both in Details and in Labels.
                XDocument doc = new XDocument(
                    new XDeclaration("1.0", "UTF-8", null),
                    new XElement("Language",
                        new XElement("Details",
                            new XElement("LanguageCode", defaultLanguagePack["LanguageCode"]),
                            new XElement("LanguageName", defaultLanguagePack["LanguageName"])
                        ),
                        new XElement("Labels",
                            defaultLanguagePack.Select(kv => new XElement(kv.Key, kv.Value))
                        )
                    )
                );
                doc.Save(defaultFilePath);
                xmlFiles = Directory.GetFiles(filePath, "Language_*.xml");
            }
            foreach (var file in xmlFiles)
            {
                // The code is the second '_'-separated part of the file name. Language_en.xml
                // gives "en", and Language_pt_BR.xml gives "pt".
                string languageCode = Path.GetFileNameWithoutExtension(file).Split('_')[1];
                // A file that is not well-formed XML throws here, and because nothing catches it,
                // the remaining files are not loaded.
                XDocument doc = XDocument.Load(file);
                Dictionary<string, string> newLanguagePack = new Dictionary<string, string>();
                // Files without a Language/Details element are skipped without any message.
                XElement detailsElement = doc.Element("Language")?.Element("Details");
                if (detailsElement != null)
                {
                    // Missing children give empty strings instead of nulls, so the pack always has
                    // both Details keys.
                    newLanguagePack["LanguageCode"] = detailsElement.Element("LanguageCode")?.Value ?? "";
                    newLanguagePack["LanguageName"] = detailsElement.Element("LanguageName")?.Value ?? "";
                }
                else
                {
                    continue;
                }
                XElement labelsElement = doc.Element("Language")?.Element("Labels");
                if (labelsElement != null)
                {
                    // Tag names are tracked within Labels only. A label named LanguageCode or
                    // LanguageName is not counted as a duplicate and overwrites the Details value
                    // just stored.
                    HashSet<string> uniqueKeys = new HashSet<string>();
                    bool hasDuplicate = false;

                    foreach (XElement element in labelsElement.Elements())
                    {
                        string tagName = element.Name.LocalName;
                        if (uniqueKeys.Contains(tagName))
                        {
                            // The first duplicate rejects the whole file after a single message,
                            // and the pack built so far is dropped.
                            MessageBox.Show($"Duplicate key '{tagName}' in language pack '{languageCode}'.",
                                            "Duplicate Key Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            hasDuplicate = true;
                            break;
                        }
                        uniqueKeys.Add(tagName);
                        // Only the element's local name is used as the key, so a namespace on a
                        // label element is ignored.
                        newLanguagePack[tagName] = element.Value;
                    }
                    if (hasDuplicate)
                    {
                        continue;
                    }
                }
                #region validate language xml file

                // Without a Labels element the pack holds only the two Details keys, so it fails
                // this check at the first built-in key it lacks.
                bool isValid = true;

                // Extra keys in a file are allowed. Only a missing built-in key rejects the file,
                // with one message naming the first missing key found.
                foreach (string key in defaultLanguagePack.Keys)
                {
                    if (!newLanguagePack.ContainsKey(key))
                    {
                        MessageBox.Show($"'{key}' {GetCurrentLanguagePack()["IM_Warning_text_1"]} '{languageCode}'", GetCurrentLanguagePack()["IM_Warning_text_1_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        isValid = false;
                        break;
                    }
                }

                #endregion

                if (isValid)
                {
                    // languageNames is keyed by display name. Two files with the same LanguageName
                    // leave only the later code listed, while both packs stay in languagePacks
                    // under their own codes.
                    languageNames[newLanguagePack["LanguageName"]] = languageCode;
                    languagePacks[languageCode] = newLanguagePack;
                    // A valid Language_en.xml replaces the built-in English as the current pack,
                    // so edited English texts in the file take effect. An invalid one leaves the
                    // built-in pack in place.
                    if (languageCode == "en")
                    {
                        currentLanguagePack = newLanguagePack;
                    }
                }
            }
        }
        /// <summary>
        /// Switches the current pack and then rebuilds everything derived from it. An unknown code
        /// changes nothing at all.
        /// </summary>
        public void ChangeLanguage(string languageCode)
        {
            if (languagePacks.TryGetValue(languageCode, out Dictionary<string, string> selectedLanguagePack))
            {
                currentLanguagePack = selectedLanguagePack;
                comIO.UpdateLanguageSettings();

                // 更新相关数据
                InitializeECFeederAssembly();
                // Together with the call above, this replaces ECFeederAssembly and
                // ECMaschinenSetup with their default dictionaries, dropping any values stored
                // through UpdateECFeederAssembly or UpdateECMaschinenSetup.
                InitializeECMaschinenSetup();
                InitializeColorMappingSetups();     //Colormapping must be completed or have all keys, otherwise it will cause mismatch errors

                // Forms are notified only after the defaults and mappings are rebuilt, so any
                // mapping they query during UpdateLanguage is already in the new language.
                foreach (IFormUpdate form in forms)
                {
                    form.UpdateLanguage(currentLanguagePack);
                }
            }
        }


        /// <summary>
        /// Rebuilds the color table keyed by each color's display name in the given pack. Indices
        /// must run from Farbe_0 without gaps, and each index needs its _ID, _1 and _2 entries.
        /// </summary>
        public void UpdateColorMappings(Dictionary<string, string> languagePack)
        {
            // Cleared in place, so a reference obtained from GetColorMappingsSetups sees the new
            // entries.
            ColorMappingSetups.Clear();
            int i = 0;
            // The loop stops at the first missing index. The built-in pack has Farbe_0 to
            // Farbe_18, giving 19 entries, while a pack lacking Farbe_5 would stop after five.
            while (languagePack.ContainsKey($"Farbe_{i}"))
            {
                string farbeName = languagePack[$"Farbe_{i}"];
                // A missing _ID, _1 or _2 key throws KeyNotFoundException and a non-numeric ID
                // throws FormatException; either way the table is left partly filled.
                int farbeID = int.Parse(languagePack[$"Farbe_{i}_ID"]);
                string farbeColor1 = languagePack[$"Farbe_{i}_1"];
                string farbeColor2 = languagePack[$"Farbe_{i}_2"];

                // Add throws ArgumentException when two indices share a display name. In English,
                // Farbe_7 gives the key "white/blue" with ID 7, so the keys change with the
                // language while the IDs stay.
                ColorMappingSetups.Add(farbeName, new ColorInfo
                {
                    ID = farbeID,
                    PrimaryColor = farbeColor1,
                    SecondaryColor = farbeColor2
                });
                i++;
            }
        }
        /// <summary>
        /// Maps cross-section display text to its numeric ID, rebuilt from the current pack.
        /// </summary>
        private Dictionary<string, int> unitIdMapping = new Dictionary<string, int>();
        /// <summary>
        /// Maps a choice-list key such as MMUnitSlot1_Choices to its list of entries.
        /// </summary>
        private Dictionary<string, List<string>> slotMapping = new Dictionary<string, List<string>>();
        public Dictionary<string, int> GetUnitIdMappings()
        {
            // Returns the live dictionary; it is cleared and refilled in place on each rebuild.
            return unitIdMapping;
        }
        public Dictionary<string, List<string>> GetSlotMappings()
        {
            return slotMapping;
        }

        /// <summary>
        /// Rebuilds both tables from scratch. Entries from the previous language do not survive,
        /// because both are cleared first.
        /// </summary>
        public void UpdateUnitAndSlotMappings(Dictionary<string, string> languagePack)
        {
            unitIdMapping.Clear();
            slotMapping.Clear();


            foreach (var kvp in languagePack)
            {
                // Selects the display keys and skips their companion _ID keys, so Querschnitt_8
                // "1,50 mm²" pairs with Querschnitt_8_ID "8".
                if (kvp.Key.StartsWith("Querschnitt_") && !kvp.Key.EndsWith("_ID"))
                {
                    // The trimmed text is the key, so a trailing space does not create a separate
                    // entry. Querschnitt_0 has empty text and maps "" to 0.
                    string unitName = kvp.Value.Trim();
                    string idKey = kvp.Key + "_ID";
                    if (languagePack.TryGetValue(idKey, out string id) && int.TryParse(id, out int unitId))
                    {
                        // A later key with the same text overwrites the earlier ID.
                        unitIdMapping[unitName] = unitId;
                    }
                    else
                    {
                        // A missing or non-numeric ID shows one warning for that entry and leaves
                        // its text unmapped; the loop continues.
                        MessageBox.Show(kvp.Key + " missing or not vaild ID", "warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            // Twelve mm and twelve AWG slot keys are looked up; other keys in the pack are not
            // read here.
            string[] mappings = new string[]
            {
            "MMUnitSlot1_Choices", "MMUnitSlot2_Choices", "MMUnitSlot3_Choices", "MMUnitSlot4_Choices",
            "MMUnitSlot5_Choices", "MMUnitSlot6_Choices", "MMUnitSlot7_Choices", "MMUnitSlot8_Choices",
            "MMUnitSlot9_Choices", "MMUnitSlot10_Choices", "MMUnitSlot11_Choices", "MMUnitSlot12_Choices",
            "AWGUnitSlot1_Choices", "AWGUnitSlot2_Choices", "AWGUnitSlot3_Choices", "AWGUnitSlot4_Choices",
            "AWGUnitSlot5_Choices", "AWGUnitSlot6_Choices", "AWGUnitSlot7_Choices", "AWGUnitSlot8_Choices",
            "AWGUnitSlot9_Choices", "AWGUnitSlot10_Choices", "AWGUnitSlot11_Choices", "AWGUnitSlot12_Choices"
            };

            foreach (var mapping in mappings)
            {
                // Absent keys are skipped silently, so slotMapping can hold fewer than 24 lists.
                if (languagePack.ContainsKey(mapping))
                {
                    // The trailing ';' yields an empty last item, so "other;0,50 mm²;0,75 mm²;1,00
                    // mm²;1,50 mm²;2,50 mm²;" becomes seven entries, the last one "".
                    var choices = languagePack[mapping].Split(';').Select(s => s.Trim()).ToList();
                    slotMapping[mapping] = choices;
                }
            }
        }
        /// <summary>
        /// Holds two header tables under the keys "mmHeaderText" and "inchHeaderText", each mapping
        /// index_N to a column header text.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> MMInchMapping = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Retrieves the MMInch mapping dictionary.
        /// </summary>
        /// <returns>A dictionary containing the MMInch mappings.</returns>
        public Dictionary<string, Dictionary<string, string>> GetMMInchMapping()
        {
            return MMInchMapping;
        }


        /// <summary>
        /// Updates the MMInch mapping based on the provided language pack.
        /// </summary>
        /// <param name="languagePack">The language pack containing the mappings.</param>
        public void UpdateMMInchMapping(Dictionary<string, string> languagePack)
        {
            // Cleared first so the two Add calls at the end cannot meet an existing key.
            MMInchMapping.Clear();

            Dictionary<string, string> filteredLanguagePack = new Dictionary<string, string>();
            // Collects index_0, index_1 and onwards up to the first missing number. The built-in
            // pack has index_0 to index_15, so 16 entries.
            for (int i = 0; languagePack.ContainsKey($"index_{i}"); i++)
            {
                filteredLanguagePack.Add($"index_{i}", languagePack[$"index_{i}"]);
            }

            // Both tables start as copies of the same headers and differ only in the entry split
            // below.
            Dictionary<string, string> mmHeaderText_Mapping = new Dictionary<string, string>(filteredLanguagePack);
            Dictionary<string, string> inchHeaderText_Mapping = new Dictionary<string, string>(filteredLanguagePack);

            foreach (var key in filteredLanguagePack.Keys)
            {
                if (key.StartsWith("index_") && filteredLanguagePack[key].Contains(";"))
                {
                    // Inch text comes first and millimetre text second. English index_1
                    // "Length_Inch;Length_mm" gives the inch header "Length_Inch" and the mm
                    // header "Length_mm".
                    var parts = filteredLanguagePack[key].Split(';');
                    // A value with other than two parts stays unsplit in both tables. Because the
                    // loop stops at that entry anyway, later entries containing ';' are not looked
                    // at.
                    if (parts.Length == 2)
                    {
                        inchHeaderText_Mapping[key] = parts[0].Trim();
                        mmHeaderText_Mapping[key] = parts[1].Trim();
                    }
                    break; // Only modify one matching entry
                }
            }

            // MMInchMapping stays the same instance across calls, but the two inner tables are new
            // each time, so a caller holding an inner table from before keeps the old headers.
            MMInchMapping.Add("mmHeaderText", mmHeaderText_Mapping);
            MMInchMapping.Add("inchHeaderText", inchHeaderText_Mapping);

        }



        /// <summary>
        /// Maps a color display name to its ColorInfo; UpdateColorMappings clears and refills this
        /// same instance.
        /// </summary>
        private Dictionary<string, ColorInfo> ColorMappingSetups = new Dictionary<string, ColorInfo>();

        public Dictionary<string, ColorInfo> GetColorMappingsSetups()
        {
            return ColorMappingSetups;
        }



        #endregion

        # region LeitungenData
        // Field to store leitungen data
        private Dictionary<string, Dictionary<string, string>> LeitungenData = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Sets the leitungen data to the specified new dictionary.
        /// </summary>
        /// <param name="newleitung">The new dictionary containing the leitungen data.</param>
        public void SetLeitungenData(Dictionary<string, Dictionary<string, string>> newleitung)
        {
            // Stores the caller's dictionary itself, so later changes made by the caller show
            // through GetLeitungenData.
            LeitungenData = newleitung;
        }

        /// <summary>
        /// Gets the current leitungen data.
        /// </summary>
        /// <returns>A dictionary containing the leitungen data.</returns>
        public Dictionary<string, Dictionary<string, string>> GetLeitungenData()
        {
            return LeitungenData;
        }

        #endregion

        #region new method for extra feeder setups

        /* Initialize new features - FBSetup and MSSetup sub section*/

        private Dictionary<string, Dictionary<string, string>> ExtraFBSetups = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// After initialization this is one of the dictionaries stored in ExtraFBSetups, taken from
        /// its indexer, so changes made through it change the stored setup. Its keys are also the
        /// tag list a loaded feeder file must contain.
        /// </summary>
        private Dictionary<string, string> currentExtraFBSetups = new Dictionary<string, string>();
        /// <summary>
        /// Maps a numbered key "FBSetup_N" to a setup name; the "-" default is not listed here.
        /// </summary>
        private Dictionary<string, string> ExtraFBSetupsNames = new Dictionary<string, string>();
        /// <summary>
        /// Name of the selected feeder setup; it is "-" after InitializeExtraFBSetups.
        /// </summary>
        private string currentExtraFBSetupName = "";


        /// <summary>
        /// Retrieves the current ExtraFBSetup name.
        /// </summary>
        /// <returns>The current ExtraFBSetup name.</returns>
        public string GetCurrentExtraFBSetupName()
        {
            return currentExtraFBSetupName;
        }


        /// <summary>
        /// Retrieves the dictionary of ExtraFBSetupNames.
        /// </summary>
        /// <returns>The dictionary of ExtraFBSetupNames.</returns>
        public Dictionary<string, string> GetExtraFBSetupsNames()
        {
            return ExtraFBSetupsNames;
        }


        /// <summary>
        /// Retrieves the dictionary of all ExtraFBSetups.
        /// </summary>
        /// <returns>The dictionary of all ExtraFBSetups.</returns>
        public Dictionary<string, Dictionary<string, string>> GetExtraFBSetups()
        {
            // Callers receive the stored dictionary itself, so adding or removing entries through
            // it changes the setups the mediator selects from.
            return ExtraFBSetups;
        }


        /// <summary>
        /// Adds a new ExtraFBSetupName to the project.
        /// </summary>
        /// <param name="vaule">The name of the ExtraFBSetup to add.</param>
        public void AddNewExtraFBSetupsName(string vaule)
        {
            // The number is Count + 1, so with two names listed the new key is "FBSetup_3".
            // Nothing checks whether the name is already listed, and Add throws if the generated
            // key exists.
            ExtraFBSetupsNames.Add("FBSetup_" + (ExtraFBSetupsNames.Count + 1).ToString(), vaule);
        }


        /// <summary>
        /// Retrieves the current extra feed setups.
        /// </summary>
        /// <returns>The current extra feed setups.</returns>
        public Dictionary<string, string> GetCurrentExtraFBSetups()
        {
            return currentExtraFBSetups;
        }


        /// <summary>
        /// Loads feeder data from a given file path into dictionaries and updates the current extra feed setups.
        /// </summary>
        /// <param name="filePath">The file path to load the feeder data from.</param>
        public void LoadFeederDataIntoDictionaries(string filePath)
        {
            // Any exception, including an unreadable file or a duplicate Add, ends in one message
            // box with the exception text. The selection changes only when the setup was stored.
            try
            {
                // Taken before anything is added, so a new name gets the key "FBSetup_" plus Count
                // + 1.
                int counter = ExtraFBSetupsNames.Count + 1;
                // Step 1: Load all tags from the XML file into the dictionary
                string FB_Setup_Name = Path.GetFileNameWithoutExtension(filePath);
                // The file name without extension is the setup name, so Prj_feeder.xml is stored
                // as "Prj_feeder".
                XDocument xmlDoc = XDocument.Load(filePath);
                Dictionary<string, string> ExtraFBSetupnow = new Dictionary<string, string>();
                // The keys of the selected setup act as the required tag list. With "-" selected,
                // that is the serial number plus twelve cross-section and twelve color tags.
                foreach (string tag in currentExtraFBSetups.Keys)
                {
                    // Descendants searches the whole document, so a tag can sit at any depth, such
                    // as under Values in files written by SaveFBSetupsAlsXmlFile. Only the first
                    // match is used.
                    XElement element = xmlDoc.Descendants(tag).FirstOrDefault();
                    if (element != null)
                    {
                        ExtraFBSetupnow.Add(tag, element.Value);
                    }
                    else
                    {
                        MessageBox.Show($"'{tag}' {GetCurrentLanguagePack()["IM_Warning_text_2"]} '{FB_Setup_Name}'", GetCurrentLanguagePack()["IM_Warning_text_1_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // null marks the file as rejected after the first missing tag. It also
                        // triggers the IM_Warning_text_4 message below, so the user sees two
                        // boxes.
                        ExtraFBSetupnow = null;
                        break;
                    }
                }
                if (ExtraFBSetupnow != null)
                {
                    // A name not yet listed is added to both dictionaries under a new numbered
                    // key.
                    if (!ExtraFBSetupsNames.Values.Contains(FB_Setup_Name))
                    {
                        // get a key for g FB_Setup_Name
                        string keyToReplace = "FBSetup_" + counter.ToString();

                        // Add throws if ExtraFBSetups already holds this name without a matching
                        // entry in ExtraFBSetupsNames, such as "-", before the name is listed; the
                        // outer catch shows that.
                        ExtraFBSetups.Add(FB_Setup_Name, ExtraFBSetupnow);
                        ExtraFBSetupsNames.Add(keyToReplace, FB_Setup_Name);
                    }
                    else
                    {
                        // Answering No keeps the stored values, but that setup is still selected
                        // below.
                        DialogResult result = MessageBox.Show($"'{ FB_Setup_Name}' {GetCurrentLanguagePack()["IM_Warning_text_3"]}", 
                            GetCurrentLanguagePack()["IM_Warning_text_3_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (result == DialogResult.Yes)
                        {
                            // Remove then Add replaces the entry. The names dictionary already
                            // lists this name and is not touched.
                            ExtraFBSetups.Remove(FB_Setup_Name);
                            ExtraFBSetups.Add(FB_Setup_Name, ExtraFBSetupnow);
                        }
                    }
                    currentExtraFBSetupName = FB_Setup_Name;
                    // Points at the stored dictionary rather than ExtraFBSetupnow, which matters
                    // when the user chose to keep the old values.
                    currentExtraFBSetups = ExtraFBSetups[FB_Setup_Name];
                }
                else
                {
                    MessageBox.Show($"'{FB_Setup_Name}' {GetCurrentLanguagePack()["IM_Warning_text_4"]}", GetCurrentLanguagePack()["IM_Warning_text_1_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GetCurrentLanguagePack()["IM_Warning_text_1_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Updates the FBSetup with the specified dictionary and selected configuration.
        /// </summary>
        /// <param name="FBSetupnow">The current FBSetup configuration.</param>
        /// <param name="selectedConfig">The selected configuration.</param>
        public void FBSetupUpdate(Dictionary<string, string> FBSetupnow, string selectedConfig)
        {
            // Remove is a no-op for an unknown name, so this method both replaces and adds.
            // ExtraFBSetupsNames is not updated, so a new name added here is not listed there.
            ExtraFBSetups.Remove(selectedConfig);
            ExtraFBSetups.Add(selectedConfig, FBSetupnow);
            currentExtraFBSetupName = selectedConfig;
            currentExtraFBSetups = ExtraFBSetups[selectedConfig];
        }
        /// <summary>
        /// Adds a new FBSetup configuration to the feeder assemblies.
        /// </summary>
        /// <param name="FBSetupnow">The FBSetup configuration to add.</param>
        /// <param name="selectedConfig">The selected configuration.</param>
        public void AddNewFBSetupUpdate(Dictionary<string, string> FBSetupnow, string selectedConfig)
        {
            // Add throws ArgumentException when selectedConfig is already stored; FBSetupUpdate is
            // the replacing variant.
            ExtraFBSetups.Add(selectedConfig, FBSetupnow);
            currentExtraFBSetupName = selectedConfig;
            currentExtraFBSetups = ExtraFBSetups[selectedConfig];
        }

        /// <summary>
        /// Adds an XML file to the extra feeder assemblies.
        /// </summary>
        /// <param name="filePath">The file path of the XML file to be added.</param>
        public void AddXmlFileToExtraFBSetups(string filePath)
        {
            // Applies the same validation and storage as LoadFeederDataIntoDictionaries, except
            // that nothing is caught, so load errors and duplicate keys reach the caller, and an
            // already listed name is replaced without asking.
            string FB_Setup_Name = Path.GetFileNameWithoutExtension(filePath);
            XDocument xmlDoc = XDocument.Load(filePath);
            Dictionary<string, string> ExtraFBSetupnow = new Dictionary<string, string>();
            int counter = ExtraFBSetupsNames.Count + 1;

            // Again the required tags are the keys of the selected setup, so the current selection
            // decides what a valid file must contain.
            foreach (string tag in currentExtraFBSetups.Keys)
            {
                XElement element = xmlDoc.Descendants(tag).FirstOrDefault();
                if (element != null)
                {
                    ExtraFBSetupnow.Add(tag, element.Value);
                }
                else
                {
                    MessageBox.Show($"'{tag}' {GetCurrentLanguagePack()["IM_Warning_text_2"]} '{FB_Setup_Name}'", GetCurrentLanguagePack()["IM_Warning_text_1_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ExtraFBSetupnow = null;
                    break;
                }
            }
            if (ExtraFBSetupnow != null)
            {

                if (!ExtraFBSetupsNames.Values.Contains(FB_Setup_Name))
                {
                    // get a key for g FB_Setup_Name
                    string keyToReplace = "FBSetup_" + counter.ToString();
                    ExtraFBSetupsNames.Add(keyToReplace, FB_Setup_Name);

                    ExtraFBSetups.Add(FB_Setup_Name, ExtraFBSetupnow);
                }
                else
                {
                    // Replaces the stored values with the file's values without a confirmation
                    // prompt.
                    ExtraFBSetups.Remove(FB_Setup_Name);
                    ExtraFBSetups.Add(FB_Setup_Name, ExtraFBSetupnow);
                }
                currentExtraFBSetupName = FB_Setup_Name;
                // The selection moves to the loaded setup whether it was new or replaced.
                currentExtraFBSetups = ExtraFBSetups[FB_Setup_Name];
            }
            else
            {
                MessageBox.Show($"'{FB_Setup_Name}' {GetCurrentLanguagePack()["IM_Warning_text_4"]}", GetCurrentLanguagePack()["IM_Warning_text_1_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the extra feed setups dictionary as an XML file.
        /// </summary>
        /// <param name="dict">The dictionary containing the extra feed setups.</param>
        /// <param name="filePath">The file path to save the XML file.</param>
        public void SaveFBSetupsAlsXmlFile(Dictionary<string, string> dict, string filePath)
        {
            // Create a new XML document element
            XElement root = new XElement("FeederAssembly",
            new XElement("Values",
            dict.Where(kv => kv.Key != "FB_Setup_Name").Select(kv => new XElement(kv.Key, kv.Value))
            ));
            // Create an XDocument object and wrap the root element
            XDocument xmlDoc = new XDocument(new XDeclaration("1.0", "UTF-8", null), root);
            // save XML files
            xmlDoc.Save(filePath);
        }
        /// <summary>
        /// Updates the editability of all extra feeder assemblies.
        /// </summary>
        /// <param name="MSSetupEditable">A boolean value indicating whether the extra feeder assemblies are editable.</param>
        public void FBSetupEditableChagne(bool MSSetupEditable)
        {
            // Sent to each form in the forms list in registration order. Components registered
            // only through RegisterComponent are not reached.
            foreach (IFormUpdate form in forms)
            {
                form.FBSetupEditableUpdate(MSSetupEditable);
            }
        }

        /// <summary>
        /// Sets whether the feeder FBSetup is editable by the system.
        /// </summary>
        /// <param name="isEditable">True if the setup is editable; otherwise, false.</param>
        public void SetFBsetupisSystemEditable(bool isEditable)
        {
            // Only stores the flag in Data; telling the forms is done separately by
            // FBSetupEditableChagne.
            Data.FBsetupisSystemEditable = isEditable;
        }

        #endregion


        #region new method for extra feeder Maschine setups

        private string currentExtraMSSetupName = "";
        /// <summary>
        /// Maps a setup name to machine setup values; "Default" is added by
        /// InitializeExtraMSSetups.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> extraMSSetups = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// The selected machine setup. Its keys are the tag list AddXmlFileToExtraMSSetups
        /// requires.
        /// </summary>
        private Dictionary<string, string> currentExtraMSSetups = new Dictionary<string, string>();
        /// <summary>
        /// Maps a numbered key "MSSetup_N" to a machine setup name.
        /// </summary>
        private Dictionary<string, string> extraMSSetupsNames = new Dictionary<string, string>();

        /// <summary>
        /// Retrieves the current ExtraMSSetup name.
        /// </summary>
        /// <returns>The current ExtraMSSetup name.</returns>
        public string GetCurrentExtraMSSetupName()
        {
            return currentExtraMSSetupName;
        }

        /// <summary>
        /// Retrieves the names of the extra machine setups.
        /// </summary>
        /// <returns>A dictionary containing the names of the extra machine setups.</returns>
        public Dictionary<string, string> GetExtraMSSetupsNames()
        {
            return extraMSSetupsNames;
        }

        /// <summary>
        /// Retrieves the extra machine setups.
        /// </summary>
        /// <returns>A dictionary containing the extra machine setups.</returns>
        public Dictionary<string, Dictionary<string, string>> GetextraMSSetups()
        {
            // Returns the stored dictionary itself, not a copy.
            return extraMSSetups;
        }



        /// <summary>
        /// Adds a new ExtraMSSetup name to the list of ExtraMSSetup names.
        /// </summary>
        /// <param name="vaule">The name of the ExtraMSSetup.</param>
        public void AddNewextraMSSetupsName(string vaule)
        {
            // The key number is Count + 1, as for feeder setups: with no names yet, the first key
            // is "MSSetup_1". Add throws if that key already exists.
            extraMSSetupsNames.Add("MSSetup_" + (extraMSSetupsNames.Count + 1).ToString(), vaule);
        }

        /// <summary>
        /// Changes the extra feeder setup with the specified language code.
        /// </summary>
        /// <param name="languageCode">The language code of the extra feeder setup.</param>
        public void ChangeExtraMSSetup(string languageCode)
        {
            // Switches the current language pack and notifies the forms. Unlike ChangeLanguage, it
            // does not update the communication object, reset the EC dictionaries or rebuild the
            // color, unit and header mappings. An unknown code does nothing.
            if (languagePacks.TryGetValue(languageCode, out Dictionary<string, string> selectedLanguagePack))
            {
                currentLanguagePack = selectedLanguagePack;

                foreach (IFormUpdate form in forms)
                {
                    form.UpdateLanguage(currentLanguagePack);
                }
            }
        }

        /// <summary>
        /// Retrieves the current extra feed setups.
        /// </summary>
        /// <returns>A dictionary containing the current extra feed setups.</returns>
        public Dictionary<string, string> GetCurrentExtraMSSetups()
        {
            return currentExtraMSSetups;
        }

        /// <summary>
        /// Updates the ExtraMSSetup with the provided dictionary and selected configuration.
        /// </summary>
        /// <param name="MSSetupnow">The dictionary containing the ExtraMSSetup values.</param>
        /// <param name="selectedConfig">The selected configuration.</param>
        public void MSSetupUpdate(Dictionary<string, string> MSSetupnow, string selectedConfig)
        {
            // Replaces or adds the named setup and selects it; extraMSSetupsNames is left
            // unchanged.
            extraMSSetups.Remove(selectedConfig);
            extraMSSetups.Add(selectedConfig, MSSetupnow);
            currentExtraMSSetupName = selectedConfig;
            currentExtraMSSetups = extraMSSetups[selectedConfig];
        }

        /// <summary>
        /// Adds a new ExtraMSSetup to the extra feed setups and updates the current feed setup.
        /// </summary>
        /// <param name="MSSetupnow">The ExtraMSSetup to be added.</param>
        /// <param name="selectedConfig">The selected configuration name.</param>
        public void AddNewMSSetupUpdate(Dictionary<string, string> MSSetupnow, string selectedConfig)
        {
            // Throws ArgumentException if the name is already stored; MSSetupUpdate is the
            // replacing variant.
            extraMSSetups.Add(selectedConfig, MSSetupnow);
            currentExtraMSSetupName = selectedConfig;
            currentExtraMSSetups = extraMSSetups[selectedConfig];
        }

        /// <summary>
        /// Adds an XML file to the extra feed setups.
        /// </summary>
        /// <param name="filePath">The path of the XML file to be added.</param>
        public void AddXmlFileToExtraMSSetups(string filePath)
        {
            // The file name without extension names the machine setup. No exception is caught
            // here, and an already listed name is replaced without asking.
            string MS_Setup_Name = Path.GetFileNameWithoutExtension(filePath);
            XDocument xmlDoc = XDocument.Load(filePath);
            Dictionary<string, string> MSSetupnow = new Dictionary<string, string>();
            int counter = extraMSSetupsNames.Count + 1;
            // With "Default" selected, the required tags are the keys of the default machine
            // setup, such as Serial_Number and Reference_Cycles, searched at any depth.
            foreach (string tag in currentExtraMSSetups.Keys)
            {
                XElement element = xmlDoc.Descendants(tag).FirstOrDefault();
                if (element != null)
                {
                    MSSetupnow.Add(tag, element.Value);
                }
                else
                {
                    // Unlike the feeder variant, the title is the fixed text "Error" instead of a
                    // pack entry.
                    MessageBox.Show($"'{tag}' {GetCurrentLanguagePack()["IM_Warning_text_2"]}  '{MS_Setup_Name}'", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MSSetupnow = null;
                    break;
                }
            }
            if (MSSetupnow != null)
            {

                if (!extraMSSetupsNames.Values.Contains(MS_Setup_Name))
                {
                    // 获取 g 中 MS_Setup_Name 对应的键
                    string keyToReplace = "MSSetup_" + counter.ToString();
                    extraMSSetupsNames.Add(keyToReplace, MS_Setup_Name);
                    extraMSSetups.Add(MS_Setup_Name, MSSetupnow);
                }
                else
                {
                    extraMSSetups.Remove(MS_Setup_Name);
                    extraMSSetups.Add(MS_Setup_Name, MSSetupnow);
                }
                currentExtraMSSetupName = MS_Setup_Name;
                // Selects the stored dictionary, so later edits through GetCurrentExtraMSSetups
                // change the stored setup.
                currentExtraMSSetups = extraMSSetups[MS_Setup_Name];
            }
            else
            {
                MessageBox.Show($"'{MS_Setup_Name}' {GetCurrentLanguagePack()["IM_Warning_text_4"]}", GetCurrentLanguagePack()["IM_Warning_text_1_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the extra feeder setups as an XML file.
        /// </summary>
        /// <param name="dict">The dictionary containing the extra feeder setups.</param>
        /// <param name="filePath">The file path to save the XML file.</param>
        public void SaveMSSetupsAlsXmlFile(Dictionary<string, string> dict, string filePath)
        {
            //create new XML element
            XElement root = new XElement("MaschinenSetup",
            new XElement("Values",
                dict.Where(kv => kv.Key != "MS_Setup_Name").Select(kv => new XElement(kv.Key, kv.Value))
            ));
            //create XDocument
            XDocument xmlDoc = new XDocument(new XDeclaration("1.0", "UTF-8", null), root);
            // save xml file
            xmlDoc.Save(filePath);
        }

        /// <summary>
        /// Sets whether the machine settings are editable by the system.
        /// </summary>
        /// <param name="isEditable">True if the settings are editable; otherwise, false.</param>
        public void SetMSsetupisSystemEditable(bool isEditable)
        {
            // Only records the flag in Data; MSSetupEditableChagne is what tells the forms.
            Data.MSsetupisSystemEditable = isEditable;
        }
        /// <summary>
        /// Updates the editability of all extra machine setups.
        /// </summary>
        /// <param name="MSSetupEditable">A boolean indicating whether the setups should be editable.</param>
        public void MSSetupEditableChagne(bool MSSetupEditable)
        {
            // Each form in the forms list receives the same flag in registration order.
            foreach (IFormUpdate form in forms)
            {
                form.MSSetupEditableUpdate(MSSetupEditable);
            }
        }
        #endregion


        #region ConcreteMediator Method List
        /// <summary>
        /// Notifies the Feederviewer components about the change in the feeders.
        /// </summary>
        public void InitializeFeederviewer()
        {
            // This calls InitializeExtraFBSetups, which sets "-" anew.
            InitializeExtraFBSetups();
        }

        /* for initialize the different Setup*/


        /// <summary>
        /// Initializes the extra feeder setups with default values.
        /// </summary>
        private void InitializeExtraFBSetups()
        {
            // The template for feeder setups. Its 25 keys (serial number, twelve cross-section
            // slots and twelve color slots) are the tags a loaded feeder file must contain while
            // "-" is selected.
            Dictionary<string, string> defaultFBSetup = new Dictionary<string, string>
            {
                {"Text_textBox_LF_Feeder_Serial_Number","-"},
                {"Text_comboBox_CS_R_Feeder_Slot_1","" },
                {"Text_comboBox_CS_R_Feeder_Slot_2","" },
                {"Text_comboBox_CS_R_Feeder_Slot_3","" },
                {"Text_comboBox_CS_R_Feeder_Slot_4","" },
                {"Text_comboBox_CS_R_Feeder_Slot_5","" },
                {"Text_comboBox_CS_R_Feeder_Slot_6","" },
                {"Text_comboBox_CS_R_Feeder_Slot_7","" },
                {"Text_comboBox_CS_R_Feeder_Slot_8","" },
                {"Text_comboBox_CS_R_Feeder_Slot_9","" },
                {"Text_comboBox_CS_R_Feeder_Slot_10","" },
                {"Text_comboBox_CS_R_Feeder_Slot_11","" },
                {"Text_comboBox_CS_R_Feeder_Slot_12","" },

                {"Text_comboBox_CO_R_Feeder_Slot_1","" },
                {"Text_comboBox_CO_R_Feeder_Slot_2","" },
                {"Text_comboBox_CO_R_Feeder_Slot_3","" },
                {"Text_comboBox_CO_R_Feeder_Slot_4","" },
                {"Text_comboBox_CO_R_Feeder_Slot_5","" },
                {"Text_comboBox_CO_R_Feeder_Slot_6","" },
                {"Text_comboBox_CO_R_Feeder_Slot_7","" },
                {"Text_comboBox_CO_R_Feeder_Slot_8","" },
                {"Text_comboBox_CO_R_Feeder_Slot_9","" },
                {"Text_comboBox_CO_R_Feeder_Slot_10","" },
                {"Text_comboBox_CO_R_Feeder_Slot_11","" },
                {"Text_comboBox_CO_R_Feeder_Slot_12","" }


            };

            // A "-" already present is replaced.
            ExtraFBSetups["-"] = defaultFBSetup;
            // Selects the blank default, so GetCurrentExtraFBSetups returns this template.
            currentExtraFBSetupName = "-";
            currentExtraFBSetups = ExtraFBSetups["-"];
        }



        /// <summary>
        /// Initializes extra machine settings.
        /// </summary>
        private void InitializeExtraMSSetups()
        {
            // The template for machine setups, with all values blank. Its keys are the required
            // tags for AddXmlFileToExtraMSSetups while "Default" is selected.
            Dictionary<string, string> defaultMSSetup = new Dictionary<string, string>
            {
                {"Serial_Number","" },
                {"IsLanguage","" },
                {"IsQuickstart","" },
                {"External_Communication","" },
                {"Option","" },
                {"Screensaver","" },
                {"Volume","" },
                {"Baudrate","" },
                {"IsDelete_after_Process","" },
                {"IsAdvanced_Cross_Section","" },
                {"IsAutomatic_Processing","" },
                {"IsAdditional_Information","" },
                {"Max_Temperature","" },
                {"Length_Correction","" },
                {"IsLength_Correction_mm","" },
                {"IsLength_Correction_pct","" },
                {"Is0_Cut","" },
                {"IsUnit_Length_m","" },
                {"IsUnit_Length_inch","" },
                {"IsUnit_Cross_Section_mmxmm","" },
                {"IsUnit_Cross_Section_awg","" },

                {"IsStart_after_Feeder_Change","" },
                {"Subset_Waiting_Time","" },
                {"Bunch_Waiting_Time","" },
                {"Timeout_Position","" },
                {"Time_after_Cutting","" },
                {"Time_after_Feeding","" },
                {"Time_after_Change","" },

                {"Ramp","" },
                {"Motor_Increments","" },
                {"Way_Rotation","" },
                {"max_Current_Feed","" },
                {"max_Current_Cutting","" },
                {"Max_Speed","" },
                {"Min_Speed","" },
                {"Speed_Open","" },
                {"Control_Speed","" },
                {"Accuracy","" },
                {"Load_Forwards","" },

                {"IsFeeder_On","" },
                {"Feeder_Serial_Number","" },
                {"Reference_Point","" },
                {"Feeder_Speed","" },
                {"Feeder_Control_Speed","" },
                {"Feeder_Way_Rotation","" },
                {"Feeder_Increments","" },

                {"Slot_1_Position","" },
                {"Slot_2_Position","" },
                {"Slot_3_Position","" },
                {"Slot_4_Position","" },
                {"Slot_5_Position","" },
                {"Slot_6_Position","" },
                {"Slot_7_Position","" },
                {"Slot_8_Position","" },
                {"Slot_9_Position","" },
                {"Slot_10_Position","" },
                {"Slot_11_Position","" },
                {"Slot_12_Position","" },

                {"Load_Backwards","" },
                {"Close_Brake","" },
                {"Reference_Cycles","" }
            };

            // Uses Add, not the indexer, so a second call on the same instance throws
            // ArgumentException. ReadSetupAndInitialiyation calls it once.
            extraMSSetups.Add("Default", defaultMSSetup);
            currentExtraMSSetups = extraMSSetups["Default"];
            currentExtraMSSetupName = "Default";
        }
        /// <summary>
        /// Initializes the color mapping setups.
        /// </summary>
        private void InitializeColorMappingSetups()
        {
            // All three builders read currentLanguagePack in this order. If the color table throws
            // on a malformed pack, the unit and header mappings are not rebuilt.
            UpdateColorMappings(currentLanguagePack);
            UpdateUnitAndSlotMappings(currentLanguagePack);
            UpdateMMInchMapping(currentLanguagePack);
        }


        /// <summary>
        /// Values shown for the connected feeder assembly, keyed by "Text_" plus a control name.
        /// The dictionary is replaced as a whole by UpdateECFeederAssembly or the initializer.
        /// </summary>
        public Dictionary<string, string> ECFeederAssembly { get; private set; } = new Dictionary<string, string>();
        /// <summary>
        /// Values for the machine setup, replaced as a whole by UpdateECMaschinenSetup or
        /// InitializeECMaschinenSetup.
        /// </summary>
        public Dictionary<string, string> ECMaschinenSetup { get; private set; } = new Dictionary<string, string>();
        /// <summary>
        /// Nine base parameters, replaced as a whole by UpdateECGrundParameter or its initializer.
        /// </summary>
        public Dictionary<string, string> ECGrundParameter { get; private set; } = new Dictionary<string, string>();

        /// <summary>
        /// Retrieves the ECFeederAssembly dictionary.
        /// </summary>
        /// <returns>The ECFeederAssembly dictionary.</returns>
        public Dictionary<string, string> GetECFeederAssembly()
        {
            return ECFeederAssembly;
        }


        /// <summary>
        /// Updates the ECFeederAssembly with the specified new values.
        /// </summary>
        /// <param name="newValues">The new values to update the ECFeederAssembly with.</param>
        public void UpdateECFeederAssembly(Dictionary<string, string> newValues)
        {
            // Stores the caller's dictionary itself without checking keys, so a dictionary lacking
            // the expected keys is kept as given.
            this.ECFeederAssembly = newValues;
        }


        /// <summary>
        /// Initializes the connected feeder assembly with default values.
        /// </summary>
        public void InitializeECFeederAssembly()
        {
            // Each key is "Text_" plus a control name, for example Text_textBox_CS_L_Feeder_Slot_3
            // for the textBox_CS_L_Feeder_Slot_3 that CompareSlotsAndSetColor reads. Slots start
            // blank and the serial number as "-".
            Dictionary<string, string> defaultECFeederAssembly = new Dictionary<string, string>
            {
                {"Text_textBox_LF_Feeder_Serial_Number","-"},
                {"Text_textBox_CS_L_Feeder_Slot_1","" },
                {"Text_textBox_CS_L_Feeder_Slot_2","" },
                {"Text_textBox_CS_L_Feeder_Slot_3","" },
                {"Text_textBox_CS_L_Feeder_Slot_4","" },
                {"Text_textBox_CS_L_Feeder_Slot_5","" },
                {"Text_textBox_CS_L_Feeder_Slot_6","" },
                {"Text_textBox_CS_L_Feeder_Slot_7","" },
                {"Text_textBox_CS_L_Feeder_Slot_8","" },
                {"Text_textBox_CS_L_Feeder_Slot_9","" },
                {"Text_textBox_CS_L_Feeder_Slot_10","" },
                {"Text_textBox_CS_L_Feeder_Slot_11","" },
                {"Text_textBox_CS_L_Feeder_Slot_12","" },

                {"Text_textBox_CO_L_Feeder_Slot_1","" },
                {"Text_textBox_CO_L_Feeder_Slot_2","" },
                {"Text_textBox_CO_L_Feeder_Slot_3","" },
                {"Text_textBox_CO_L_Feeder_Slot_4","" },
                {"Text_textBox_CO_L_Feeder_Slot_5","" },
                {"Text_textBox_CO_L_Feeder_Slot_6","" },
                {"Text_textBox_CO_L_Feeder_Slot_7","" },
                {"Text_textBox_CO_L_Feeder_Slot_8","" },
                {"Text_textBox_CO_L_Feeder_Slot_9","" },
                {"Text_textBox_CO_L_Feeder_Slot_10","" },
                {"Text_textBox_CO_L_Feeder_Slot_11","" },
                {"Text_textBox_CO_L_Feeder_Slot_12","" }

            };
            // A new dictionary each time, so references to the previous one keep their old values.
            this.ECFeederAssembly = defaultECFeederAssembly;
        }

        /// <summary>
        /// Retrieves the Maschine Setup for EC.
        /// </summary>
        /// <returns>A dictionary containing the Maschine Setup.</returns>
        public Dictionary<string, string> GetECMaschinenSetup()
        {
            return ECMaschinenSetup;
        }


        /// <summary>
        /// Updates the ECMaschinenSetup with the specified new values.
        /// </summary>
        /// <param name="newValues">The new values to be updated.</param>
        public void UpdateECMaschinenSetup(Dictionary<string, string> newValues)
        {
            // Stores the caller's dictionary itself; later changes by the caller show through
            // GetECMaschinenSetup.
            this.ECMaschinenSetup = newValues;
        }


        /// <summary>
        /// Initializes the EC Maschinen Setup dictionary with default values.
        /// </summary>
        public void InitializeECMaschinenSetup()
        {
            // Every value starts as "-". The length correction has two keys,
            // Text_textBox_L_Length_Correction and Text_textBox2_L_Length_Correction.
            Dictionary<string, string> defaultECMaschinenSetup = new Dictionary<string, string>
            {
                {"Text_textBox_L_Serial_Number","-"},
                {"Text_textBox_L_Language","-"},
                {"Text_textBox_L_Quickstart","-"},
                {"Text_textBox_L_External_Communication","-"},
                {"Text_textBox_L_Option","-"},
                {"Text_textBox_L_Screensaver","-"},
                {"Text_textBox_L_Volume","-"},
                {"Text_textBox_L_Baudrate","-"},
                {"Text_textBox_L_Delete_after_Process","-"},
                {"Text_textBox_L_Automatic_Processing","-"},
                {"Text_textBox_L_Additional_Information","-"},
                {"Text_textBox_L_Max_Temperature","-"},
                {"Text_textBox_L_Length_Correction","-"},
                {"Text_textBox2_L_Length_Correction","-"},
                {"Text_textBox_L_0_Cut","-"},
                {"Text_textBox_L_Unit_Length","-"},
                {"Text_textBox_L_Unit_Cross_Section","-"},

                {"Text_textBox_L_Start_after_Feeder_Change","-"},
                {"Text_textBox_L_Subset_Waiting_Time","-"},
                {"Text_textBox_L_Bunch_Waiting_Time","-"},
                {"Text_textBox_L_Timeout_Position","-"},
                {"Text_textBox_L_Time_after_Cutting","-"},
                {"Text_textBox_L_Time_after_Feeding","-"},
                {"Text_textBox_L_Time_after_Change","-"},

                {"Text_textBox_L_Ramp","-"},
                {"Text_textBox_L_Motor_Increments","-"},
                {"Text_textBox_L_Way_Rotation","-"},
                {"Text_textBox_L_max_Current_Feed","-"},
                {"Text_textBox_L_max_Current_Cutting","-"},
                {"Text_textBox_L_Max_Speed","-"},
                {"Text_textBox_L_Min_Speed","-"},
                {"Text_textBox_L_Speed_Open","-"},
                {"Text_textBox_L_Control_Speed","-"},
                {"Text_textBox_L_Accuracy","-"},
                {"Text_textBox_L_Load_Forwards","-"},

                {"Text_textBox_L_Feeder_On","-"},
                {"Text_textBox_L_Feeder_Serial_Number","-"},
                {"Text_textBox_L_Reference_Point","-"},
                {"Text_textBox_L_Feeder_Speed","-"},
                {"Text_textBox_L_Feeder_Control_Speed","-"},
                {"Text_textBox_L_Feeder_Way_Rotation","-"},
                {"Text_textBox_L_Feeder_Increments","-"},

                {"Text_textBox_L_Slot_1_Position","-"},
                {"Text_textBox_L_Slot_2_Position","-"},
                {"Text_textBox_L_Slot_3_Position","-"},
                {"Text_textBox_L_Slot_4_Position","-"},
                {"Text_textBox_L_Slot_5_Position","-"},
                {"Text_textBox_L_Slot_6_Position","-"},
                {"Text_textBox_L_Slot_7_Position","-"},
                {"Text_textBox_L_Slot_8_Position","-"},
                {"Text_textBox_L_Slot_9_Position","-"},
                {"Text_textBox_L_Slot_10_Position","-"},
                {"Text_textBox_L_Slot_11_Position","-"},
                {"Text_textBox_L_Slot_12_Position","-"},

                {"Text_textBox_L_Load_Backwards","-"},
                {"Text_textBox_L_Close_Brake","-"},
                {"Text_textBox_L_Reference_Cycles","-"}

            };
            // A fresh dictionary, so values stored through UpdateECMaschinenSetup are dropped.
            this.ECMaschinenSetup = defaultECMaschinenSetup;
        }

        /// <summary>
        /// Initializes the EC Grund Parameter dictionary with default values.
        /// This method should be called before using any other methods related to EC Grund Parameter.
        /// </summary>
        private void InitializeECGrundParameter()
        {
            // Nine entries, each "-" until replaced through UpdateECGrundParameter.
            Dictionary<string, string> defaultECGrundParameter = new Dictionary<string, string>
            {
                {"Seriennummer","-"},
                {"Feederseriennummer","-"},
                {"Feederaktiv","-"},
                {"Softwareversion","-"},
                {"Gesamtkilometerzähler","-"},
                {"Servicezähler","-"},
                {"ServiceKilometerzähler","-"},
                {"Tageskilometerzähler","-"},
                {"BelegteSpeicherplätze","-"}
            };
            this.ECGrundParameter = defaultECGrundParameter;
        }


        /// <summary>
        /// Updates the ECGrundParameter with the specified new values.
        /// </summary>
        /// <param name="newValues">The new values to be updated.</param>
        public void UpdateECGrundParameter(Dictionary<string, string> newValues)
        {
            // Replaces the reference; GetECGrundParameter then returns the caller's own
            // dictionary.
            this.ECGrundParameter = newValues;
        }


        /// <summary>
        /// Retrieves the EC Grund Parameter.
        /// </summary>
        /// <returns>The EC Grund Parameter.</returns>
        public Dictionary<string, string> GetECGrundParameter()
        {
            return ECGrundParameter;
        }

        /// <summary>
        /// Initializes the EC data.
        /// </summary>
        public void InitializeECData()
        {
            // Initialize ECFeederAssembly
            InitializeECFeederAssembly();

            // Initialize ECMaschinenSetup
            InitializeECMaschinenSetup();

            // Resets all three EC dictionaries; the mappings and the current pack stay as they
            // are.
            InitializeECGrundParameter();

            // The forms are sent the unchanged current pack through UpdateLanguage, the only form
            // notification this method makes after the reset.
            foreach (IFormUpdate form in forms)
            {
                form.UpdateLanguage(currentLanguagePack);
            }
        }

        #endregion

    }
}
