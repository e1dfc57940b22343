/*
 * Feeder assembly window with twelve slots, each shown through a CS and a CO control on each side,
 * which gets its data from the IMediator it is handed and reports changes back through it. The
 * constructor registers the form with the mediator, applies the language pack, fills the text
 * boxes and sets the view or edit state. After that, the mediator's side can read or write any
 * control by name through GetText and SetTextboxText. FBSetupEditableUpdate switches the
 * twenty-four right-side combo boxes and the edit buttons between view and edit mode, and it
 * recolours through CompareValuesAndSetBackground. A close started by the user hides the form
 * instead of disposing it, and leaving edit mode that way first restores the stored setup
 * selections. UpdateFBsetupCombobox rebuilds the combo box item lists from the mediator's colour
 * and slot mappings, picking AWG or MM lists by a unit flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace EVOCUTManager
{
    public partial class FeederAssembly : Form, IFormUpdate
    {
        /// <summary>
        /// Set once in the constructor and then used for shared data, language text, stored setups
        /// and registration; every method below dereferences it directly, so the form needs a
        /// non-null mediator from the start.
        /// </summary>
        private IMediator _mediator;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private Label label_LF_Feeder_Serial_Number;
        private Button button_L_Feeder_Load_EC;
        private Label label_L_Feeder_Assembly;
        private Panel panel_L_L_Feeder_Slot_12;
        private Panel panel_L_L_Feeder_Slot_11;
        private Panel panel_L_L_Feeder_Slot_10;
        private Panel panel_L_L_Feeder_Slot_9;
        private Panel panel_L_L_Feeder_Slot_8;
        private Panel panel_L_L_Feeder_Slot_7;
        private Panel panel_L_L_Feeder_Slot_6;
        private Panel panel_L_L_Feeder_Slot_5;
        private Panel panel_L_L_Feeder_Slot_4;
        private Panel panel_L_L_Feeder_Slot_3;
        private Panel panel_L_L_Feeder_Slot_2;
        private Panel panel_L_L_Feeder_Slot_1;
        private Label label_L_Feeder_Slot_12;
        private Label label_L_Feeder_Slot_11;
        private Label label_L_Feeder_Slot_10;
        private Label label_L_Feeder_Slot_9;
        private Label label_L_Feeder_Slot_8;
        private Label label_L_Feeder_Slot_7;
        private Label label_L_Feeder_Slot_6;
        private Label label_L_Feeder_Slot_5;
        private Label label_L_Feeder_Slot_4;
        private Label label_L_Feeder_Slot_3;
        private Label label_L_Feeder_Slot_2;
        private Label label_L_Feeder_Slot_1;
        private Label label_CS_L_Feeder_Color_Name;
        private Label label_CS_L_Feeder_Cross_Section;
        private Label label_CS_L_Feeder_Slot_Name;
        private Button button_Feeder_Extra_EditView;
        private TextBox textBox_LF_Feeder_Serial_Number;
        private Button button_Feeder_Save;
        private Button button_Feeder_Load;
        private Label label_R_Feeder_Slot_Name;
        private Label label_R_Feeder_Cross_Section;
        private Label label_R_Feeder_Color_Name;
        private Label label_R_Feeder_Slot_1;
        private Label label_R_Feeder_Slot_2;
        private Label label_R_Feeder_Slot_3;
        private Label label_R_Feeder_Slot_4;
        private Label label_R_Feeder_Slot_5;
        private Label label_R_Feeder_Slot_6;
        private Label label_R_Feeder_Slot_7;
        private Label label_R_Feeder_Slot_8;
        /// <summary>
        /// The right side's twenty-four combo boxes, one CS and one CO per slot 1 to 12, are also
        /// found at construction by the name pattern comboBox_{CS|CO}_R_Feeder_Slot_{n}, so
        /// renaming any of them makes the constructor throw.
        /// </summary>
        private ComboBox comboBox_CO_R_Feeder_Slot_12;
        private Label label_R_Feeder_Slot_9;
        private ComboBox comboBox_CO_R_Feeder_Slot_11;
        private Label label_R_Feeder_Slot_10;
        private ComboBox comboBox_CO_R_Feeder_Slot_10;
        private Label label_R_Feeder_Slot_11;
        private ComboBox comboBox_CO_R_Feeder_Slot_9;
        private Label label_R_Feeder_Slot_12;
        private ComboBox comboBox_CO_R_Feeder_Slot_8;
        private ComboBox comboBox_CS_R_Feeder_Slot_1;
        private ComboBox comboBox_CO_R_Feeder_Slot_7;
        private ComboBox comboBox_CS_R_Feeder_Slot_2;
        private ComboBox comboBox_CO_R_Feeder_Slot_6;
        private ComboBox comboBox_CS_R_Feeder_Slot_3;
        private ComboBox comboBox_CO_R_Feeder_Slot_5;
        private ComboBox comboBox_CS_R_Feeder_Slot_4;
        private ComboBox comboBox_CO_R_Feeder_Slot_4;
        private ComboBox comboBox_CS_R_Feeder_Slot_5;
        private ComboBox comboBox_CO_R_Feeder_Slot_3;
        private ComboBox comboBox_CS_R_Feeder_Slot_6;
        private ComboBox comboBox_CO_R_Feeder_Slot_2;
        private ComboBox comboBox_CS_R_Feeder_Slot_7;
        private ComboBox comboBox_CO_R_Feeder_Slot_1;
        private ComboBox comboBox_CS_R_Feeder_Slot_8;
        private ComboBox comboBox_CS_R_Feeder_Slot_12;
        private ComboBox comboBox_CS_R_Feeder_Slot_9;
        private ComboBox comboBox_CS_R_Feeder_Slot_11;
        private ComboBox comboBox_CS_R_Feeder_Slot_10;
        private Panel panel25;
        private Panel panel28;
        private Panel panel26;
        private Panel panel_L_R_Feeder_Slot_12;
        private Panel panel_L_R_Feeder_Slot_11;
        private Panel panel_L_R_Feeder_Slot_10;
        private Panel panel_L_R_Feeder_Slot_9;
        private Panel panel_L_R_Feeder_Slot_8;
        private Panel panel_L_R_Feeder_Slot_7;
        private Panel panel_L_R_Feeder_Slot_6;
        private Panel panel_L_R_Feeder_Slot_5;
        private Panel panel_L_R_Feeder_Slot_4;
        private Panel panel_L_R_Feeder_Slot_3;
        private Panel panel_L_R_Feeder_Slot_2;
        private Panel panel_L_R_Feeder_Slot_1;
        private Button button_L_Feeder_New;
        private Panel panel_R_R_Feeder_Slot_12;
        private Panel panel_R_R_Feeder_Slot_11;
        private Panel panel_R_L_Feeder_Slot_12;
        private Panel panel_R_R_Feeder_Slot_10;
        private Panel panel_R_L_Feeder_Slot_11;
        private Panel panel_R_R_Feeder_Slot_9;
        private Panel panel_R_L_Feeder_Slot_10;
        private Panel panel_R_R_Feeder_Slot_8;
        private Panel panel_R_R_Feeder_Slot_7;
        private Panel panel_R_L_Feeder_Slot_9;
        private Panel panel_R_R_Feeder_Slot_6;
        private Panel panel_R_L_Feeder_Slot_8;
        private Panel panel_R_R_Feeder_Slot_5;
        private Panel panel_R_L_Feeder_Slot_7;
        private Panel panel_R_R_Feeder_Slot_4;
        private Panel panel_R_L_Feeder_Slot_6;
        private Panel panel_R_R_Feeder_Slot_3;
        private Panel panel_R_L_Feeder_Slot_5;
        private Panel panel_R_R_Feeder_Slot_2;
        private Panel panel_R_L_Feeder_Slot_4;
        private Panel panel_R_R_Feeder_Slot_1;
        private Panel panel_R_L_Feeder_Slot_3;
        private Panel panel_R_L_Feeder_Slot_2;
        private Panel panel_R_L_Feeder_Slot_1;
        /// <summary>
        /// The left side's per-slot text boxes hold plain text and can be written from outside
        /// through SetTextboxText by their names.
        /// </summary>
        private TextBox textBox_CS_L_Feeder_Slot_12;
        private TextBox textBox_CS_L_Feeder_Slot_11;
        private TextBox textBox_CS_L_Feeder_Slot_10;
        private TextBox textBox_CS_L_Feeder_Slot_9;
        private TextBox textBox_CS_L_Feeder_Slot_8;
        private TextBox textBox_CS_L_Feeder_Slot_7;
        private TextBox textBox_CS_L_Feeder_Slot_6;
        private TextBox textBox_CS_L_Feeder_Slot_5;
        private TextBox textBox_CS_L_Feeder_Slot_4;
        private TextBox textBox_CS_L_Feeder_Slot_3;
        private TextBox textBox_CS_L_Feeder_Slot_2;
        private TextBox textBox_CS_L_Feeder_Slot_1;
        private TextBox textBox_CO_L_Feeder_Slot_12;
        private TextBox textBox_CO_L_Feeder_Slot_11;
        private TextBox textBox_CO_L_Feeder_Slot_10;
        private TextBox textBox_CO_L_Feeder_Slot_9;
        private TextBox textBox_CO_L_Feeder_Slot_8;
        private TextBox textBox_CO_L_Feeder_Slot_7;
        private TextBox textBox_CO_L_Feeder_Slot_6;
        private TextBox textBox_CO_L_Feeder_Slot_5;
        private TextBox textBox_CO_L_Feeder_Slot_4;
        private TextBox textBox_CO_L_Feeder_Slot_3;
        private TextBox textBox_CO_L_Feeder_Slot_2;
        private TextBox textBox_CO_L_Feeder_Slot_1;
        private Button button_FB_R_Exit;
        private Button button_FB_R_Edit;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel3;
        private TextBox textBox_R_Feeder_Assembly;
        private Timer timer1;
        private Button button_L_Feeder_Clear;
        private Button button_R_Feeder_Clear;
        private bool isExpanded = false;
        /// <summary>
        /// Width in pixels the constructor gives the form, matching the layout with the second
        /// panel of splitContainer1 collapsed.
        /// </summary>
        private int originalWidth = 511;

        /// <summary>
        /// Step order matters here: InitializeComponent must run first, because the name lookups
        /// and every later call touch the designer-created controls. The mediator must also be
        /// stored before Register, Data and the language pack are read.
        /// </summary>
        public FeederAssembly( IMediator mediator)
        {
            InitializeComponent();
            // The loop below builds each right-side box name from n and s, for example n = 3 and s
            // = "CO" gives comboBox_CO_R_Feeder_Slot_3. Taking [0] of the Find result throws
            // IndexOutOfRangeException if no control has that name, and all 24 boxes share one
            // handler.
            this._mediator = mediator;
            // Under Mono a DropDownList ComboBox raises no TextChanged when its selection changes,
            // so the right side's boxes also compare and recolour on SelectedIndexChanged.
            for (int n = 1; n <= 12; n++)
                foreach (string s in new[] { "CS", "CO" })
                    ((ComboBox)Controls.Find($"comboBox_{s}_R_Feeder_Slot_{n}", true)[0]).SelectedIndexChanged += comboBox_CS_R_Feeder_Slot_1_TextChanged;

            // Both calls hand this same instance to the mediator; the only matching undo in this
            // file is Unregister in FormClosing, which runs for closes not started by the user.
            _mediator.Register(this);
            _mediator.RegisterComponent(this);

            // An empty or missing path leaves the default form icon; File.Exists keeps the Icon
            // constructor from being given a file that is not there.
            string iconPath = _mediator.Data.IconPath;
            if (!string.IsNullOrEmpty(iconPath) && File.Exists(iconPath))
            {
                Icon = new Icon(iconPath);
            }

            // FBSetupEditableUpdate comes last of these three, so the enable state and the
            // recolour at its end are applied after the language and text box updates.
            UpdateLanguage(mediator.GetCurrentLanguagePack());
            UpdateTextBoxes();
            FBSetupEditableUpdate(_mediator.Data.FBsetupisSystemEditable);
            // The form starts narrow, with only splitContainer1's first panel shown; nothing in
            // this file widens it again.
            Width = originalWidth;
            this.splitContainer1.Panel2Collapsed = true;
        }
        /// <summary>
        /// Fixed identifier exposed through IFormUpdate, independent of the form's caption text.
        /// </summary>
        public string FormName => "FeederAssembly";

        /// <summary>
        /// Looks up a control by its Name anywhere in the child tree and returns the Text of the
        /// first match; for example, "textBox_R_Feeder_Assembly" returns that box's content. A
        /// missing name returns the literal "Not Found", which a caller cannot tell apart from a
        /// control whose text really is that string. A null or empty key makes Controls.Find throw
        /// ArgumentNullException.
        /// </summary>
        public string GetText(string key)
        {
            Control[] controls = Controls.Find(key, true);
            return controls.Length > 0 ? controls[0].Text : "Not Found";

        }
        /// <summary>
        /// Uses the same first-match lookup as GetText but writes only to a TextBox. A missing
        /// name, or a match of another type such as a Label or ComboBox, leaves everything
        /// unchanged without any error.
        /// </summary>
        public void SetTextboxText(string key, string text)
        {
            Control[] controls = Controls.Find(key, true);
            if (controls.Length > 0 && controls[0] is TextBox)
            {
                ((TextBox)controls[0]).Text = text; // Cast and set text
            }
            else
            {
            }
        }
        public void SetBackgroundColor(string key, Color color)
        {

        }

        /// <summary>
        /// A user close has three outcomes: in edit mode, Yes reverts the setup and hides the form;
        /// in edit mode, No cancels the close and editing goes on; outside edit mode, the form is
        /// simply hidden. Cancelling and hiding keep the instance and its control state alive for
        /// the next showing. Only closes from other reasons, such as application exit or a Windows
        /// shutdown, reach Unregister and let the form be disposed.
        /// </summary>
        private void FeederAssembly_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (e.CloseReason == CloseReason.UserClosing)
            {

                if (_mediator.Data.FBsetupisSystemEditable)
                {
                    // The dialog's text and title come from the current language pack by key. Only
                    // Yes and No are tested, matching the YesNo buttons offered.
                    DialogResult result = MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Warning_text_8"],
                                       _mediator.GetCurrentLanguagePack()["MP_Warning_text_8_titel"],
                                       MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        // Edit mode is left before the selections are restored, so
                        // FBSetupEditableChagne below receives whatever flag the mediator's data
                        // holds after this call.
                        _mediator.SetFBsetupisSystemEditable(false);

                        // The right-side assembly text box's content is the key into the stored
                        // setups. If no setup has that key, the edited selections stay as they are
                        // and no recolour happens here, but the form still leaves edit mode and
                        // hides.
                        string vso = textBox_R_Feeder_Assembly.Text;
                        Dictionary<string, Dictionary<string, string>> extraFBSetups = _mediator.GetExtraFBSetups();

                        if (extraFBSetups.TryGetValue(vso, out Dictionary<string, string> values))
                        {
                            // Each stored entry must hold all 24 keys, built as "Text_" plus the
                            // box name; a missing one makes the indexer throw KeyNotFoundException
                            // before the form is hidden. Each assignment that changes a selection
                            // raises SelectedIndexChanged, which the constructor wired to the
                            // shared compare handler.
                            comboBox_CS_R_Feeder_Slot_1.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_1"];
                            comboBox_CS_R_Feeder_Slot_2.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_2"];
                            comboBox_CS_R_Feeder_Slot_3.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_3"];
                            comboBox_CS_R_Feeder_Slot_4.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_4"];
                            comboBox_CS_R_Feeder_Slot_5.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_5"];
                            comboBox_CS_R_Feeder_Slot_6.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_6"];
                            comboBox_CS_R_Feeder_Slot_7.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_7"];
                            comboBox_CS_R_Feeder_Slot_8.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_8"];
                            comboBox_CS_R_Feeder_Slot_9.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_9"];
                            comboBox_CS_R_Feeder_Slot_10.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_10"];
                            comboBox_CS_R_Feeder_Slot_11.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_11"];
                            comboBox_CS_R_Feeder_Slot_12.SelectedItem = values["Text_comboBox_CS_R_Feeder_Slot_12"];

                            comboBox_CO_R_Feeder_Slot_1.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_1"];
                            comboBox_CO_R_Feeder_Slot_2.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_2"];
                            comboBox_CO_R_Feeder_Slot_3.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_3"];
                            comboBox_CO_R_Feeder_Slot_4.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_4"];
                            comboBox_CO_R_Feeder_Slot_5.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_5"];
                            comboBox_CO_R_Feeder_Slot_6.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_6"];
                            comboBox_CO_R_Feeder_Slot_7.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_7"];
                            comboBox_CO_R_Feeder_Slot_8.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_8"];
                            comboBox_CO_R_Feeder_Slot_9.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_9"];
                            comboBox_CO_R_Feeder_Slot_10.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_10"];
                            comboBox_CO_R_Feeder_Slot_11.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_11"];
                            comboBox_CO_R_Feeder_Slot_12.SelectedItem = values["Text_comboBox_CO_R_Feeder_Slot_12"];

                            // One explicit recolour after all 24 assignments also covers boxes
                            // whose selection did not change and so raised no event.
                            CompareValuesAndSetBackground();


                        }
                        // Cancelling the close and hiding keep this instance for reuse, and focus
                        // goes back to the main form.
                        _mediator.FBSetupEditableChagne(_mediator.Data.FBsetupisSystemEditable);
                        e.Cancel = true;
                        this.Hide();
                        _mediator.GetMainForm().Focus();
                    }
                    else if (result == DialogResult.No)
                    {
                        // No keeps the window open and still in edit mode; nothing is reverted or
                        // sent to the mediator.
                        e.Cancel = true;
                    }
                }
                else
                {
                    // Outside edit mode there is nothing to revert, so a user close only hides the
                    // form and returns focus to the main form.
                    e.Cancel = true;
                    this.Hide();
                    _mediator.GetMainForm().Focus();
                }

            }
            else
            {
                // Only a close not started by the user gets here; the close is not cancelled, so
                // the form is removed from the mediator before it goes away.
                _mediator.Unregister(this);
            }
        }

        /// <summary>
        /// Switches between view and edit mode. With true, all 24 right-side boxes are enabled and
        /// Exit, Save and Clear appear while Load and Edit are hidden; with false it is the
        /// reverse. The two button groups always take opposite visibility, and the recolour at the
        /// end runs in both modes. The constructor calls it with the mediator's stored flag, and
        /// because it is public it can also be called from outside this file.
        /// </summary>
        public void FBSetupEditableUpdate(bool FBSetupEditable)
        {

            comboBox_CS_R_Feeder_Slot_1.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_2.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_3.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_4.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_5.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_6.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_7.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_8.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_9.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_10.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_11.Enabled = FBSetupEditable;
            comboBox_CS_R_Feeder_Slot_12.Enabled = FBSetupEditable;

            comboBox_CO_R_Feeder_Slot_1.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_2.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_3.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_4.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_5.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_6.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_7.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_8.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_9.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_10.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_11.Enabled = FBSetupEditable;
            comboBox_CO_R_Feeder_Slot_12.Enabled = FBSetupEditable;
            // Load and Edit are offered only in view mode, while Exit, Save and Clear are offered
            // only in edit mode, so a single flag decides both groups.
            button_Feeder_Load.Visible = !FBSetupEditable;
            button_FB_R_Edit.Visible = !FBSetupEditable;
            button_FB_R_Exit.Visible = FBSetupEditable;
            button_Feeder_Save.Visible = FBSetupEditable;
            button_R_Feeder_Clear.Visible = FBSetupEditable;
            // The recolour runs after the enable and visibility changes, whichever mode was
            // chosen.
            CompareValuesAndSetBackground();


        }

        public void MSSetupEditableUpdate(bool FBSetupEditable)
        {

        }

        /// <summary>
        /// Rebuilds every right-side box's item list from scratch. Clearing Items also drops the
        /// current selection, so selections have to be set again after this runs, as FormClosing
        /// does by SelectedItem. All twelve CO boxes get the same list, while each CS box gets its
        /// own slot-specific list.
        /// </summary>
        private void UpdateFBsetupCombobox()
        {
            // Both mappings are read once, before any box is cleared, and only the colour
            // mapping's keys are used here; the ColorInfo values are not used in this method.
            Dictionary<string, ColorInfo> colorMappingsFBSetups = _mediator.GetColorMappingsSetups();
            Dictionary<string, List<string>> slotMappings = _mediator.GetSlotMappings();

            comboBox_CS_R_Feeder_Slot_1.Items.Clear();
            comboBox_CS_R_Feeder_Slot_2.Items.Clear();
            comboBox_CS_R_Feeder_Slot_3.Items.Clear();
            comboBox_CS_R_Feeder_Slot_4.Items.Clear();
            comboBox_CS_R_Feeder_Slot_5.Items.Clear();
            comboBox_CS_R_Feeder_Slot_6.Items.Clear();
            comboBox_CS_R_Feeder_Slot_7.Items.Clear();
            comboBox_CS_R_Feeder_Slot_8.Items.Clear();
            comboBox_CS_R_Feeder_Slot_9.Items.Clear();
            comboBox_CS_R_Feeder_Slot_10.Items.Clear();
            comboBox_CS_R_Feeder_Slot_11.Items.Clear();
            comboBox_CS_R_Feeder_Slot_12.Items.Clear();

            comboBox_CO_R_Feeder_Slot_1.Items.Clear();
            comboBox_CO_R_Feeder_Slot_2.Items.Clear();
            comboBox_CO_R_Feeder_Slot_3.Items.Clear();
            comboBox_CO_R_Feeder_Slot_4.Items.Clear();
            comboBox_CO_R_Feeder_Slot_5.Items.Clear();
            comboBox_CO_R_Feeder_Slot_6.Items.Clear();
            comboBox_CO_R_Feeder_Slot_7.Items.Clear();
            comboBox_CO_R_Feeder_Slot_8.Items.Clear();
            comboBox_CO_R_Feeder_Slot_9.Items.Clear();
            comboBox_CO_R_Feeder_Slot_10.Items.Clear();
            comboBox_CO_R_Feeder_Slot_11.Items.Clear();
            comboBox_CO_R_Feeder_Slot_12.Items.Clear();


            // Each colour key is added to all twelve CO boxes, in the order the dictionary
            // enumerates them; for example, two keys give each CO box exactly two items in the
            // same order.
            foreach (var item in colorMappingsFBSetups)
            {
                comboBox_CO_R_Feeder_Slot_1.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_2.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_3.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_4.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_5.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_6.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_7.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_8.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_9.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_10.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_11.Items.Add(item.Key);
                comboBox_CO_R_Feeder_Slot_12.Items.Add(item.Key);
            }

            // The unit flag picks one of two key families: true reads AWGUnitSlotN_Choices and
            // false reads MMUnitSlotN_Choices, for N from 1 to 12. A missing key throws
            // KeyNotFoundException partway through, leaving earlier CS boxes filled and later ones
            // empty.
            if (_mediator.Data.FBUnit_Cross_SectionAWG)
            {
                // ToArray copies each slot's List<string> into an array for AddRange, which keeps
                // the list's order; slot 1 reads only the Slot1 key, slot 2 only the Slot2 key,
                // and so on.
                comboBox_CS_R_Feeder_Slot_1.Items.AddRange(slotMappings["AWGUnitSlot1_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_2.Items.AddRange(slotMappings["AWGUnitSlot2_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_3.Items.AddRange(slotMappings["AWGUnitSlot3_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_4.Items.AddRange(slotMappings["AWGUnitSlot4_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_5.Items.AddRange(slotMappings["AWGUnitSlot5_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_6.Items.AddRange(slotMappings["AWGUnitSlot6_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_7.Items.AddRange(slotMappings["AWGUnitSlot7_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_8.Items.AddRange(slotMappings["AWGUnitSlot8_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_9.Items.AddRange(slotMappings["AWGUnitSlot9_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_10.Items.AddRange(slotMappings["AWGUnitSlot10_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_11.Items.AddRange(slotMappings["AWGUnitSlot11_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_12.Items.AddRange(slotMappings["AWGUnitSlot12_Choices"].ToArray());

            }
            else
            {
                // The MM branch follows the same per-slot pattern with its own keys, so switching
                // the unit flag and calling this again replaces every CS list completely.
                comboBox_CS_R_Feeder_Slot_1.Items.AddRange(slotMappings["MMUnitSlot1_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_2.Items.AddRange(slotMappings["MMUnitSlot2_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_3.Items.AddRange(slotMappings["MMUnitSlot3_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_4.Items.AddRange(slotMappings["MMUnitSlot4_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_5.Items.AddRange(slotMappings["MMUnitSlot5_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_6.Items.AddRange(slotMappings["MMUnitSlot6_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_7.Items.AddRange(slotMappings["MMUnitSlot7_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_8.Items.AddRange(slotMappings["MMUnitSlot8_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_9.Items.AddRange(slotMappings["MMUnitSlot9_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_10.Items.AddRange(slotMappings["MMUnitSlot10_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_11.Items.AddRange(slotMappings["MMUnitSlot11_Choices"].ToArray());
                comboBox_CS_R_Feeder_Slot_12.Items.AddRange(slotMappings["MMUnitSlot12_Choices"].ToArray());
            }

        }
    }
}
