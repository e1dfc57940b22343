/*
 * Starts the application as a single instance unless an argument beginning with -m is given. It
 * loads the XML setup from the path after an -e argument, or from Setup/UserSetup.xml, and may
 * show the language dialog first. It then runs the main window on the screen under the mouse
 * cursor. Any startup exception appears as a fatal error message.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace EVOCUTManager
{
	static class Program
	{
		public static bool isMinimize = false;

		/// <summary>
		/// Haupteinstiegspunkt der Anwendung.
		/// </summary>

		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				bool createdNew = false;                        //Rückgabewert ob bereits eine Instanz der app gestartet ist
				bool isMultiInstance = false;

				string file = "Setup/UserSetup.xml";

				// The mutex is named after the product name and owned at once; createdNew comes
				// back false when another running instance already holds it.
				Mutex mutex = new Mutex(true, Application.ProductName, out createdNew);

				for(int i =0;i<args.Length ;i++)
				{
					if(args[i][0] == '-')
					{
						if(args[i][1] == 'm')
						{
							isMultiInstance = true;
						}
						if(args[i][1] == 'e')
						{
							file = args[i+1];
						}
					}
				}
				if(isMultiInstance ==true)
				{
					// With -m the start path is forced even when another instance exists.
					createdNew = isMultiInstance;
				}

				if (createdNew == true )
				{
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);


					ConcreteMediator otP = new ConcreteMediator(file);

					// A default setup is written only when the file is missing; the setup is then
					// read in both cases.
					if(!System.IO.File.Exists(file))
					{
						otP.CreateAndWriteDefaultSetup(file);

					}
					otP.ReadSetupAndInitialiyation();

					if (otP.Data.ShowLanguageFormAtStartup)
					{
						//Übersetzung der GUI
						Language frmLanguage = new Language(otP);
						frmLanguage.StartPosition = FormStartPosition.CenterScreen;
						frmLanguage.ShowDialog();
					}

					Point pos = Control.MousePosition;

					MainForm mainForm = new MainForm(otP,args);
					mainForm.StartPosition = FormStartPosition.Manual;

					Screen ScreenOnPoint = Screen.FromPoint(pos);

					// Places the window at the top-left corner of that screen's working area,
					// which excludes the taskbar.
					mainForm.Location = new Point(ScreenOnPoint.WorkingArea.Location.X, ScreenOnPoint.WorkingArea.Location.Y);

					Application.Run(mainForm);

					// Keeps the mutex reachable until Run returns, so it is not collected and
					// released while the window is open.
					GC.KeepAlive(mutex);
					
				}
				else
				{
					MessageBox.Show("The program has already been started!\nFor multi-instance operation, use parameter -m." , "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				// Dialogbox anzeigen

				string sMsg= "";

				sMsg = System.String.Format("Exception: {0} ", ex.Message); 

				MessageBox.Show("Fatal Error: " + sMsg);
			}

		}
	}
}
