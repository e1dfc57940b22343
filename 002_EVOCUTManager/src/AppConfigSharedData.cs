/*
 * Holds application settings and shared working values as a plain property bag with no logic of
 * its own: string paths and display texts, several bool flags, a background color, an int array
 * and a block of int values. Every property is publicly readable and writable, so any code holding
 * an instance can change this shared state, and nothing checks values when they are assigned.
 */
using System.Drawing;

namespace EVOCUTManager
{
    public class AppConfigSharedData
    {
        public string StringData { get; set; }
        public string ShowLanguage { get; set; }
        public string LastOpenProjectfileName { get; set; }
        public string LanguageDataFolder { get; set; }
        public string LogDataFolder { get; set; }
        public string LogDataName { get; set; }
        public string EVDataFolderName { get; set; }

        public string Flash_sFlashToolInstaller { get; set; }
        public string Flash_sFlashTool { get; set; }
        public string Flash_sFlashToolInitialDirectory { get; set; }
        public string Flash_sHexFileInitialDirectory { get; set; }
        public string ComdllVersion { get; set; }

        public string SWVersion { get; set; }
        public string LogoPic { get; set; }
        public string MaschineName { get; set; }
        public string Firmenname { get; set; }
        public string Adresse1 { get; set; }
        public string Adresse2 { get; set; }
        public string Adresse3 { get; set; }
        public string Telefonnummer { get; set; }
        public string Homepage { get; set; }

        public string USBDataID { get; set; }
        public string ProjectDataFolder { get; set; }
        public string MaschineDataFolder { get; set; }
        public string IconPath { get; set; }


        /// <summary>
        /// Starts as null until assigned, and no length or content is enforced, so readers must
        /// check for null.
        /// </summary>
        public int[] ArrayData { get; set; }

      
        
      

        /// <summary>
        /// An unassigned Color struct equals Color.Empty, not a visible color, so readers should
        /// test IsEmpty before drawing with it.
        /// </summary>
        public System.Drawing.Color BackgroundColor { get; set; }
        public bool MSsetupisSystemEditable { get; set; }
        public bool FBsetupisSystemEditable { get; set; }

        public bool FBUnit_Cross_SectionAWG { get; set; }
        public bool USBExportInProName { get; set; }

        

        public bool Unit_LengthInch { get; set; }
        public bool ShowLanguageFormAtStartup { get; set; }


        /// <summary>
        /// These ints start at 0 and accept any value, including negatives, since no range is
        /// checked here.
        /// </summary>
        public int AktuelleLeitung { get; set; }
        public int Länge { get; set; }
        public int Stückzahl { get; set; }
        public int Teilmenge { get; set; }
        public int Querschnitt { get; set; }
        public int Farbe { get; set; }
        public int Geschwindigkeit { get; set; }
        public int FeederSlot { get; set; }
        public int sQuelle { get; set; }
        public int sQuelleLeitungsende { get; set; }
        public int sZiel { get; set; }
        public int sZielLeitungsende { get; set; }
        public int Bündel { get; set; }
        public int sBezeichnung { get; set; }
        public int sProjekt { get; set; }
    }
}
