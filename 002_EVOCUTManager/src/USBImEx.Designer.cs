using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace EVOCUTManager
{
    public partial class USBImEx : Form, IFormUpdate
    {
        private IMediator _mediator; // Reference to the mediator for component communication.
        public int DataGridViewRowCount = 0;
        public USBImEx(IMediator mediator)
        {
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
        }
        public string FormName => "USBImEx";
        public void SetTextboxText(string key, string text)
        {
            Control[] controls = Controls.Find(key, true);
            if (controls.Length > 0 && controls[0] is TextBox)
            {
                ((TextBox)controls[0]).Text = text;
            }
        }
        public string GetText(string key)
        {
            return Controls[key].Text;
        }
        public void SetBackgroundColor(string key, Color color)
        {
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            _mediator.Unregister(this);
        }

        public void UpdateLanguage(Dictionary<string, string> languagePack)
        {
            this.Text = languagePack["Text_USBImEx_Name"];
            usbChkbExport.Text = languagePack["Text_usbChkbExport"];
            usbChkbExEinzeln.Text = languagePack["Text_usbChkbExEinzeln"];
            usbChkbExAlle.Text = languagePack["Text_usbChkbExAlle"];
            usbChkbExName.Text = languagePack["Text_usbChkbExName"];
            usbChkbImport.Text = languagePack["Text_usbChkbImport"];
            usbChkbImEinzeln.Text = languagePack["Text_usbChkbImEinzeln"];
            usbChkbImAlle.Text = languagePack["Text_usbChkbImAlle"];
            usbBtnAbbrechen.Text = languagePack["Text_usbBtnAbbrechen"];
            if (usbChkbExport.Checked)
            {
                usbBtnEXIM.Text = languagePack["Text_usbBtnEX"];

            }
            else
            {
                usbBtnEXIM.Text = languagePack["Text_usbBtnIM"];
            }            
        }
        public void MSSetupEditableUpdate(bool MSSetupEditable)
        {

        }
        public void FBSetupEditableUpdate(bool FBSetupEditable)
        {

        }
        private void usbBtnAbbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //export or import 
        private void usbBtnEXIM_Click(object sender, EventArgs e)
        {
            if (usbChkbExport.Checked)
            {
                //特征值检查
                bool bu;
                bu = _mediator.GetbEditMode();
                if (!dgView.ValidateFeederData(bu)) return;
                //②-:单个项目 for export
                if (usbChkbExEinzeln.Checked)
                {
                    if (!dgView.CheckIfSingleProject())
                    {
                        MessageBox.Show(_mediator.GetCurrentLanguagePack()["USB_Warning_text_1"],
                                        _mediator.GetCurrentLanguagePack()["USB_Warning_text_1_titel"],
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                dgView.PC2usbData(false);
            }
            else //For import
            {
                // The list is emptied only once a folder or file is chosen.
                // ①-for all projects
                if (usbChkbImAlle.Checked)
                {
                    using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                    {
                        fbd.Description = "Select Folder Containing Text Files"; // Dialog description
                        fbd.ShowNewFolderButton = false; // Prevent user from creating new folders

                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            _mediator.NotifyCreateEmptyDatagrid();
                            // Attempt to process all files in the selected directory
                            string[] files = Directory.GetFiles(fbd.SelectedPath, "*.txt");
                            foreach (string file in files)
                            {
                                // Use a centralized method to process each file
                                ProcessFileAndLoadData(file);
                            }
                        }
                    }
                }
                else //②-: for single project
                {
                    using (OpenFileDialog ofd = new OpenFileDialog())
                    {
                        string initialDir = DriveInfo.GetDrives().Where(drive => drive.DriveType == DriveType.Removable && drive.IsReady).Select(drive => drive.RootDirectory.FullName).FirstOrDefault();
                        string exeimportPath = initialDir ?? @"C:\";
                        ofd.InitialDirectory = exeimportPath; ;
                        ofd.Title = "Browse Text Files";
                        ofd.CheckFileExists = true;
                        ofd.CheckPathExists = true;
                        ofd.DefaultExt = "txt";
                        ofd.Filter = "txt files (*.txt)|*.txt";
                        ofd.FilterIndex = 2;
                        ofd.RestoreDirectory = true;
                        ofd.ReadOnlyChecked = true;
                        ofd.ShowReadOnly = true;
                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            _mediator.NotifyCreateEmptyDatagrid();
                            ProcessFileAndLoadData(ofd.FileName);                       
                        }
                    }
                }
            }
            _mediator.NotifyCheckFeederviewer();
        }
        private void ProcessFileAndLoadData(string filePath)
        {
            _mediator.NotifayProcessFile(filePath);
            _mediator.DisableDataGridViewValidation();
            string xmlFromEC = dgView.ViewaddDatafromEC();
            dgView.XmlString2View(xmlFromEC);
            _mediator.EnableDataGridViewValidation();
        }

        private void usbChkbExport_Click(object sender, EventArgs e)
        {
            var currentLanguagePack = _mediator.GetCurrentLanguagePack();
            if (usbChkbExport.Checked)
            {
                usbChkbImport.Checked = false;
                usbChkbImEinzeln.Checked = false;
                usbChkbImAlle.Checked = false;
                usbChkbImAlle.Enabled = false;
                usbChkbImEinzeln.Enabled = false;
                usbBtnEXIM.Text = currentLanguagePack["Text_usbBtnEX"];
            }
            else
            {
                usbChkbExport.Checked = true;
            }
        }

        private void usbChkbImport_Click(object sender, EventArgs e)
        {
            var currentLanguagePack = _mediator.GetCurrentLanguagePack();
            if (usbChkbImport.Checked)
            {
                usbChkbExport.Checked = false;
                usbChkbImAlle.Enabled = true;
                usbChkbImAlle.Checked = true;
                usbChkbImEinzeln.Enabled = true;
                usbBtnEXIM.Text = currentLanguagePack["Text_usbBtnIM"];
            }
            else
            {
                usbChkbImport.Checked = true;
            }
        }
        private void usbChkbExName_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void usbChkbImEinzeln_Click(object sender, EventArgs e)
        {
            if (usbChkbImEinzeln.Checked)
            {
                usbChkbImAlle.Checked = false;
            }
            else
            {
                usbChkbImEinzeln.Checked = true;
            }
        }

        private void usbChkbImAlle_Click(object sender, EventArgs e)
        {
            if (usbChkbImAlle.Checked)
            {
                usbChkbImEinzeln.Checked = false;
            }
            else
            {
                usbChkbImAlle.Checked = true;
            }
        }
        private void usbChkbExEinzeln_Click(object sender, EventArgs e)
        {
        }

        private void usbChkbExAlle_Click(object sender, EventArgs e)
        {

        }
    }
}
