/*
 * Runs the main window for a wire list that is held in a DataSet and shown in an
 * AdvancedDataGridView. It reads command-line options and a setup file, applies the setup's
 * colours, images and column indices, and keeps all texts in step with the mediator's language
 * pack. Lists are opened from and saved to XML. Rows are added, copied, moved, deleted and
 * renumbered in the underlying DataTable, and the grid follows through its bound DataView. The
 * bEditMode flag decides whether cells are writable and validated, which row buttons show and
 * whether sorting is allowed, while the mediator's feeder state decides whether the third tab is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Zuby.ADGV;

namespace EVOCUTManager
{
    public partial class MainForm : Form, IFormUpdate
    {
        #region private fields

        /// <summary>
        /// Name under which the mediator knows this form through IFormUpdate.
        /// </summary>
        public string FormName
        {
            get { return "MainForm"; }
        }

        /// <summary>
        /// Starts with the built-in defaults. ReadSetup replaces the whole object, so code reads it
        /// through this field each time, and dgView is handed it only after the file has been read.
        /// </summary>
        Setup setup = new Setup();
        private String sFileNameSetup = "";
        /// <summary>
        /// Set by "-w"; makes the constructor write the default setup file before any "-e" file is
        /// read.
        /// </summary>
        private Boolean bWriteSetup = false;
        /// <summary>
        /// Path of the project last opened or saved; New clears it.
        /// </summary>
        private string sXmlFileName = "";
        private string sProject = "";
        /// <summary>
        /// True while the list may be edited: the grid is writable, cell input is validated,
        /// sorting is refused and the row buttons can show.
        /// </summary>
        private bool bEditMode = false;
        private IMediator _mediator;

        private FeederAssembly FeederBestuecktungForm;
        private Info Information;
        private MaschinenParameter MachinenEinstellungenManagementForm;
        private ProgramParameter ProgramEinstellungenForm;
        private System.Data.DataSet dataSet1;
        private Language spracheForm;
        private USBImEx USBDatenForm;
        private string iconPath;
        /// <summary>
        /// Language pack last applied by UpdateLanguage. SetEditMode takes the edit button text
        /// from it, so the button follows a language switch.
        /// </summary>
        private Dictionary<string, string> InitialLanguagepack = new Dictionary<string, string> { };
        /// <summary>
        /// Initialised true; it decides whether Setfilterlanguage hands its table to the grid and
        /// the search bar.
        /// </summary>
        private bool _testtranslations = true;

        private System.ComponentModel.IContainer components = null;

        private SplitContainer splitContainer_Main;
        private CustomTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button button_DateiNeu;
        private Button button_DateiÖffnen;
        private Button button_DateiSpeichern;
        private Button button_Verbinden;
        private Button button_Setup;
        private Button button_USB;
        private Button button_Start;
        private Button button_Ec2Pc;
        private Button button_Pc2Ec;
        private Label label_Titel;
        private PictureBox pictureBox_Logo;
        private SplitContainer splitContainer3_DataGrid;
        private Button button_MF_Copy;
        private Button button_MF_DataNeu;
        private Button button_MF_DelData;
        private Button button_MF_NachUnten;
        private Button button_MF_NachOben;
        private Button button_MF_ReNumber;
        private AdvancedDataGridView dataGridView1;
        private Button button_MF_EditMode;
        private Label label1;
        private Panel panel2;
        private Label label_MF_DateiGroup;
        private Panel panel3;
        private Panel panel1;
        private Label label_MF_KummunikationGroup;
        private Button button_FlashEC;
        private Button button_ProgramPa;
        private Button button_ProgramLang;
        private Button button_InfoVersion;
        private Panel panel4;
        private Button button_FeederManagement;
        private Label label_Speicher_Info;
        private TextBox textBox3;
        private TextBox textBox2;
        private TextBox textBox1;
        private TabPage tabPage3;
        private Label label_FV_Slot_12;
        private Label label_FV_Slot_11;
        private Label label_FV_Slot_10;
        private Label label_FV_Slot_9;
        private Label label_FV_Slot_8;
        private Label label_FV_Slot_7;
        private Label label_FV_Slot_6;
        private Label label_FV_Slot_5;
        private Label label_FV_Slot_4;
        private Panel panel_R_FV_Slot_1;
        private Label label_FV_Slot_3;
        private Label label_FV_Slot_2;
        private Panel panel_L_FV_Slot_1;
        private Label label_FV_Slot_1;
        private Label label_FV_Assembly;
        private Button button_FV_Management;
        private Panel panel17;
        private Label label_MF_ManagementGroup;
        private Panel panel18;
        private Panel panel_R_FV_Slot_12;
        private Panel panel_R_FV_Slot_11;
        private Panel panel_L_FV_Slot_12;
        private Panel panel_R_FV_Slot_10;
        private Panel panel_L_FV_Slot_11;
        private Panel panel_R_FV_Slot_9;
        private Panel panel_L_FV_Slot_10;
        private Panel panel_R_FV_Slot_8;
        private Panel panel_L_FV_Slot_9;
        private Panel panel_R_FV_Slot_7;
        private Panel panel_L_FV_Slot_8;
        private Panel panel_R_FV_Slot_6;
        private Panel panel_L_FV_Slot_7;
        private Panel panel_R_FV_Slot_5;
        private Panel panel_L_FV_Slot_6;
        private Panel panel_R_FV_Slot_4;
        private Panel panel_L_FV_Slot_5;
        private Panel panel_R_FV_Slot_3;
        private Panel panel_L_FV_Slot_4;
        private Panel panel_R_FV_Slot_2;
        private Panel panel_L_FV_Slot_3;
        private TextBox textBox_CO_FV_Slot_12;
        private Panel panel_L_FV_Slot_2;
        private TextBox textBox_CS_FV_Slot_12;
        private TextBox textBox_CO_FV_Slot_11;
        private TextBox textBox_CS_FV_Slot_11;
        private TextBox textBox_CO_FV_Slot_10;
        private TextBox textBox_CS_FV_Slot_10;
        private TextBox textBox_CO_FV_Slot_9;
        private TextBox textBox_CS_FV_Slot_9;
        private TextBox textBox_CO_FV_Slot_8;
        private TextBox textBox_CS_FV_Slot_8;
        private TextBox textBox_CO_FV_Slot_7;
        private TextBox textBox_CS_FV_Slot_7;
        private TextBox textBox_CO_FV_Slot_6;
        private TextBox textBox_CS_FV_Slot_6;
        private TextBox textBox_CO_FV_Slot_5;
        private TextBox textBox_CS_FV_Slot_5;
        private TextBox textBox_CO_FV_Slot_4;
        private TextBox textBox_CS_FV_Slot_4;
        private TextBox textBox_CO_FV_Slot_3;
        private TextBox textBox_CS_FV_Slot_3;
        private TextBox textBox_CO_FV_Slot_2;
        private TextBox textBox_CS_FV_Slot_2;
        private TextBox textBox_CO_FV_Slot_1;
        private TextBox textBox_CS_FV_Slot_1;
        private Label label_FV_Color_Name;
        private Label label_FV_Cross_Section;
        private Panel panel16;
        private Panel panel15;
        private Panel panel14;
        private Panel panel13;
        private Panel panel12;
        private Panel panel11;
        private Panel panel10;
        private Panel panel9;
        private Panel panel8;
        private Panel panel7;
        private Panel panel6;
        private Panel panel5;
        private Label label_Titel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label2_Speicher_Info;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox textBox4;
        private System.Windows.Forms.Timer timer1;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox7;
        private Button button_MF_DeleteAll;

        #endregion

        /// <summary>
        /// Registers with the mediator both as a form and as a component, then builds the window in
        /// an order that the later steps rely on.
        /// </summary>
        public MainForm(IMediator mediator, string[] args)
        {
            InitializeComponent();

            _mediator = mediator;

            _mediator.Register(this);

            _mediator.RegisterComponent(this);

            iconPath = _mediator.Data.IconPath;

            if (!String.IsNullOrEmpty(iconPath) && File.Exists(iconPath))
            {
                this.Icon = new Icon(iconPath);
            }

            // Initialised before the first UpdateLanguage, because that call already reaches
            // dgView.ProcessDataGridView when the grid has rows.
            dgView.Initialize(mediator);

            InitialLanguagepack = _mediator.GetCurrentLanguagePack();

            UpdateLanguage(InitialLanguagepack);

            // This first call runs before ReadSetup, so any feeder slot column index it uses comes
            // from the default setup. The subscription below keeps the feeder tab in step with
            // later state changes.
            FeederState currentState = _mediator.CurrentFeederState;
            AdjustFeederView(currentState);

            _mediator.OnStateChange += AdjustFeederView;

            GetParameter(args);

            // Written before "-e" is read, so "-w -e WriteDefaultSetup.xml" loads the file that
            // was just written.
            if (bWriteSetup) { WriteDefaultSetup("WriteDefaultSetup.xml"); }

            if (sFileNameSetup != "") ReadSetup(sFileNameSetup);

            // LoadColors, LoadIcons and SetComdllMapping all read the setup, so they must follow
            // ReadSetup.
            LoadColors();

            LoadIcons();

            SetComdllMapping();

            // Dependency Injection
            dgView.setup = setup;

            // Event-Handler für das DrawItem-Event
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            // With owner drawing the control raises DrawItem for each tab header, and the handler
            // paints it in the setup colours.
            tabControl1.DrawItem += tabControl1_DrawItem;

            string languagecode = _mediator.Data.ShowLanguage;
            Setfilterlanguage(languagecode);

        }     

        /// <summary>
        /// Called through the mediator after the program settings change. It reprocesses a filled
        /// grid and leaves an empty one untouched.
        /// </summary>
        public void UpdateProgramSetting()
        {
            if (dataGridView1.Rows.Count != 0)
            {
                dgView.ProcessDataGridView(bEditMode);
            }
        }

        public bool GetbEditMode()
        {
            return bEditMode;
        }

        /// <summary>
        /// Searches all nested controls by name and returns the text of the first match. With no
        /// match it logs to the console and returns the literal "Not Found", so a caller cannot
        /// tell that result apart from a control that shows that text.
        /// </summary>
        public string GetText(string key)
        {
            var controls = this.Controls.Find(key, true);

            if (controls.Length > 0)
            {
                return controls[0].Text;
            }
            else
            {
                Console.WriteLine($"No control found with the key: {key}");
                return "Not Found";
            }
        }

        /// <summary>
        /// Only a TextBox found under that name is coloured. A missing name or another control type
        /// is ignored without notice.
        /// </summary>
        public void SetBackgroundColor(string key, System.Drawing.Color color)
        {
            var controls = this.Controls.Find(key, true);

            if (controls.Length > 0 && controls[0] is TextBox)
            {
                ((TextBox)controls[0]).BackColor = color;
            }
            else
            {
            }
        }

        /// <summary>
        /// Uses the same lookup as SetBackgroundColor, and only a TextBox takes the text.
        /// </summary>
        public void SetTextboxText(string key, string text)
        {
            var controls = this.Controls.Find(key, true);

            if (controls.Length > 0 && controls[0] is TextBox)
            {
                ((TextBox)controls[0]).Text = text;
            }
            else
            {
            }
        }

        /// <summary>
        /// Builds one translation table for the grid and its search bar. Each key they know is
        /// looked up in the application language pack, and a key that both know is added only once.
        /// A key missing from the pack makes the indexer throw KeyNotFoundException.
        /// </summary>
        private void Setfilterlanguage(string languagecode)
        {
            Dictionary<string, string> temp = new Dictionary<string, string>();

            Dictionary<string, string> languagePack = _mediator.GetCurrentLanguagePack();

            // Status für ADGV
            foreach (KeyValuePair<string, string> entry in AdvancedDataGridView.Translations)
            {
                if (!temp.ContainsKey(entry.Key))
                    temp.Add(entry.Key, languagePack[entry.Key]);
            }

            foreach (KeyValuePair<string, string> entry in AdvancedDataGridViewSearchToolBar.Translations)
            {
                if (!temp.ContainsKey(entry.Key))
                    temp.Add(entry.Key, languagePack[entry.Key]);
            }

            if (_testtranslations)
            {
                AdvancedDataGridView.SetTranslations(temp);
                AdvancedDataGridViewSearchToolBar.SetTranslations(temp);
            }
        }

        /// <summary>
        /// Asks before closing only when the grid shows rows. Answering No cancels the close and
        /// the form stays registered; otherwise the base handler runs and the form leaves the
        /// mediator.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (dataGridView1.Rows.Count != 0)
            {
                DialogResult result = MessageBox.Show(_mediator.GetCurrentLanguagePack()["MF_Warning_text_12"], _mediator.GetCurrentLanguagePack()["MF_Warning_text_12_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No)
                {
                    // Abbrechen des Schließens
                    e.Cancel = true;
                }
                else
                {
                    base.OnFormClosing(e);
                    _mediator.Unregister(this);
                }
            }
            else
            {
                base.OnFormClosing(e);
                _mediator.Unregister(this);
            }           
        }
        
        /// <summary>
        /// Handles the mediator's feeder state. With no feeder the third tab is removed, and with
        /// either feeder type it is put back as the third tab at index 2. When the grid has rows,
        /// empty feeder slot cells become "0", and then the grid is processed again and the feeder
        /// view is checked.
        /// </summary>
        private void AdjustFeederView(FeederState state)
        {
            bool isPageVisible = tabControl1.TabPages.Contains(tabPage3);

            switch (state)
            {
                case FeederState.NoFeeder:
                    if (isPageVisible)
                    {
                        tabControl1.TabPages.Remove(tabPage3);
                    }

                    if (dataGridView1.Rows.Count != 0)
                    {
                        foreach (DataGridViewRow rw in dataGridView1.Rows)
                        {
                            // The placeholder row for new entries has no bound data, so it is
                            // skipped.
                            if (rw.IsNewRow) { continue; }
                            DataGridViewCell feederCell = rw.Cells[setup.InternalSettings.index_FeederSlot];
                            if (feederCell.Value == null || string.IsNullOrWhiteSpace(feederCell.Value.ToString()))
                            {
                                feederCell.Value = "0";
                            }
                        }
                        // Without a feeder the assembly box shows "Default". The
                        // ElevenPlusOneFeeder case shows the mediator's extra setup name, and the
                        // SevenPlusThreeFeeder case leaves the box as it is.
                        textBox4.Text = "Default";
                        dgView.ProcessDataGridView(bEditMode);
                        CheckFeederviewer();
                    }

                    break;

                case FeederState.ElevenPlusOneFeeder:
                    if (!isPageVisible)
                    {
                        tabControl1.TabPages.Insert(2, tabPage3);
                    }

                    if (dataGridView1.Rows.Count != 0)
                    {
                        foreach (DataGridViewRow rw in dataGridView1.Rows)
                        {
                            if (rw.IsNewRow) { continue; }
                            DataGridViewCell feederCell = rw.Cells[setup.InternalSettings.index_FeederSlot];
                            if (feederCell.Value == null || string.IsNullOrWhiteSpace(feederCell.Value.ToString()))
                            {
                                feederCell.Value = "0";
                            }
                        }
                        textBox4.Text = _mediator.GetCurrentExtraFBSetupName();
                        dgView.ProcessDataGridView(bEditMode);
                        CheckFeederviewer();
                    }
                    break;

                case FeederState.SevenPlusThreeFeeder:
                    if (!isPageVisible)
                    {
                        tabControl1.TabPages.Insert(2, tabPage3);
                    }

                    if (dataGridView1.Rows.Count != 0)
                    {
                        foreach (DataGridViewRow rw in dataGridView1.Rows)
                        {
                            if (rw.IsNewRow) { continue; }
                            DataGridViewCell feederCell = rw.Cells[setup.InternalSettings.index_FeederSlot];
                            if (feederCell.Value == null || string.IsNullOrWhiteSpace(feederCell.Value.ToString()))
                            {
                                feederCell.Value = "0";
                            }
                        }
                        dgView.ProcessDataGridView(bEditMode);
                        CheckFeederviewer();
                    }
                    break;
            }

            
        }

        public void MSSetupEditableUpdate(bool MSSetupEditable)
        {
           
        }
        
        public void FBSetupEditableUpdate(bool FBSetupEditable)
        {
            
        }

        /// <summary>
        /// Every key read here must exist in the pack; otherwise the indexer throws and the later
        /// controls keep their old text. The pack is stored first, so SetEditMode uses it from then
        /// on.
        /// </summary>
        public void UpdateLanguage(Dictionary<string, string> languagePack)
        {
            this.InitialLanguagepack = languagePack;

            // Label und Button
            this.Text = languagePack["Text_MainForm_Name"];

            button_DateiNeu.Text = languagePack["Text_button_DateiNeu"];
            button_DateiÖffnen.Text = languagePack["Text_button_DateiÖffnen"];
            button_DateiSpeichern.Text = languagePack["Text_button_DateiSpeichern"];

            button_Verbinden.Text = languagePack["Text_button_Verbinden"];
            button_Pc2Ec.Text = languagePack["Text_button_Pc2Ec"];
            button_Ec2Pc.Text = languagePack["Text_button_Ec2Pc"];
            button_Start.Text = languagePack["Text_button_Start"];

            button_USB.Text = languagePack["Text_button_USB"];

            button_Setup.Text = languagePack["Text_button_Setup"];

            button_ProgramPa.Text = languagePack["Text_button_ProgramPa"];

            button_ProgramLang.Text = languagePack["Text_button_ProgramLang"];
            button_FlashEC.Text = languagePack["Text_button_FlashEC"];
            button_InfoVersion.Text = languagePack["Text_button_InfoVersion"];
            button_FeederManagement.Text = languagePack["Text_button_FeederManagement"];

            button_MF_Copy.Text = languagePack["Text_button_MF_Copy"];
            button_MF_DataNeu.Text = languagePack["Text_button_MF_DataNeu"];
            button_MF_DelData.Text = languagePack["Text_button_MF_DelData"];
            button_MF_ReNumber.Text = languagePack["Text_button_MF_ReNumber"];
            // While editing, the edit button shows the text for leaving edit mode, and otherwise
            // the text for entering it.
            if (bEditMode)
            {
                button_MF_EditMode.Text = languagePack["Text_button_MF_EditModeOut"];
            }
            else
            {
                button_MF_EditMode.Text = languagePack["Text_button_MF_EditMode"];
            }
            button_MF_DeleteAll.Text = languagePack["Text_button_MF_DeleteAll"];

            // TabPage-Headers
            tabPage1.Text = languagePack["Text_tabPage1"];
            tabPage2.Text = languagePack["Text_tabPage2"];
            tabPage3.Text = languagePack["Text_tabPage3"];

            // Gruppierungsboxen
            label_MF_DateiGroup.Text = languagePack["Text_label_MF_DateiGroup"];
            label_MF_KummunikationGroup.Text = languagePack["Text_label_MF_KummunikationGroup"];
            label_MF_ManagementGroup.Text = languagePack["Text_label_MF_ManagementGroup"];
            label2_Speicher_Info.Text = languagePack["Text_label2_Info"];

            // Tab 3
            label_FV_Assembly.Text = languagePack["Text_label_FV_Assembly"];
            label_FV_Color_Name.Text = languagePack["Text_label_FV_Color_Name"];
            button_FV_Management.Text = languagePack["Text_button_FV_Management"];
            label_FV_Cross_Section.Text = languagePack["Text_label_FV_Cross_Section"];

            label_FV_Slot_1.Text = languagePack["Text_label_FV_Slot_1"];
            label_FV_Slot_2.Text = languagePack["Text_label_FV_Slot_2"];
            label_FV_Slot_3.Text = languagePack["Text_label_FV_Slot_3"];
            label_FV_Slot_4.Text = languagePack["Text_label_FV_Slot_4"];
            label_FV_Slot_5.Text = languagePack["Text_label_FV_Slot_5"];
            label_FV_Slot_6.Text = languagePack["Text_label_FV_Slot_6"];
            label_FV_Slot_7.Text = languagePack["Text_label_FV_Slot_7"];
            label_FV_Slot_8.Text = languagePack["Text_label_FV_Slot_8"];
            label_FV_Slot_9.Text = languagePack["Text_label_FV_Slot_9"];
            label_FV_Slot_10.Text = languagePack["Text_label_FV_Slot_10"];
            label_FV_Slot_11.Text = languagePack["Text_label_FV_Slot_11"];
            label_FV_Slot_12.Text = languagePack["Text_label_FV_Slot_12"];


            // A filled grid is reprocessed so its column texts follow the new language, and then
            // the filter texts of the grid are refreshed.
            if (dataGridView1.Rows.Count != 0)
            {
                dgView.ProcessDataGridView(bEditMode);
            }


            //Filter ADGV
            string languagecode = _mediator.Data.ShowLanguage;
            Setfilterlanguage(languagecode);


        }

        #region public functions

        /// <summary>
        /// The setup file name given by "-e", or empty when none was given.
        /// </summary>
        public string MyPublicString
        {
            get { return sFileNameSetup; }
        }

        /// <summary>
        /// The setup in use; after a successful ReadSetup this is the object read from the file.
        /// </summary>
        public Setup SetupInstance
        {
            get { return setup; }
        }

        #endregion

        #region private events

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // The grid and the data set are handed to dgView only once the form is shown, which is
            // after the constructor has finished.
            dgView.dataGridView = dataGridView1;
            dgView.dataSet = dataSet1;

            label_Speicher_Info.Text = " 0  / 2000";

            // The window size and the maximised state come from the setup, which ReadSetup has
            // already loaded in the constructor.
            this.Width = setup.InternalSettings.Width;
            this.Height = setup.InternalSettings.Height;
            if (setup.InternalSettings.Maximized) this.WindowState = FormWindowState.Maximized;

            DoStartApp();
        }

        private void DoStartApp()
        {
            // The form always starts read-only.
            SetEditMode(false);
        }

        /// <summary>
        /// Switches the grid between read-only and editable and reprocesses it with the new mode.
        /// Leaving edit mode also hides every row button, and the column widths are fitted on each
        /// switch.
        /// </summary>
        private void SetEditMode(bool eMode)
        {
            bEditMode = eMode;
            dataGridView1.AutoResizeColumns();
            if (eMode)
            {
                dataGridView1.ReadOnly = false;
                dgView.ProcessDataGridView(bEditMode);

                button_MF_EditMode.Text = InitialLanguagepack["Text_button_MF_EditModeOut"];
            }
            else
            {
                dataGridView1.ReadOnly = true;
                dgView.ProcessDataGridView(bEditMode);

                button_MF_EditMode.Text = InitialLanguagepack["Text_button_MF_EditMode"];
                ShowEditRow(false);

            }
        }

        /// <summary>
        /// Outside edit mode every row button is hidden, whatever state is. In edit mode Delete and
        /// New always show, Copy follows state, and Up and Down show only for exactly one selected
        /// row that is not the first or the last. Example: with the third of five rows selected and
        /// state true both arrows show; with the fifth row only Up shows.
        /// </summary>
        private void ShowEditRow(Boolean state)
        {
            button_MF_Copy.Visible = state;
            button_MF_DataNeu.Visible = true;
            button_MF_DelData.Visible = state;
            if (!bEditMode)
            {//nicht im EditMode alle Buttons weg
                button_MF_NachOben.Visible = false;
                button_MF_NachUnten.Visible = false;
                button_MF_Copy.Visible = false;
                button_MF_DelData.Visible = false;
                button_MF_DataNeu.Visible = false;
            }
            else
            {
                button_MF_DelData.Visible = true;
                button_MF_DataNeu.Visible = true;
                if (dataGridView1.SelectedRows.Count == 1)
                {
                    if (dataGridView1.SelectedRows[0].Index != 0) button_MF_NachOben.Visible = state; else button_MF_NachOben.Visible = false;
                    if (dataGridView1.SelectedRows[0].Index != (dataGridView1.Rows.Count - 1)) button_MF_NachUnten.Visible = state; else button_MF_NachUnten.Visible = false;
                }
                else
                {
                    button_MF_NachOben.Visible = false;
                    button_MF_NachUnten.Visible = false;
                }
            }
        }

        #endregion

        #region private assginment get/set

        private void LoadColors()
        {
            // Colour strings from the setup are turned into colours by dgView.GetColor. Each file,
            // communication and management button gets its own back colour, and all of them share
            // button_hoverBackColor as the pressed colour. The titles and their colour also come
            // from the setup.
            dataGridView1.BackgroundColor = dgView.GetColor(setup.ProjectSettings.dataGridView1BackColor);
            splitContainer_Main.BackColor = dgView.GetColor(setup.ProjectSettings.splitContainerMainBackColor);
            splitContainer3_DataGrid.BackColor = dgView.GetColor(setup.ProjectSettings.splitContainer3DataGridMainBackColor);

            tabPage1.BackColor = dgView.GetColor(setup.ProjectSettings.tabPage1BackColor);
            tabPage2.BackColor = dgView.GetColor(setup.ProjectSettings.tabPage2BackColor);
            tabPage3.BackColor = dgView.GetColor(setup.ProjectSettings.tabPage3BackColor);

            dataGridView1.BackgroundColor = dgView.GetColor(setup.ProjectSettings.dataGridView1BackgroundColor);

            button_DateiNeu.BackColor = dgView.GetColor(setup.ProjectSettings.button_DateiNeuBackColor);                  // Hintergrund Buttons Datei
            button_DateiNeu.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);
            button_DateiÖffnen.BackColor = dgView.GetColor(setup.ProjectSettings.button_DateiÖffnenBackColor);
            button_DateiÖffnen.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);
            button_DateiSpeichern.BackColor = dgView.GetColor(setup.ProjectSettings.button_DateiSpeichernBackColor);
            button_DateiSpeichern.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);


            button_Verbinden.BackColor = dgView.GetColor(setup.ProjectSettings.button_VerbindenBackColor);
            button_Verbinden.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);
            button_Pc2Ec.BackColor = dgView.GetColor(setup.ProjectSettings.button_Pc2EcBackColor);
            button_Pc2Ec.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);
            button_Ec2Pc.BackColor = dgView.GetColor(setup.ProjectSettings.button_Ec2PcBackColor);
            button_Ec2Pc.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);
            button_Start.BackColor = dgView.GetColor(setup.ProjectSettings.button_StartBackColor);
            button_Start.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);

            button_USB.BackColor = dgView.GetColor(setup.ProjectSettings.button_USBBackColor);        // Hintergrund Button
            button_USB.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);

            button_Setup.BackColor = dgView.GetColor(setup.ProjectSettings.button_SetupBackColor);        // Hintergrund Button
            button_Setup.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);

            button_ProgramPa.BackColor = dgView.GetColor(setup.ProjectSettings.button_ProgramPaBackColor);    // Hintergrund Buttons
            button_ProgramPa.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);
            button_ProgramLang.BackColor = dgView.GetColor(setup.ProjectSettings.button_ProgramLangBackColor);
            button_ProgramLang.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);
            button_FlashEC.BackColor = dgView.GetColor(setup.ProjectSettings.button_FlashECBackColor);
            button_FlashEC.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);
            button_InfoVersion.BackColor = dgView.GetColor(setup.ProjectSettings.button_InfoVersionBackColor);
            button_InfoVersion.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);

            button_FeederManagement.BackColor = dgView.GetColor(setup.ProjectSettings.button_FeederManagementBackColor);    // Hintergrund Buttons
            button_FeederManagement.FlatAppearance.MouseDownBackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);

            label_Titel.Text = setup.ProjectTxt.Titel_Text;
            label_Titel2.Text = setup.ProjectTxt.Titel_Text2;

            label_Titel.ForeColor = dgView.GetColor(setup.ProjectSettings.Titel_Color);
            label_Titel2.ForeColor = dgView.GetColor(setup.ProjectSettings.Titel_Color);

        }

        private void SetComdllMapping()
        {
            // Hands the setup's column indices to the mediator's data, so other components find
            // each field of a row at the same positions. For this reason it has to run after
            // ReadSetup.
            _mediator.Data.AktuelleLeitung = setup.InternalSettings.index_lfdNr;
            _mediator.Data.Länge = setup.InternalSettings.index_Länge;
            _mediator.Data.Stückzahl = setup.InternalSettings.index_Stückzahl;
            _mediator.Data.Teilmenge = setup.InternalSettings.index_Teilmenge;
            _mediator.Data.Querschnitt = setup.InternalSettings.index_Querschnitt;
            _mediator.Data.Farbe = setup.InternalSettings.index_Farbe;
            _mediator.Data.Geschwindigkeit = setup.InternalSettings.index_Geschwindigkeit;
            _mediator.Data.FeederSlot = setup.InternalSettings.index_FeederSlot;
            _mediator.Data.sQuelle = setup.InternalSettings.index_Quelle;
            _mediator.Data.sQuelleLeitungsende = setup.InternalSettings.index_QuelleLeitungsende;
            _mediator.Data.sZiel = setup.InternalSettings.index_Ziel;
            _mediator.Data.sZielLeitungsende = setup.InternalSettings.index_ZielLeitungsende;
            _mediator.Data.Bündel = setup.InternalSettings.index_Bündel;
            _mediator.Data.sBezeichnung = setup.InternalSettings.index_Bezeichnung;
            _mediator.Data.sProjekt = setup.InternalSettings.index_Projekt;
        }

        private void GetParameter(String[] args)
        {
            // Only arguments that start with '-' count, and only their second character is
            // checked: "-e" takes the next argument as the setup file and "-w" asks for the
            // default file. Example: {"-w", "-e", "a.xml"} sets both. A trailing "-e" with nothing
            // after it is ignored, the last of several "-e" wins, and "-ex" also counts as "-e".
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].Length >= 2 && args[i][0] == '-')
                {
                    if (args[i][1] == 'e' && i + 1 < args.Length)
                    {
                        sFileNameSetup = args[i + 1];
                    }
                    if (args[i][1] == 'w')
                    {
                        bWriteSetup = true;
                    }
                }
            }
        }

        #endregion

        #region wire list

        /// <summary>
        /// Off while rows are read in (Open, CM->PC, USB import), so CellValidating and
        /// CellValueChanged leave them alone.
        /// </summary>
        private bool bValidation = true;

        /// <summary>
        /// Rows of the list, also those a filter hides, so ComIO numbers new rows after them.
        /// </summary>
        public int DataGridViewRowCount
        {
            // Counts rows in the DataTable, so rows hidden by a filter are included; with no table
            // yet the count is 0.
            get { return dataSet1.Tables.Count == 0 ? 0 : dataSet1.Tables[0].Rows.Count; }
        }

        public void DisableDataGridViewValidation()
        {
            // Meant to be paired with EnableDataGridViewValidation around bulk loads, as
            // OpenProject does around ReadXml.
            bValidation = false;
        }

        public void EnableDataGridViewValidation()
        {
            bValidation = true;
        }

        /// <summary>
        /// Replaces the list with an empty one and shows the list buttons. Asks nothing: the
        /// callers ask.
        /// </summary>
        public void CreatEmptydatagrid()
        {
            // The grid is unbound before the tables are cleared, so it no longer refers to the
            // table being removed. dgView then builds a fresh table and processes the grid.
            dataGridView1.DataSource = null;
            dataSet1.Tables.Clear();
            dataSet1.Tables.Add(dgView.CreateTable());
            dgView.ProcessDataGridView(bEditMode);

            button_MF_EditMode.Visible = true;
            button_MF_ReNumber.Visible = true;
            button_MF_DeleteAll.Visible = true;
        }

        /// <summary>
        /// Writes a setup file with the built-in defaults ("-w"). The program goes on, so
        /// "-w -e WriteDefaultSetup.xml" reads it back.
        /// </summary>
        private void WriteDefaultSetup(string fileName)
        {
            // Always serialises a fresh Setup() and not the one in use, so the file holds only the
            // built-in defaults.
            if (!cSetupTools.XML_Serializer(fileName, new Setup()))
            {
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["MF_Warning_text_5"] + "\n" + cSetupTools.Message);
            }
        }

        /// <summary>
        /// Reads colours, titles and column indices from a setup file ("-e"); on failure the
        /// defaults stay.
        /// </summary>
        private void ReadSetup(string fileName)
        {
            if (cSetupTools.XML_Deserialize(fileName, out object setupAusDatei, typeof(Setup)))
            {
                // On success the whole setup object is replaced, so anything still holding the old
                // reference keeps the defaults.
                setup = (Setup)setupAusDatei;
            }
            else
            {
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["MF_Warning_text_6"] + "\n" + cSetupTools.Message);
            }
        }

        /// <summary>
        /// Button images and logo named in the setup; files that do not exist are skipped and the
        /// designer image stays.
        /// </summary>
        private void LoadIcons()
        {
            // File.Exists returns false for a null or empty path, so an image left unset in the
            // setup keeps the designer image.
            Project_Settings p = setup.ProjectSettings;
            Dictionary<Button, string> bilder = new Dictionary<Button, string>
            {
                { button_DateiNeu, p.buttonDateiNeuBackgroundImage },
                { button_DateiÖffnen, p.button_DateiÖffnenBackgroundImage },
                { button_DateiSpeichern, p.button_DateiSpeichernBackgroundImage },
                { button_Verbinden, p.button_VerbindenBackgroundImage },
                { button_Pc2Ec, p.button_Pc2EcBackgroundImage },
                { button_Ec2Pc, p.button_Ec2PcBackgroundImage },
                { button_Start, p.button_StartBackgroundImage },
                { button_USB, p.button_USBBackgroundImage },
                { button_Setup, p.button_SetupBackgroundImage },
                { button_ProgramPa, p.button_ProgramPaBackgroundImage },
                { button_ProgramLang, p.button_ProgramLangBackgroundImage },
                { button_FlashEC, p.button_FlashECBackgroundImage },
                { button_InfoVersion, p.button_InfoVersionBackgroundImage },
                { button_FeederManagement, p.button_FeederManagementBackgroundImage }
            };
            foreach (KeyValuePair<Button, string> bild in bilder)
            {
                if (File.Exists(bild.Value)) bild.Key.BackgroundImage = Image.FromFile(bild.Value);
            }

            // The setup's logo takes precedence; when it is empty, the logo path from the
            // mediator's data is used.
            string logo = String.IsNullOrEmpty(p.Logo) ? _mediator.Data.LogoPic : p.Logo;
            if (File.Exists(logo)) pictureBox_Logo.Image = Image.FromFile(logo);
        }

        /// <summary>
        /// Paints a tab header in the selected or normal colour of the setup.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabPage page = tabControl1.TabPages[e.Index];
            // The selected tab uses tabPageSelectedBackColor and all other tabs use
            // tabPageNormalBackColor. The text is centred in the tab bounds in the page's fore
            // colour.
            string farbe = e.Index == tabControl1.SelectedIndex ? setup.ProjectSettings.tabPageSelectedBackColor : setup.ProjectSettings.tabPageNormalBackColor;
            using (SolidBrush brush = new SolidBrush(dgView.GetColor(farbe)))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, page.Text, tabControl1.Font, e.Bounds, page.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private void Button_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = dgView.GetColor(setup.ProjectSettings.button_hoverBackColor);
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = dgView.GetColor(setup.ProjectSettings.button_normalBackColor);
        }

        private void MainForm_Click(object sender, EventArgs e)
        {
            // A click on the form background clears the grid selection and hides the row buttons.
            dataGridView1.ClearSelection();
            ShowEditRow(false);
        }

        /// <summary>
        /// Asks before rows are replaced; with a filter the text says so. True when there are no
        /// rows or the user agrees.
        /// </summary>
        private bool DatenÜberschreibenBestätigt()
        {
            // With an empty list nothing is asked. An active row filter picks text 3 instead of
            // text 2, and the title key is the text key plus "_titel", for example
            // "MF_Warning_text_3_titel".
            if (DataGridViewRowCount == 0) return true;
            Dictionary<string, string> pack = _mediator.GetCurrentLanguagePack();
            string key = dataSet1.Tables[0].DefaultView.RowFilter != "" ? "MF_Warning_text_3" : "MF_Warning_text_2";
            return MessageBox.Show(pack[key], pack[key + "_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>
        /// New: an empty list, no file name.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> pack = _mediator.GetCurrentLanguagePack();
            // Asks only when the list has rows, counting rows that a filter hides; declining keeps
            // everything.
            if (DataGridViewRowCount > 0 &&
                MessageBox.Show(pack["MF_Warning_text_1"], pack["MF_Warning_text_1_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            CreatEmptydatagrid();
            sXmlFileName = sProject = "";
            // Clearing the last open name also empties the name that the save dialog proposes.
            _mediator.Data.LastOpenProjectfileName = "";
        }

        /// <summary>
        /// The project data folder, created when missing, where the file dialogs start.
        /// </summary>
        private string ProjektOrdner()
        {
            string folder = _mediator.Data.ProjectDataFolder;
            // The folder is created on first use, so the file dialogs never start in a missing
            // directory.
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            return folder;
        }

        private void button_DateiÖffnen_Click(object sender, EventArgs e)
        {
            // The question comes before the dialog, so cancelling the dialog after agreeing leaves
            // the list unchanged.
            if (!DatenÜberschreibenBestätigt()) return;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = ProjektOrdner();
                openFileDialog.Filter = "xml files (*.xml)|*.xml";
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    OpenProject(openFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Reads a project file (root NewDataSet, rows Table) into a new list. Cross-section and
        /// colour names must be those of the current language and units, else the list stays
        /// empty. With a feeder, offers the feeder file "&lt;name&gt;_feeder.xml" beside it.
        /// </summary>
        internal void OpenProject(string path)
        {
            Dictionary<string, string> pack = _mediator.GetCurrentLanguagePack();

            XDocument doc = null;
            try
            {
                // Malformed XML leaves doc null, which ends in the same warning as a file with the
                // wrong structure.
                doc = XDocument.Load(path);
            }
            catch (System.Xml.XmlException)
            {
            }
            // A file is accepted only when its root is NewDataSet and every child element is
            // Table. An empty NewDataSet passes and gives an empty list.
            if (doc == null || doc.Root.Name != "NewDataSet" || doc.Root.Elements().Any(x => x.Name != "Table"))
            {
                MessageBox.Show(pack["dg_Warning_text_2"], pack["dg_Warning_text_2_titel"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The old list is replaced only after the check passes, so a rejected file leaves it
            // in place. ReadXml runs with validation off so the cell events leave the rows alone.
            // IgnoreSchema reads the data into the columns of the table that CreateTable made and
            // discards data that does not match them.
            CreatEmptydatagrid();
            DisableDataGridViewValidation();
            dataSet1.ReadXml(path, XmlReadMode.IgnoreSchema);
            EnableDataGridViewValidation();

            DataTable table = dataSet1.Tables[0];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Each row's cross-section and colour must be keys of the mediator's current
                // mappings. The first row that fails is reported 1-based, so the first row is
                // reported as 1. The table is then emptied, and sXmlFileName keeps its earlier
                // value.
                if (!_mediator.GetUnitIdMappings().ContainsKey(Zelle(table.Rows[i], "Querschnitt")) ||
                    !_mediator.GetColorMappingsSetups().ContainsKey(Zelle(table.Rows[i], "Farbe")))
                {
                    MessageBox.Show(pack["MF_Error_text_3"] + (i + 1), pack["MF_Error_text_3_titel"], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    table.Rows.Clear();
                    return;
                }
            }

            sXmlFileName = path;
            _mediator.Data.LastOpenProjectfileName = Path.GetFileNameWithoutExtension(path);

            if (_mediator.CurrentFeederState != FeederState.NoFeeder)
            {
                // Example: "Kabel.xml" leads to "Kabel_feeder.xml" in the same folder. That file
                // is loaded only after a Yes, and its setup name goes to textBox4 and back to the
                // mediator. If no such file exists, only an info message is shown.
                string feederFile = Path.Combine(Path.GetDirectoryName(path), _mediator.Data.LastOpenProjectfileName + "_feeder.xml");
                if (File.Exists(feederFile))
                {
                    if (MessageBox.Show(pack["MF_Warning_text_7"], pack["MF_Warning_text_7_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _mediator.LoadFeederDataIntoDictionaries(feederFile);
                        textBox4.Text = _mediator.GetCurrentExtraFBSetupName();
                        _mediator.ChangeTextBoxFeederAssembly(textBox4.Text);
                    }
                }
                else
                {
                    MessageBox.Show(pack["MF_Info_text_1"], pack["MF_Info_text_1_titel"], MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // Always ends read-only, so an opened list never starts in edit mode.
            CheckFeederviewer();
            SetEditMode(false);
        }

        private void button_DateiSpeichern_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> pack = _mediator.GetCurrentLanguagePack();
            // Saving is refused in edit mode and for a list with no rows.
            if (bEditMode)
            {
                MessageBox.Show(pack["dg_Warning_text_4"]);
                return;
            }
            if (DataGridViewRowCount == 0)
            {
                MessageBox.Show(pack["dg_Warning_text_5"], pack["dg_Warning_text_5_titel"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.InitialDirectory = ProjektOrdner();
                saveFileDialog.Filter = "xml files (*.xml)|*.xml";
                // The dialog proposes the name last opened or saved.
                saveFileDialog.FileName = _mediator.Data.LastOpenProjectfileName;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    SaveProject(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Writes the whole list (also rows a filter hides) as project XML without schema.
        /// </summary>
        internal void SaveProject(string path)
        {
            Dictionary<string, string> pack = _mediator.GetCurrentLanguagePack();
            // WriteXml writes from the DataSet's tables and not from the view. Rows hidden by a
            // filter are saved in table order, and a sort of the view is not saved.
            dataSet1.WriteXml(path);
            MessageBox.Show(pack["dg_Warning_text_3"] + path, pack["dg_Warning_text_3_titel"], MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After saving, sXmlFileName and the last open name follow the new path.
            sXmlFileName = path;
            _mediator.Data.LastOpenProjectfileName = Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// Entering edit mode drops filter and sort, so the grid shows the list in its order, and
        /// shows the row buttons (New entry also for an empty list).
        /// </summary>
        private void button_EditMode_Click(object sender, EventArgs e)
        {
            // Filter and sort are reset only when entering edit mode, so the table and the grid
            // list rows in the same order for Copy, Up and Down.
            if (!bEditMode && dataSet1.Tables.Count > 0)
            {
                dataSet1.Tables[0].DefaultView.RowFilter = "";
                dataSet1.Tables[0].DefaultView.Sort = "";
            }
            SetEditMode(!bEditMode);
            // After switching into edit mode the row buttons follow the selection; leaving edit
            // mode is handled by SetEditMode.
            if (bEditMode) ShowEditRow(dataGridView1.SelectedRows.Count == 1);
        }

        private static string Zelle(DataRow row, string column)
        {
            // DBNull becomes ""; any other value is cast to string.
            return row[column] == DBNull.Value ? "" : (string)row[column];
        }

        /// <summary>
        /// The list row of the selected grid row, or null.
        /// </summary>
        private DataRow SelectedDataRow()
        {
            // Grid rows are bound to DataRowViews, so the DataRow is reached through
            // DataBoundItem. No selected row, or several, gives null.
            if (dataGridView1.SelectedRows.Count != 1) return null;
            return ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row;
        }

        private void SelectRow(DataRow row)
        {
            // Finds the grid row bound to the given DataRow. A row that a filter hides is not
            // found, so nothing gets selected, but the row buttons are shown anyway.
            foreach (DataGridViewRow gridRow in dataGridView1.Rows)
            {
                if (((DataRowView)gridRow.DataBoundItem).Row == row)
                {
                    dataGridView1.CurrentCell = gridRow.Cells[0];
                    gridRow.Selected = true;
                    break;
                }
            }
            ShowEditRow(true);
        }

        /// <summary>
        /// Numbers the list 0001..n in its order.
        /// </summary>
        private void ReNumber()
        {
            // Writes 1-based four-digit numbers by table position: index 0 becomes "0001" and
            // index 11 becomes "0012". Past 9999 the number just gets longer ("10000"). A sort of
            // the view does not affect the numbers.
            if (dataSet1.Tables.Count == 0) return;
            DataTable table = dataSet1.Tables[0];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                table.Rows[i]["AktuelleLeitung"] = (i + 1).ToString("D4");
            }
        }

        /// <summary>
        /// New entry at the end: number, quantity 1, subset, bunch and feeder slot 0, the rest
        /// empty.
        /// </summary>
        private void button1_ClickDataNeu(object sender, EventArgs e)
        {
            // Creates a list on demand when none exists yet.
            if (dataSet1.Tables.Count == 0) CreatEmptydatagrid();
            DataTable table = dataSet1.Tables[0];
            DataRow row = table.NewRow();
            // Every column is set to "" first, so no cell stays DBNull for Zelle or the
            // validation.
            foreach (DataColumn column in table.Columns)
            {
                row[column] = "";
            }
            // Numbered after all table rows, including filtered ones: with 3 rows the new row
            // becomes "0004".
            row["AktuelleLeitung"] = (table.Rows.Count + 1).ToString("D4");
            row["Stückzahl"] = "1";
            row["Teilmenge"] = "0";
            row["Bündel"] = "0";
            row["FeederSlot"] = "0";
            table.Rows.Add(row);
            SelectRow(row);
        }

        /// <summary>
        /// Copies the selected row below itself. The rows after it move down one place by value,
        /// so the list and its view keep the same order.
        /// </summary>
        private void button_Copy_Click_1(object sender, EventArgs e)
        {
            DataRow row = SelectedDataRow();
            if (row == null) return;
            DataTable table = row.Table;
            // Example: five rows, copying index 2. A blank row is added at index 5, then i = 5, 4,
            // 3 take the values of rows 4, 3, 2. Indices 2 and 3 now hold the same values, and
            // after renumbering the copy at index 3 is selected.
            int index = table.Rows.IndexOf(row);
            table.Rows.Add(table.NewRow());
            for (int i = table.Rows.Count - 1; i > index; i--)
            {
                table.Rows[i].ItemArray = table.Rows[i - 1].ItemArray;
            }
            ReNumber();
            SelectRow(table.Rows[index + 1]);
        }

        private void button_DelData_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedDataRow();
            if (row == null) return;
            // The row is removed from the table itself, the numbers close up, and the row buttons
            // are hidden.
            row.Table.Rows.Remove(row);
            ReNumber();
            ShowEditRow(false);
        }

        private void button_NachOben_Click(object sender, EventArgs e)
        {
            Verschiebe(-1);
        }

        private void button_NachUnten_Click(object sender, EventArgs e)
        {
            Verschiebe(1);
        }

        /// <summary>
        /// Swaps the selected row's values with its neighbour's and keeps it selected.
        /// </summary>
        private void Verschiebe(int richtung)
        {
            DataRow row = SelectedDataRow();
            if (row == null) return;
            DataTable table = row.Table;
            // Example: direction -1 on index 0 gives ziel -1 and nothing happens. On index 3 the
            // row swaps values with index 2 and index 2 is selected, so the moved values stay
            // selected.
            int ziel = table.Rows.IndexOf(row) + richtung;
            if (ziel < 0 || ziel >= table.Rows.Count) return;
            object[] werte = table.Rows[ziel].ItemArray;
            table.Rows[ziel].ItemArray = row.ItemArray;
            row.ItemArray = werte;
            ReNumber();
            SelectRow(table.Rows[ziel]);
        }

        private void button_ReNumber_Click(object sender, EventArgs e)
        {
            ReNumber();
        }

        /// <summary>
        /// DELETE ALL: empties the list after asking.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            Dictionary<string, string> pack = _mediator.GetCurrentLanguagePack();
            // Rows are cleared but the table and its columns stay, so New entry can follow without
            // creating the list again.
            if (MessageBox.Show(pack["MF_Warning_text_10"], pack["MF_Warning_text_10_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                dataSet1.Tables[0].Rows.Clear();
                ShowEditRow(false);
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header has RowIndex -1 and is ignored.
            if (bEditMode && e.RowIndex >= 0)
            {
                ShowEditRow(true);
            }
        }

        /// <summary>
        /// Checks a cell input against what a wire can hold. Empty cells pass: PC->CM checks
        /// the required ones.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Skipped outside edit mode, during bulk loads and for the header row.
            if (!bValidation || !bEditMode || e.RowIndex < 0) return;

            // The column is matched by its DataPropertyName, not by its header text, and the row
            // number passed on is 1-based.
            string fehler = PrüfeEingabe(dataGridView1.Columns[e.ColumnIndex].DataPropertyName, Convert.ToString(e.FormattedValue), e.RowIndex + 1);
            if (fehler != null)
            {
                // Cancelling keeps the focus in the cell until a fitting value is entered.
                e.Cancel = true;
                MessageBox.Show(fehler);
            }
        }

        /// <summary>
        /// The warning for a value of the column, or null when it fits. Texts are counted in
        /// UTF-8 bytes as the machine stores them.
        /// </summary>
        private string PrüfeEingabe(string column, string value, int zeile)
        {
            Dictionary<string, string> pack = _mediator.GetCurrentLanguagePack();
            if (value == "") return null;

            switch (column)
            {
                case "sProjekt":
                case "sQuelle":
                case "sZiel":
                case "sBezeichnung":
                case "sQuelleLeitungsende":
                case "sZielLeitungsende":
                    // Texts ending in "Leitungsende" allow 16 bytes and the other texts allow 24.
                    // Example: 12 letters with two umlauts come to 14 bytes and fit into 16.
                    int limit = column.EndsWith("Leitungsende") ? 16 : 24;
                    return System.Text.Encoding.UTF8.GetByteCount(value) > limit ? pack["dg_Warning_text_7"] + " " + limit : null;
                case "Stückzahl":
                case "Teilmenge":
                case "Bündel":
                    // NumberStyles.None allows digits only, with no sign, spaces or separators.
                    // Bündel goes up to 65535 and the others up to 4294967295. Stückzahl must be
                    // at least 1, so "0" is refused there but accepted for Teilmenge and Bündel.
                    ulong max = column == "Bündel" ? ushort.MaxValue : uint.MaxValue;
                    bool ok = ulong.TryParse(value, System.Globalization.NumberStyles.None, null, out ulong zahl) && zahl <= max && (column != "Stückzahl" || zahl >= 1);
                    return ok ? null : pack["dg_Warning_text_8"] + " " + max;
                case "FeederSlot":
                    // Byte parsing fails above 255, and the message names the range 0 - 12 in both
                    // cases, so "13" and "300" are both refused with the same text.
                    return byte.TryParse(value, System.Globalization.NumberStyles.None, null, out byte slot) && slot <= 12 ? null : pack["dg_Warning_text_9"] + " 0 - 12";
                case "Länge":
                case "Geschwindigkeit":
                    // A comma counts as the decimal point, so "12,5" becomes 12.5. Without
                    // AllowLeadingSign a minus sign makes parsing fail.
                    if (!decimal.TryParse(value.Replace(',', '.'), System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out decimal wert))
                    {
                        return pack["dg_Warning_text_11"];
                    }
                    // Länge is capped at uint.MaxValue / 1000 = 4294967.295, and Geschwindigkeit
                    // at 25.5.
                    decimal grenze = column == "Länge" ? uint.MaxValue / 1000m : 25.5m;
                    return wert <= grenze ? null : pack["dg_Warning_text_10"] + " 0 - " + grenze;
                case "Querschnitt":
                case "Farbe":
                    // Valid values are the keys of the mediator's current mappings, the same test
                    // that OpenProject applies to each row it reads.
                    bool bekannt = column == "Querschnitt" ? _mediator.GetUnitIdMappings().ContainsKey(value) : _mediator.GetColorMappingsSetups().ContainsKey(value);
                    return bekannt ? null : pack["MF_Error_text_3"] + zeile;
            }
            // Columns not listed above are not checked.
            return null;
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped during bulk loads. Only FeederSlot, Querschnitt and Farbe change what the
            // feeder view shows.
            if (!bValidation || e.ColumnIndex < 0) return;
            string column = dataGridView1.Columns[e.ColumnIndex].DataPropertyName;
            if (column == "FeederSlot" || column == "Querschnitt" || column == "Farbe")
            {
                CheckFeederviewer();
            }
        }

        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing at once makes CellValueChanged fire while the cell is still being edited,
            // not only when the cell is left.
            if (dataGridView1.IsCurrentCellDirty)
            {
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dataGridView1_FilterStringChanged(object sender, AdvancedDataGridView.FilterEventArgs e)
        {
            if (dataSet1.Tables.Count == 0) return;
            // The grid's filter string is applied to the table's DefaultView, and then the feeder
            // view is checked again.
            dataSet1.Tables[0].DefaultView.RowFilter = e.FilterString;
            CheckFeederviewer();
        }

        /// <summary>
        /// Refused in edit mode, where rows are moved in list order.
        /// </summary>
        private void dataGridView1_SortStringChanged(object sender, AdvancedDataGridView.SortEventArgs e)
        {
            // Also cancelled while no table exists yet.
            if (bEditMode || dataSet1.Tables.Count == 0)
            {
                e.Cancel = true;
                return;
            }
            dataSet1.Tables[0].DefaultView.Sort = e.SortString;
        }

        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            // The feeder view is checked again after each sort.
            CheckFeederviewer();
        }

        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Wired to CellContentDoubleClick despite its name.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridView1_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void dataGridView1_Validated(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
