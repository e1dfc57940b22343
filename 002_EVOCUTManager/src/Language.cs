/*
 * Lets the user pick the UI language from a list and choose whether this form appears at startup.
 * Both choices are stored through the mediator. The constructor registers with the mediator,
 * applies the current language pack, fills the list and restores the checkbox. The OK button
 * writes the chosen language code to Data and the configuration, then calls ChangeLanguage.
 * Closing the form unregisters it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO;

namespace EVOCUTManager
{
    public partial class Language : Form, IFormUpdate
    {
        private IMediator _mediator;
        public Language(IMediator mediator)
        {
            // Must run first, because UpdateLanguage, FillLanguageListBox and the checkbox line
            // below all write to controls created here.
            InitializeComponent();
            _mediator = mediator;
            _mediator.Register(this);
            UpdateLanguage(_mediator.GetCurrentLanguagePack());
            //EVOC.ico dynamically load
            var iconPath = _mediator.Data.IconPath;
            if (!string.IsNullOrEmpty(iconPath) && File.Exists(iconPath))
            {
                this.Icon = new Icon(iconPath);
            }
            FillLanguageListBox(_mediator.GetLanguageNames());
            bool showLanguageChecked = _mediator.Data.ShowLanguageFormAtStartup;
            // If the stored value is true, this change raises CheckedChanged, so
            // checkBox1_CheckedChanged writes the same value back to Data and the configuration.
            checkBox_ShowAtStartup.Checked = showLanguageChecked;
        }
        public string FormName => "Language";
        public string GetText(string key)
        {
            // The string indexer looks only at direct child controls by Name.
            return Controls[key].Text;
        }
        public void SetTextboxText(string key, string text)
        {
            Control[] controls = Controls.Find(key, true);
            // Searches nested controls too, but only the first match is used. A missing key or a
            // non-TextBox match changes nothing.
            if (controls.Length > 0 && controls[0] is TextBox)
            {
                ((TextBox)controls[0]).Text = text;
            }
        }

        public void SetBackgroundColor(string key, Color color)
        {
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Runs after the base handler so the mediator stops addressing this form once it
            // closes.
            _mediator.Unregister(this);
        }

        public void UpdateLanguage(Dictionary<string, string> languagePack)
        {
            // Each of these keys must be in the pack, or the dictionary lookup throws.
            this.Text = languagePack["Text_Language_Name"];
            label_LFM_IntroText.Text = languagePack["Text_label_LFM_IntroText"];
            checkBox_ShowAtStartup.Text = languagePack["Text_checkBox_ShowAtStartup"];
            button_LFM_OK.Text = languagePack["Text_button_LFM_OK"];
        }

        public void MSSetupEditableUpdate(bool MSSetupEditable)
        {

        }
        public void FBSetupEditableUpdate(bool MSSetupEditable)
        {

        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void FillLanguageListBox(Dictionary<string, string> languageNames)
        {
            // Keys are display names and values are language codes. button1_Click maps the
            // selected display name back to its code through the same dictionary.
            foreach (var displayText in languageNames.Keys)
            {
                listBoxLanguages.Items.Add(displayText);
            }
            SelectCurrentLanguage();
        }
        private void SelectCurrentLanguage()
        {
            // If this name is not among the listed items, the list box is left with nothing
            // selected.
            var currentLanguageName = _mediator.GetCurrentLanguagePack()["LanguageName"];
            // Find and select the item in listBoxLanguages that matches the current language name
            listBoxLanguages.SelectedItem = currentLanguageName;
        }
        /// <summary>
        /// 按钮ok点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // While any rows exist, the language cannot change: the form shows a warning and stays
            // open.
            if (_mediator.GetDataGridViewRowCount() > 0)
            {
                MessageBox.Show(_mediator.GetCurrentLanguagePack()["LF_Warning_text_1"],
                                _mediator.GetCurrentLanguagePack()["LF_Warning_text_1_titel"],
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // With nothing selected, OK does nothing and the form stays open.
                if (listBoxLanguages.SelectedItem != null)
                {
                    var languageMapping = _mediator.GetLanguageNames();
                    string selectedDisplayText = listBoxLanguages.SelectedItem.ToString();
                    // An unmapped name skips the change, but the form still closes.
                    if (languageMapping.TryGetValue(selectedDisplayText, out string languageCode))
                    {
                        // Data is updated first, then the setting is persisted, and only then is
                        // the switch applied.
                        _mediator.Data.ShowLanguage = languageCode;
                        _mediator.UpdateConfigurationSetting<string>("ShowLanguage", languageCode);
                        _mediator.ChangeLanguage(languageCode);
                    }
                    Close();
                }
            }
        }
        /// <summary>
        /// 启动时显示此窗口checkbox 状态发生了变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            bool showLanguageChecked = checkBox_ShowAtStartup.Checked;
            _mediator.Data.ShowLanguageFormAtStartup = showLanguageChecked;
            // The setting is saved on every toggle, whether or not OK is pressed.
            _mediator.UpdateConfigurationSetting<bool>("ShowLanguageFormAtStartup", showLanguageChecked);
        }
    }
}
