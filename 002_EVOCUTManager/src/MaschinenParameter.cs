/*
 * Presents machine setup parameters in a Windows Forms window built from nested split containers,
 * panels, labels, text boxes and paired check boxes, with most settings appearing twice: once in
 * controls tagged _L_ and once in controls tagged _R_. The constructor registers the form with an
 * IMediator. It then reads the icon path, the current language pack and the editable flag through
 * the mediator to fill and configure the controls. Other code reaches single controls by name
 * through GetText and SetTextboxText. When the form closes, it checks the mediator's editable flag
 * and, if the flag is set, asks the user before leaving edit mode and unregistering.
 */
using EVOCUTManager.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EVOCUTManager
{
    public partial class MaschinenParameter : Form, IFormUpdate
    {
        /// <summary>
        /// The mediator passed to the constructor, assigned once there. The constructor and
        /// OnFormClosing read shared data, the language pack and the edit flag through it, and they
        /// register and unregister the form with it.
        /// </summary>
        private IMediator _mediator;
        /// <summary>
        /// The outermost split. The constructor collapses its Panel2, so only Panel1 shows until
        /// Panel2Collapsed is cleared again.
        /// </summary>
        private SplitContainer splitContainer1;
        /// <summary>
        /// Designer-created controls follow a naming scheme. A setting such as Volume has
        /// label_X_Volume as its caption and textBox_X_Volume for its value, and often a
        /// label2_X_Volume beside them, where X is L or R. These exact names are the keys that
        /// GetText and SetTextboxText search for.
        /// </summary>
        private Label label_L_Current_Setting;
        /// <summary>
        /// The buttons follow the same L/R split: Load_EC, New, Extra_EditView and Clear carry _L_,
        /// while Flash_EC, Load, Save, Default, EditMode and Exit carry _R_.
        /// </summary>
        private Button button_L_Load_EC;
        private Label label_R_Setting;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        private SplitContainer splitContainer5;
        private SplitContainer splitContainer8;
        private SplitContainer splitContainer9;
        private SplitContainer splitContainer10;
        private SplitContainer splitContainer11;
        private SplitContainer splitContainer12;
        private SplitContainer splitContainer13;
        private Panel panel2;
        private Label label_L_Language;
        private Label label_L_General_Settings;
        private Label label2_L_Volume;
        private Label label_L_Volume;
        private Label label2_L_Screensaver;
        private Label label_L_Screensaver;
        private Label label_L_Option;
        private Label label_L_External_Communication;
        private Label label_L_Quickstart;
        private Label label_L_Delete_after_Process;
        private Label label_L_Job_List;
        private Label label_L_Advanced_Cross_Section;
        private Label label_L_Automatic_Processing;
        private Label label_L_Additional_Information;
        private Label label_L_Max_Temperature;
        private Label label_L_System;
        private Label label_L_Unit_Length;
        private Label label_L_Start_after_Feeder_Change;
        private Label label_L_0_Cut;
        private Label label_L_Length_Correction;
        private Label label_L_Unit_Cross_Section;
        private Label label_L_Min_Speed;
        private Label label_L_Accuracy;
        private Label label_L_Control_Speed;
        private Label label_L_Speed_Open;
        private Label label_L_Load_Forwards;
        private Label label_L_Ramp;
        private Label label_L_Motor_Settings;
        private Label label_L_max_Current_Feed;
        private Label label_L_Max_Speed;
        private Label label_L_Way_Rotation;
        private Label label_L_Motor_Increments;
        private Label label_L_max_Current_Cutting;
        private Label label_L_Slot_11_Position;
        private Label label_L_Reference_Cycles;
        private Label label_L_Slot_10_Position;
        private Label label_L_Slot_7_Position;
        private Label label_L_Close_Brake;
        private Label label_L_Slot_9_Position;
        private Label label_L_Slot_8_Position;
        private Label label_L_Load_Backwards;
        private Label label_L_Slot_1_Position;
        private Label label_L_Slot_4_Position;
        private Label label_L_Slot_12_Position;
        private Label label_L_Slot_6_Position;
        private Label label_L_Slot_3_Position;
        private Label label_L_Slot_2_Position;
        private Label label_L_Slot_5_Position;
        private Label label_L_Feeder_On;
        private Label label_L_Feeder_Settings;
        private Label label_L_Feeder_Control_Speed;
        private Label label_L_Feeder_Increments;
        private Label label_L_Feeder_Speed;
        private Label label_L_Reference_Point;
        private Label label_L_Feeder_Way_Rotation;
        /// <summary>
        /// Serial numbers, both machine and feeder, are declared as text boxes like the numeric
        /// settings, so SetTextboxText can fill them with the same call.
        /// </summary>
        private TextBox textBox_L_Serial_Number;
        private Label label_L_Serial_Number;
        private TextBox textBox_L_Baudrate;
        private TextBox textBox_L_Volume;
        private TextBox textBox_L_Screensaver;
        private TextBox textBox_L_Option;
        private TextBox textBox_L_External_Communication;
        private Label label_L_Baudrate;
        private Label label2_L_Max_Temperature;
        private SplitContainer splitContainer6;
        private Label label_L_Times;
        private TextBox textBox_L_Subset_Waiting_Time;
        private TextBox textBox_L_Time_after_Cutting;
        private Label label_L_Time_after_Feeding;
        private TextBox textBox_L_Time_after_Feeding;
        private Label label2_L_Time_after_Feeding;
        private Label label2_L_Subset_Waiting_Time;
        private Label label2_L_Time_after_Change;
        private Label label_L_Subset_Waiting_Time;
        private Label label_L_Bunch_Waiting_Time;
        private Label label_L_Time_after_Cutting;
        private Label label2_L_Time_after_Cutting;
        private TextBox textBox_L_Timeout_Position;
        private TextBox textBox_L_Bunch_Waiting_Time;
        private TextBox textBox_L_Time_after_Change;
        private Label label_L_Timeout_Position;
        private Label label2_L_Timeout_Position;
        private Label label_L_Time_after_Change;
        private SplitContainer splitContainer7;
        private TextBox textBox_L_Load_Forwards;
        private TextBox textBox_L_Accuracy;
        private TextBox textBox_L_Ramp;
        private Label label2_L_max_Current_Cutting;
        private TextBox textBox_L_Control_Speed;
        private Label label2_L_Max_Speed;
        private Label label2_L_max_Current_Feed;
        private TextBox textBox_L_Speed_Open;
        private TextBox textBox_L_Motor_Increments;
        private TextBox textBox_L_Min_Speed;
        private Label label2_L_Min_Speed;
        private Label label2_L_Way_Rotation;
        private TextBox textBox_L_Max_Speed;
        private TextBox textBox_L_Way_Rotation;
        private Label label2_L_Load_Forwards;
        private Label label2_L_Speed_Open;
        private Label label2_L_Ramp;
        private TextBox textBox_L_max_Current_Cutting;
        private TextBox textBox_L_max_Current_Feed;
        private Label label2_L_Control_Speed;
        private Label label2_L_Feeder_Way_Rotation;
        private Label label2_L_Feeder_Control_Speed;
        private Label label2_L_Feeder_Speed;
        private Label label2_L_Reference_Point;
        private Label label2_L_Load_Backwards;
        private Label label2_L_Slot_1_Position;
        private Label label2_L_Slot_12_Position;
        private Label label2_L_Slot_2_Position;
        private Label label2_L_Slot_11_Position;
        private Label label2_L_Slot_3_Position;
        private Label label2_L_Slot_10_Position;
        private Label label2_L_Slot_4_Position;
        private Label label2_L_Slot_9_Position;
        private Label label2_L_Slot_5_Position;
        private Label label2_L_Slot_8_Position;
        private Label label2_L_Slot_6_Position;
        private Label label2_L_Slot_7_Position;
        /// <summary>
        /// These controls have generic designer names instead of the L/R scheme, so a caller of
        /// GetText or SetTextboxText has to pass these literal names, for example "textBox20", to
        /// reach them.
        /// </summary>
        private TextBox textBox20;
        private Label label143;
        private TextBox textBox26;
        private TextBox textBox27;
        private TextBox textBox28;
        private TextBox textBox29;
        private TextBox textBox30;
        private Label label144;
        private Label label145;
        private Label label146;
        private Label label147;
        private Label label148;
        private Label label149;
        private Label label150;
        private Label label151;
        private Label label152;
        private Label label153;
        private Label label154;
        private Label label155;
        private Label label156;
        private TextBox textBox_L_Slot_2_Position;
        private TextBox textBox_L_Slot_5_Position;
        private TextBox textBox_L_Slot_6_Position;
        private TextBox textBox_L_Slot_4_Position;
        private TextBox textBox_L_Slot_3_Position;
        private TextBox textBox_L_Slot_7_Position;
        private TextBox textBox_L_Reference_Point;
        private TextBox textBox_L_Feeder_Way_Rotation;
        private TextBox textBox_L_Feeder_Increments;
        private TextBox textBox_L_Feeder_Control_Speed;
        private TextBox textBox_L_Feeder_Speed;
        private TextBox textBox_L_Slot_1_Position;
        private Panel panel1;
        private Button button_R_Flash_EC;
        private Button button_L_New;
        private Button button_R_Load;
        private Button button_L_Extra_EditView;
        private TextBox textBox_L_Slot_10_Position;
        private TextBox textBox_L_Load_Backwards;
        private TextBox textBox_L_Close_Brake;
        private TextBox textBox_L_Slot_12_Position;
        private TextBox textBox_L_Slot_11_Position;
        private TextBox textBox_L_Reference_Cycles;
        private TextBox textBox_L_Slot_8_Position;
        private TextBox textBox_L_Slot_9_Position;
        private Panel panel3;
        private Panel panel4;
        private Panel panel8;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private TextBox textBox_R_Baudrate;
        private Label label_R_General_Settings;
        private Label label_R_Language;
        private TextBox textBox_R_Volume;
        private Label label_R_Quickstart;
        private TextBox textBox_R_Screensaver;
        private Label label_R_External_Communication;
        private TextBox textBox_R_Option;
        private Label label_R_Option;
        private TextBox textBox_R_External_Communication;
        private Label label_R_Screensaver;
        private Label label2_R_Screensaver;
        private Label label_R_Baudrate;
        private Label label_R_Volume;
        private Label label2_R_Volume;
        private Label label_R_Delete_after_Process;
        private Label label_R_Job_List;
        private Label label_R_Additional_Information;
        private Label label_R_Advanced_Cross_Section;
        private Label label_R_Automatic_Processing;
        private Label label_R_Max_Temperature;
        private Label label_R_Unit_Cross_Section;
        private Label label2_R_Max_Temperature;
        private Label label_R_Length_Correction;
        private Label label_R_System;
        private Label label_R_Unit_Length;
        private Label label_R_0_Cut;
        private Label label_R_Start_after_Feeder_Change;
        private Label label_R_Times;
        private TextBox textBox_R_Subset_Waiting_Time;
        private Label label_R_Time_after_Change;
        private TextBox textBox_R_Time_after_Cutting;
        private Label label_R_Time_after_Feeding;
        private Label label_R_Timeout_Position;
        private TextBox textBox_R_Time_after_Feeding;
        private TextBox textBox_R_Time_after_Change;
        private TextBox textBox_R_Bunch_Waiting_Time;
        private TextBox textBox_R_Timeout_Position;
        private Label label_R_Subset_Waiting_Time;
        private Label label_R_Time_after_Cutting;
        private Label label_R_Bunch_Waiting_Time;
        private TextBox textBox_R_Load_Forwards;
        private Label label_R_Motor_Settings;
        private Label label2_R_Control_Speed;
        private Label label_R_Min_Speed;
        private Label label_R_Speed_Open;
        private TextBox textBox_R_Accuracy;
        private Label label_R_Load_Forwards;
        private TextBox textBox_R_Ramp;
        private TextBox textBox_R_max_Current_Feed;
        private Label label_R_max_Current_Cutting;
        private TextBox textBox_R_max_Current_Cutting;
        private Label label2_R_max_Current_Cutting;
        private Label label2_R_Ramp;
        private TextBox textBox_R_Control_Speed;
        private Label label_R_Ramp;
        private Label label2_R_Max_Speed;
        private Label label2_R_Speed_Open;
        private Label label_R_Motor_Increments;
        private Label label2_R_Load_Forwards;
        private Label label2_R_max_Current_Feed;
        private Label label_R_Control_Speed;
        private TextBox textBox_R_Speed_Open;
        private Label label_R_max_Current_Feed;
        private TextBox textBox_R_Motor_Increments;
        private TextBox textBox_R_Way_Rotation;
        private Label label_R_Way_Rotation;
        private TextBox textBox_R_Max_Speed;
        private Label label_R_Accuracy;
        private Label label2_R_Way_Rotation;
        private TextBox textBox_R_Min_Speed;
        private Label label_R_Max_Speed;
        private Label label2_R_Min_Speed;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Button button_R_Save;
        private TextBox textBox_L_Max_Temperature;
        private TextBox textBox_L_Length_Correction;
        private Label label2_L_Bunch_Waiting_Time;
        private TextBox textBox_L_Feeder_Serial_Number;
        private Label label_L_Feeder_Serial_Number;
        private TextBox textBox_R_Feeder_Serial_Number;
        private Label label_R_Feeder_Serial_Number;
        private Label label_R_Feeder_Settings;
        private Label label2_R_Slot_7_Position;
        private TextBox textBox_R_Slot_10_Position;
        private Label label_R_Slot_3_Position;
        private TextBox textBox_R_Load_Backwards;
        private Label label_R_Slot_2_Position;
        private TextBox textBox_R_Close_Brake;
        private Label label2_R_Slot_6_Position;
        private TextBox textBox_R_Slot_12_Position;
        private Label label2_R_Slot_8_Position;
        private TextBox textBox_R_Slot_11_Position;
        private Label label_R_Slot_6_Position;
        private TextBox textBox_R_Reference_Cycles;
        private Label label_R_Slot_5_Position;
        private TextBox textBox_R_Slot_8_Position;
        private Label label2_R_Slot_5_Position;
        private TextBox textBox_R_Slot_9_Position;
        private Label label2_R_Slot_9_Position;
        private TextBox textBox_R_Slot_2_Position;
        private Label label_R_Slot_12_Position;
        private TextBox textBox_R_Slot_5_Position;
        private Label label_R_Feeder_On;
        private TextBox textBox_R_Slot_6_Position;
        private Label label2_R_Slot_4_Position;
        private TextBox textBox_R_Slot_4_Position;
        private Label label2_R_Slot_10_Position;
        private TextBox textBox_R_Slot_3_Position;
        private Label label_R_Slot_4_Position;
        private TextBox textBox_R_Slot_7_Position;
        private Label label_R_Feeder_Control_Speed;
        private TextBox textBox_R_Reference_Point;
        private Label label2_R_Slot_3_Position;
        private TextBox textBox_R_Feeder_Way_Rotation;
        private Label label2_R_Slot_11_Position;
        private Label label2_R_Feeder_Way_Rotation;
        private Label label_R_Slot_1_Position;
        private TextBox textBox_R_Feeder_Increments;
        private Label label_R_Feeder_Increments;
        private Label label2_R_Slot_2_Position;
        private TextBox textBox_R_Feeder_Control_Speed;
        private Label label2_R_Slot_12_Position;
        private Label label_R_Slot_7_Position;
        private Label label_R_Load_Backwards;
        private TextBox textBox_R_Feeder_Speed;
        private Label label_R_Feeder_Speed;
        private Label label2_R_Feeder_Control_Speed;
        private Label label2_R_Slot_1_Position;
        private TextBox textBox_R_Slot_1_Position;
        private Label label2_R_Load_Backwards;
        private Label label_R_Slot_10_Position;
        private Label label_R_Slot_8_Position;
        private Label label_R_Feeder_Way_Rotation;
        private Label label_R_Slot_11_Position;
        private Label label_R_Close_Brake;
        private Label label2_R_Reference_Point;
        private Label label2_R_Feeder_Speed;
        private Label label_R_Slot_9_Position;
        private Label label_R_Reference_Cycles;
        private Label label_R_Reference_Point;
        private TextBox textBox_R_Max_Temperature;
        private Label label2_R_Bunch_Waiting_Time;
        private Label label2_R_Time_after_Feeding;
        private Label label2_R_Subset_Waiting_Time;
        private Label label2_R_Time_after_Change;
        private Label label2_R_Time_after_Cutting;
        private Label label2_R_Timeout_Position;
        private TextBox textBox_R_Length_Correction;
        private Button button_R_Default;
        private Button button_R_EditMode;
        private Button button_R_Exit;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel3;
        private TextBox textBox1;
        /// <summary>
        /// On each side, settings such as Quickstart, Language, Feeder_On and 0_Cut use a
        /// checkBox1_/checkBox2_ pair, while unit and correction choices pair check boxes by suffix
        /// (_m/_inch, _mm/_awg, _mm/_pct). The pairing exists in the names only, and no code here
        /// links their Checked states.
        /// </summary>
        private CheckBox checkBox2_L_Quickstart;
        private CheckBox checkBox1_L_Quickstart;
        private CheckBox checkBox2_L_Additional_Information;
        private CheckBox checkBox1_L_Additional_Information;
        private CheckBox checkBox2_L_Automatic_Processing;
        private CheckBox checkBox1_L_Automatic_Processing;
        private CheckBox checkBox2_L_Advanced_Cross_Section;
        private CheckBox checkBox1_L_Advanced_Cross_Section;
        private CheckBox checkBox2_L_Delete_after_Process;
        private CheckBox checkBox1_L_Delete_after_Process;
        private CheckBox checkBox_L_Length_Correction_pct;
        private CheckBox checkBox_L_Length_Correction_mm;
        private CheckBox checkBox2_L_Start_after_Feeder_Change;
        private CheckBox checkBox1_L_Start_after_Feeder_Change;
        private CheckBox checkBox_L_Unit_Cross_Section_awg;
        private CheckBox checkBox_L_Unit_Cross_Section_mm;
        private CheckBox checkBox_L_Unit_Length_inch;
        private CheckBox checkBox_L_Unit_Length_m;
        private CheckBox checkBox2_L_0_Cut;
        private CheckBox checkBox1_L_0_Cut;
        private CheckBox checkBox2_L_Feeder_On;
        private CheckBox checkBox1_L_Feeder_On;
        private CheckBox checkBox2_R_Quickstart;
        private CheckBox checkBox1_R_Quickstart;
        private CheckBox checkBox2_R_Additional_Information;
        private CheckBox checkBox1_R_Additional_Information;
        private CheckBox checkBox2_R_Automatic_Processing;
        private CheckBox checkBox1_R_Automatic_Processing;
        private CheckBox checkBox2_R_Advanced_Cross_Section;
        private CheckBox checkBox1_R_Advanced_Cross_Section;
        private CheckBox checkBox2_R_Delete_after_Process;
        private CheckBox checkBox1_R_Delete_after_Process;
        private CheckBox checkBox_R_Length_Correction_pct;
        private CheckBox checkBox2_R_Start_after_Feeder_Change;
        private CheckBox checkBox_R_Length_Correction_mm;
        private CheckBox checkBox1_R_Start_after_Feeder_Change;
        private CheckBox checkBox_R_Unit_Cross_Section_awg;
        private CheckBox checkBox_R_Unit_Cross_Section_mm;
        private CheckBox checkBox_R_Unit_Length_inch;
        private CheckBox checkBox_R_Unit_Length_m;
        private CheckBox checkBox2_R_0_Cut;
        private CheckBox checkBox1_R_0_Cut;
        private CheckBox checkBox2_R_Feeder_On;
        private CheckBox checkBox1_R_Feeder_On;
        private CheckBox checkBox2_L_Language;
        private CheckBox checkBox1_L_Language;
        private CheckBox checkBox2_R_Language;
        private CheckBox checkBox1_R_Language;
        private Timer timer1;
        private Button button_L_Clear;
        /// <summary>
        /// Starts false, which matches the collapsed Panel2 of splitContainer1 that the constructor
        /// sets up.
        /// </summary>
        private bool isExpanded = false;
        /// <summary>
        /// Width in pixels that the constructor assigns after InitializeComponent, so it overrides
        /// any width set during control creation.
        /// </summary>
        private int originalWidth = 900;
        private IContainer components = null;

        /// <summary>
        /// Creates the controls, links the form to the mediator and loads the current state into
        /// the controls. The mediator argument must not be null, because Register is called on it
        /// immediately.
        /// </summary>
        public MaschinenParameter(IMediator mediator)
        {
            // Must run first. Every control field stays null until this call creates it, and
            // splitContainer1 is used at the end of this constructor.
            InitializeComponent();

            // Initialize mediator
            _mediator = mediator;
            // Registration comes directly after the field is stored, so the mediator knows about
            // this form before any of its data is read below.
            _mediator.Register(this);

            // Set the icon
            string iconPath = _mediator.Data.IconPath;

            // Check if the icon file exists before setting it
            if (!string.IsNullOrEmpty(iconPath) && System.IO.File.Exists(iconPath))
            {
                // Both conditions guard this line. A null or empty path is skipped, and a path to
                // a file that does not exist is skipped instead of being passed to the Icon
                // constructor. In both cases the form keeps its current icon.
                this.Icon = new Icon(iconPath);  // Set the form's icon
            }

            // Captions are applied before values. Language comes first, then the text boxes are
            // filled, and then the edit state is applied using the flag as it stands in the
            // mediator's data right now.
            UpdateLanguage(_mediator.GetCurrentLanguagePack());
            UpdateTextBoxes();
            MSSetupEditableUpdate(_mediator.Data.MSsetupisSystemEditable);

            // Applied after all loading calls, so whatever they change, the form opens 900 pixels
            // wide.
            this.Width = originalWidth;

            // Collapse the toggleable container by default
            splitContainer1.Panel2Collapsed = true;
        }

        /// <summary>
        /// Fixed identifier for the form. It is a literal equal to the class name and does not
        /// follow the control's Name or Text properties.
        /// </summary>
        public string FormName
        {
            get { return "MaschinenParameter"; }
        }

        /// <summary>
        /// Returns the Text of the first control whose name matches key, searching all nested child
        /// containers because the second argument is true. Unlike SetTextboxText, it does not check
        /// for a match: if no control has that name, indexing the empty result array throws
        /// IndexOutOfRangeException. Any control type works, so GetText("label_R_Volume") returns a
        /// label caption and GetText("textBox_R_Volume") returns the entered value.
        /// </summary>
        public string GetText(string key)
        {
            // Every control sits inside splitContainer1.
            return this.Controls.Find(key, true)[0].Text;
        }

        /// <summary>
        /// Writes text into the text box named key, searching nested containers the same way as
        /// GetText.
        /// </summary>
        public void SetTextboxText(string key, string text)
        {
            Control[] foundControls = this.Controls.Find(key, true);
            // Two conditions must both hold: at least one match, and the first match must be a
            // TextBox. For example, SetTextboxText("textBox_L_Baudrate", "9600") sets that box,
            // but SetTextboxText("label_L_Baudrate", "9600") finds a Label and falls through to
            // the message below.
            if (foundControls.Length > 0 && foundControls[0] is TextBox textBox)
            {
                textBox.Text = text;
            }
            else
            {
                // A failed lookup only writes a line to standard output. No exception is raised,
                // and no control changes, so callers get no signal that nothing was set.
                Console.WriteLine("No TextBox found with the key: " + key);
            }
        }

        public void SetBackgroundColor(string key, Color color)
        {

        }

        /// <summary>
        /// Decides whether closing may go ahead, based on the mediator's edit flag. When editing is
        /// active, the user must confirm that unsaved changes will be lost. Confirming ends edit
        /// mode, reloads the selected setup and then unregisters the form. Declining cancels the
        /// close and leaves the form registered.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Read once before the dialog, so the branch taken depends on the flag's value at the
            // moment closing starts.
            bool _isSystemEditable = _mediator.Data.MSsetupisSystemEditable;

            // Check if the system is currently editable
            if (_isSystemEditable)
            {
                // Show warning that the system is in edit mode and unsaved changes will be lost
                DialogResult result = MessageBox.Show(_mediator.GetCurrentLanguagePack()["MP_Warning_text_8"], _mediator.GetCurrentLanguagePack()["MP_Warning_text_8_titel"], MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // The warning text and title are looked up by key in the current language pack.
                // Only an explicit Yes leaves edit mode. No, or closing the box, takes the else
                // branch.
                if (result == DialogResult.Yes)
                {
                    // System is in edit mode, so we cancel the editing before closing
                    _mediator.SetMSsetupisSystemEditable(false);
                    // Runs after the edit flag has been cleared through the mediator, so the setup
                    // is reloaded with editing already switched off.
                    ReadSlectedMSSetup();
                    // Passes the flag read from the mediator's data after the setter call, not a
                    // literal false, so this notification reports whatever value the mediator now
                    // holds.
                    _mediator.MSSetupEditableChagne(_mediator.Data.MSsetupisSystemEditable);

                    // Proceed with closing the form
                    base.OnFormClosing(e);
                    // Unregistering comes after the base handler has raised FormClosing, so the
                    // mediator still knows about the form while the event's subscribers run.
                    _mediator.Unregister(this);
                }
                else
                {
                    // User chose to stay and finish editing, cancel the close operation
                    e.Cancel = true;
                }
            }
            else
            {
                // No unsaved changes or not in edit mode, safe to close the form
                base.OnFormClosing(e);
                // This path needs no dialog, because edit mode is off and nothing is pending. The
                // base handler runs, and then the form is removed from the mediator.
                _mediator.Unregister(this);
            }
        }

        public void FBSetupEditableUpdate(bool FBSetupEditable)
        {

        }
    }
}
