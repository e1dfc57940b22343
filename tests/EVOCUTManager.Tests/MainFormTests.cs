using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// The start, the wire list file and the list editing of the main window.
    /// </summary>
    public class MainFormTests
    {
        [Fact]
        public void FirstStartWritesSetupAndEnglishPackAndOffersEnglish()
        {
            string[] angeboten = null;
            using (var h = new ProgramHarness(languageDialog: d =>
            {
                angeboten = ((ListBox)d.Controls.Find("listBoxLanguages", true)[0]).Items.Cast<string>().ToArray();
                d.Close();
            }))
            {
                Assert.True(File.Exists(Path.Combine(h.Folder, "Setup", "UserSetup.xml")));
                Assert.True(File.Exists(Path.Combine(h.Folder, "LanguageData", "Language_en.xml")));
                Assert.True(h.LanguageDialogShown);
                Assert.Equal(new[] { "English" }, angeboten);
                Assert.Equal(h.Mediator.GetCurrentLanguagePack()["Text_MainForm_Name"], h.MainForm.Text);
            }
        }
    }
}
