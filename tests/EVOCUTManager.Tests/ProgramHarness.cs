using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// The program as Program.Main starts it, in a fresh working folder <see cref="Folder"/>
    /// (Environment.CurrentDirectory while the harness lives): mediator on "Setup/UserSetup.xml"
    /// (or the file after "-e"), default setup file written when missing, packs and setups read,
    /// the language dialog when the setup asks for it (handed to <c>languageDialog</c>, which by
    /// default closes it), then <see cref="MainForm"/> shown with the given arguments. The
    /// single-instance mutex is left out. Dispose closes the window (answering its question),
    /// restores the working folder and deletes the folder.
    /// </summary>
    public sealed class ProgramHarness : IDisposable
    {
        public readonly string Folder;
        public readonly ConcreteMediator Mediator;
        public readonly MainForm MainForm;
        /// <summary>True when the language dialog was shown at the start.</summary>
        public readonly bool LanguageDialogShown;
        readonly string oldDirectory;

        public ProgramHarness(string[] args = null, Action<Language> languageDialog = null, Action<string> prepareFolder = null)
        {
            args = args ?? new string[0];
            oldDirectory = Environment.CurrentDirectory;
            Folder = Path.Combine(Path.GetTempPath(), "evocut-run-" + Guid.NewGuid().ToString("N").Substring(0, 12));
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            prepareFolder?.Invoke(Folder);

            string file = "Setup/UserSetup.xml";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i][0] == '-' && args[i][1] == 'e') file = args[i + 1];
            }

            Mediator = new ConcreteMediator(file);
            if (!File.Exists(file))
            {
                Mediator.CreateAndWriteDefaultSetup(file);
            }
            Mediator.ReadSetupAndInitialiyation();

            if (Mediator.Data.ShowLanguageFormAtStartup)
            {
                LanguageDialogShown = true;
                using (Language frmLanguage = new Language(Mediator))
                using (new DialogAnswerer(onForm: f => { if (f is Language l) (languageDialog ?? (d => d.Close()))(l); }))
                {
                    frmLanguage.StartPosition = FormStartPosition.CenterScreen;
                    frmLanguage.ShowDialog();
                }
            }

            MainForm = new MainForm(Mediator, args);
            MainForm.StartPosition = FormStartPosition.Manual;
            MainForm.Location = new Point(Screen.PrimaryScreen.WorkingArea.X, Screen.PrimaryScreen.WorkingArea.Y);
            MainForm.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            using (new DialogAnswerer(DialogResult.Yes))
            {
                MainForm.Close();
            }
            MainForm.Dispose();
            dgView.dataGridView = null;
            dgView.dataSet = null;
            Environment.CurrentDirectory = oldDirectory;
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
