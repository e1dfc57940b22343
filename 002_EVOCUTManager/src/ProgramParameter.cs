/*
 * A settings dialog that registers with the mediator when built and unregisters when closing, so
 * it gets language and editability updates while open. On load it copies the mediator's feeder
 * state into the radio buttons and the stored unit flags into the two combo boxes. Checking a
 * radio button sends that feeder state to the mediator. Changing a unit combo writes the flag to
 * the data object and configuration and notifies the mediator, unless the grid already holds rows;
 * then it warns and restores the stored choice.
 */
using System;
using System.Collections.Generic;
using EVOCUTManager;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace EVOCUTManager
{
    public partial class ProgramParameter : Form, IFormUpdate
    {
        /// <summary>
        /// Set once in the constructor; every handler reads and writes shared state through it.
        /// </summary>
        private IMediator _mediator;
        public ProgramParameter(IMediator mediator)
        {
            // Must run before UpdateLanguage, which writes into the labels created here.
            InitializeComponent();
            _mediator = mediator;
            _mediator.Register(this);
            UpdateLanguage(_mediator.GetCurrentLanguagePack());

            // The icon is replaced only when a path is set and the file exists; otherwise the
            // default icon stays.
            string iconPath = _mediator.Data.IconPath;
            if (!string.IsNullOrEmpty(iconPath) && File.Exists(iconPath))
            {
                this.Icon = new Icon(iconPath);
            }
        }

        public string FormName => nameof(ProgramParameter);

        /// <summary>
        /// Find searches nested controls recursively; when several share a name, the first match is
        /// returned.
        /// </summary>
        public string GetText(string key)
        {
            // Every control sits inside splitContainer1.
            return this.Controls.Find(key, true)[0].Text;
        }

        public void SetTextboxText(string key, string text)
        {
            // A missing key or a match that is not a TextBox is ignored. This form declares no
            // TextBox, so the call changes nothing here.
            Control[] foundControl = this.Controls.Find(key, true);
            if (foundControl.Length > 0 && foundControl[0] is TextBox textBox)
            {
                textBox.Text = text;
            }
        }

        public void SetBackgroundColor(string key, Color color)
        {
            // Kein Hintergrundcontrol auf ProgramParameter
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Unregistering stops the mediator from pushing updates to a form that is closing.
            base.OnFormClosing(e);
            _mediator.Unregister(this);
        }

        public void FBSetupEditableUpdate(bool FBSetupEditable)
        {
            // leer
        }

        public void UpdateLanguage(Dictionary<string, string> languagePack)
        {
            // Each key must exist in the pack, or the dictionary indexer throws
            // KeyNotFoundException.
            this.Text = languagePack["Text_ProgramParameter_Name"];
            label_PP_UnitText.Text = languagePack["Text_label_PP_UnitText"];
            label_PP_UnitLength.Text = languagePack["Text_label_PP_UnitLength"];
            label_PP_UnitCrossSection.Text = languagePack["Text_label_PP_UnitCrossSection"];
            groupBox_PP_FeederType.Text = languagePack["Text_groupBox_PP_FeederType"];
        }

        public void MSSetupEditableUpdate(bool MSSetupEditable)
        {
            //leer
        }

        /// <summary>
        /// CheckedChanged also fires on the button being unchecked, so only the newly checked
        /// button reports, giving one call per switch.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_PP_Feeder11_1.Checked)
            {
                _mediator.ChangeFeederState(FeederState.ElevenPlusOneFeeder);
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_PP_Feeder7_3.Checked)
            {
                _mediator.ChangeFeederState(FeederState.SevenPlusThreeFeeder);
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_PP_noFeeder.Checked)
            {
                _mediator.ChangeFeederState(FeederState.NoFeeder);
            }
        }

        private void ProgramParameter_Load(object sender, EventArgs e)
        {
            // Setting Checked raises the CheckedChanged handlers, which send the state just read
            // back to the mediator. The 7+3 button is hidden but is still checked for that state;
            // an unlisted state leaves every button unchecked.
            switch (_mediator.CurrentFeederState)
            {
                case FeederState.NoFeeder:
                    radioButton_PP_noFeeder.Checked = true;
                    break;
                case FeederState.ElevenPlusOneFeeder:
                    radioButton_PP_Feeder11_1.Checked = true;
                    break;
                case FeederState.SevenPlusThreeFeeder:
                    radioButton_PP_Feeder7_3.Checked = true;
                    break;
                default:
                    break;
            }

            // Handlers are detached while stored flags are applied, so loading neither warns nor
            // writes config. Index 1 is Inch or AWG and 0 is mm or mm², matching the designer's
            // item order.
            comboBox1.SelectedIndexChanged -= comboBox1_SelectedIndexChanged;
            comboBox2.SelectedIndexChanged -= comboBox2_SelectedIndexChanged;
            bool unitLInchIsTrue = _mediator.Data.Unit_LengthInch;
            bool unitCrossSectionAWGIsTrue = _mediator.Data.FBUnit_Cross_SectionAWG;
            comboBox1.SelectedIndex = unitLInchIsTrue ? 1 : 0;
            comboBox2.SelectedIndex = unitCrossSectionAWGIsTrue ? 1 : 0;
            comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            comboBox2.SelectedIndexChanged += comboBox2_SelectedIndexChanged;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With rows in the grid, picking Inch shows the warning, and the combo snaps back to
            // the stored value with the handler detached so the reset does not re-enter this
            // method.
            if (_mediator.GetDataGridViewRowCount() > 0)
            {
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["PP_Warning_text_1"],
                     _mediator.GetCurrentLanguagePack()["PP_Warning_text_1_titel"],
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);

                comboBox1.SelectedIndexChanged -= comboBox1_SelectedIndexChanged;
                comboBox1.SelectedIndex = _mediator.Data.Unit_LengthInch ? 1 : 0;
                comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            }
            else
            {
                // The data object is updated first, then the persisted setting, then
                // ChangeProgramSetting, so the notification follows the new value.
                bool newLengthInch =  (comboBox1.SelectedIndex == 1);
                _mediator.Data.Unit_LengthInch = newLengthInch;
                _mediator.UpdateConfigurationSetting("Unit_LengthInch", newLengthInch);
                _mediator.ChangeProgramSetting();
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the length combo, applied to the cross-section unit.
            if (_mediator.GetDataGridViewRowCount() > 0)
            {
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["PP_Warning_text_2"],
                     _mediator.GetCurrentLanguagePack()["PP_Warning_text_2_titel"],
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);

                comboBox2.SelectedIndexChanged -= comboBox2_SelectedIndexChanged;
                comboBox2.SelectedIndex = _mediator.Data.FBUnit_Cross_SectionAWG ? 1 : 0;
                comboBox2.SelectedIndexChanged += comboBox2_SelectedIndexChanged;
            }
            else
            {
                bool newCrossSectionAWG = (comboBox2.SelectedIndex == 1);
                _mediator.Data.FBUnit_Cross_SectionAWG = newCrossSectionAWG;
                _mediator.UpdateConfigurationSetting("FBUnit_Cross_SectionAWG", newCrossSectionAWG);
                _mediator.ChangeProgramSetting();
            }
        }

        private void button_PP_OK_Click(object sender, EventArgs e)
        {
            // Closing runs OnFormClosing, which unregisters from the mediator.
            this.Close();
        }
    }
}
