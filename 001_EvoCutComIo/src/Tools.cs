using System;
using System.Reflection;

namespace EvoCutComIo
{
    /// <summary>
    /// Helpers shared by the library and the program.
    /// </summary>
    public static class Tools
    {
        public static string eException(Exception ex, string sInfo)
        {
            return FlashDlg.eException(ex, sInfo);
        }

        public static string eException(Exception ex, string sFunction, string sFile)
        {
            return FlashDlg.eException(ex, sFunction + " " + sFile);
        }

        /// <summary>
        /// The version of the program that was started, not of this library.
        /// </summary>
        public static string AssemblyVersion
        {
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString(); }
        }
    }
}
