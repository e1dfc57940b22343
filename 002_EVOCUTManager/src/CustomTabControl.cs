using System.Windows.Forms;

namespace EVOCUTManager
{
    /// <summary>
    /// The main window's tab control; MainForm draws its tab headers itself.
    /// </summary>
    public class CustomTabControl : TabControl
    {
    }
}
