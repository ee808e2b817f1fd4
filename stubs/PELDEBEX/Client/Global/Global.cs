// Stands in for the PELDEBEX client's global state (PELDEBEX.Client.Global.Global): the values the host sets
// once at start-up and every module reads.
using System.IO;
using System.Windows.Forms;

namespace PELDEBEX.Client.Global
{
    /// <summary>
    /// Values of the running host, set by the host.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The host's main window, owner of the modules' tool windows (null until the host sets it).
        /// </summary>
        public static Form FrmMain { get; set; }

        /// <summary>
        /// Folder for the modules' temporary files (default: the system's temporary folder).
        /// </summary>
        public static string TempPath { get; set; } = Path.GetTempPath();
    }
}
