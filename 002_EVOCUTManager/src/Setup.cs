/*
 * Defines the settings tree that is written to and read from the XML setup file: a Setup root
 * holding internal, appearance and text sections, each made of public fields with default values.
 * XmlSerializer writes every public field as an element, so these defaults become the contents of
 * a newly created file, and any element absent from a file being read keeps its initializer value.
 */
using System.Xml.Serialization;

namespace EVOCUTManager
{
	/// <summary>
	/// Holds the internal section; the fields starting with index_ carry 0 through 15 in
	/// declaration order, one value each.
	/// </summary>
	public class Internal_Settings
	{
		public int   index_lfdNr        = 0;
		public int   index_Länge        = 1;
		public int   index_Stückzahl    = 2;
		public int   index_Teilmenge    = 3;
		public int   index_Querschnitt  = 4;
		public int   index_Farbe        = 5;
		public int   index_Geschwindigkeit = 6;
		public int   index_FeederSlot   = 7;
		public int   index_Quelle       = 8;
		public int   index_QuelleLeitungsende = 9;
		public int   index_Ziel         = 10;
		public int   index_ZielLeitungsende = 11;
		public int   index_Bündel = 12;
		public int   index_Bezeichnung = 13;
		public int   index_Projekt = 14;
		public int   index_Link         = 15;
		/// <summary>
		/// Default placement, a 1250 by 900 size and a topmost flag for FormHtmlDialog.
		/// </summary>
		public int   FormHtmlDialog_PositionX = 10;
		public int   FormHtmlDialog_PositionY = 10;
		public int   FormHtmlDialog_width     = 1250;
		public int   FormHtmlDialog_height    = 900;
		public bool  FormHtmlDialog_bTopMost  = true;
		public int   PositionX      = 1;
		public int   PositionY      = 1;
		public int   Width          = 1920;
		public int   Height         = 1000;
		public bool  Maximized      = false;

		public string sVID		= "045B";
		public string sPID		= "5300";
		public bool   DeviceFilter = true;

		public string DefaultTable = "Setup\\DefaultTable.xml";

	}

	/// <summary>
	/// Holds the two title texts, serialized under ProjectTxt.
	/// </summary>
	public class Project_Txt
	{
		public string Titel_Text = "Manager";
		public string Titel_Text2 = "Cutting-Maschine";

	}

	public class Project_Settings
	{
		/// <summary>
		/// All appearance values are strings: colors as names such as Gray, DarkGray or White, Logo
		/// empty by default, and image entries as relative paths under img\evocuticon with
		/// backslash separators.
		/// </summary>
		public string
			Logo = "",
			Titel_Color = "Gray",
			splitContainerMainBackColor = "White",
			splitContainer3DataGridMainBackColor = "White",
			dataGridView1BackColor = "White",
			dataGridView1BackgroundColor = "White",
			dataGridView1BackColorAlt = "White",
			tabPage1BackColor = "DarkGray",
			tabPage2BackColor = "DarkGray",
			tabPage3BackColor = "DarkGray",
			tabPageSelectedBackColor = "DarkGray",
			tabPageNormalBackColor = "LightGray",
			button_VerbindenBackColor = "DarkGray",
			button_Pc2EcBackColor = "DarkGray",
			button_Ec2PcBackColor = "DarkGray",
			button_StartBackColor = "DarkGray",
			button_USBBackColor = "DarkGray",
			button_SetupBackColor = "DarkGray",
			button_DateiNeuBackColor = "DarkGray",
			button_DateiÖffnenBackColor = "DarkGray",
			button_DateiSpeichernBackColor = "DarkGray",
			button_ProgramPaBackColor = "DarkGray",
			button_ProgramLangBackColor = "DarkGray",
			button_FlashECBackColor = "DarkGray",
			button_InfoVersionBackColor = "DarkGray",
			button_FeederManagementBackColor = "DarkGray",
			button_hoverBackColor = "Gray",
			button_normalBackColor = "DarkGray",
			buttonDateiNeuBackgroundImage = "img\\evocuticon\\Icon_Neu_1.png",
			button_DateiÖffnenBackgroundImage = "img\\evocuticon\\Icon_Oeffnen_1.png",
			button_DateiSpeichernBackgroundImage = "img\\evocuticon\\Icon_Speichern_1.png",
			button_VerbindenBackgroundImage = "img\\evocuticon\\Icon_Verbinden_1.png",
			button_Pc2EcBackgroundImage = "img\\evocuticon\\Icon_PC2EC_1.png",
			button_Ec2PcBackgroundImage = "img\\evocuticon\\Icon_EC2PC_1.png",
			button_StartBackgroundImage = "img\\evocuticon\\Icon_Start_1.png",
			button_USBBackgroundImage = "img\\evocuticon\\Icon_USB-Daten_1.png",
			button_SetupBackgroundImage = "img\\evocuticon\\Icon_M-Einstellungen_1.png",
			button_ProgramPaBackgroundImage = "img\\evocuticon\\Icon_P-Einstellungen_1.png",
			button_ProgramLangBackgroundImage = "img\\evocuticon\\Icon_Sprache_1.png",
			button_FlashECBackgroundImage = "img\\evocuticon\\Icon_Update_1.png",
			button_InfoVersionBackgroundImage = "img\\evocuticon\\Icon_Info_1.png",
			button_FeederManagementBackgroundImage = "img\\evocuticon\\Icon_Feeder_1.png";
	}

	/// <summary>
	/// The root element is named Setup in the XML namespace Setup, so a file whose root lacks that
	/// namespace fails to deserialize into this type.
	/// </summary>
	[XmlRootAttribute("Setup", Namespace="Setup", IsNullable=false )]
	public class Setup
	{
		public Internal_Settings	InternalSettings;
		public Project_Settings		ProjectSettings;
		public Project_Txt			ProjectTxt;

		/// <summary>
		/// Creates all three sections so a new Setup serializes with every default, and a file
		/// missing a whole section still leaves that section filled with defaults rather than null.
		/// </summary>
		public Setup()
		{
			InternalSettings = new Internal_Settings();
			ProjectSettings = new Project_Settings();
			ProjectTxt = new Project_Txt();
		}
	}
}
