// Stands in for the PELDEBEX client's global state (PELDEBEX.Client.Global.Global), set by the host at start-up.
using System.IO;
using System.Windows.Forms;

namespace PELDEBEX.Client.Global
{
    public static class Global
    {
        /// <summary>The host's main window, owner of the modules' tool windows.</summary>
        public static Form FrmMain { get; set; }

        public static string TempPath { get; set; } = Path.GetTempPath();
    }
}
