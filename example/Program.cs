// Example host: does the PELDEBEX client's part for CynoTra Viewer and starts the screen.
// Usage: CynoTra.Viewer.Example.exe [patient name]  (with a name, that patient is the selected one)
using System;
using System.IO;
using System.Windows.Forms;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Business;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Global;
using PELDEBEX.CynoTra.Viewer;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.CynoTra.Example
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(CreateMainWindow(args));
        }

        /// <summary>
        /// The host's main window holding a new PostureControl; the patient module answers with the patient named by args[0], if any
        /// </summary>
        public static Form CreateMainWindow(string[] args)
        {
            // The control as Mono lays it out (AutoScaleMode.Font) sets the window's size
            var control = new PostureControl();
            Global.FrmMain = new Form { Text = "PELDEBEX", ClientSize = control.Size };
            Global.TempPath = Path.GetTempPath();

            IEntityItem[] selected = args.Length > 0
                ? new IEntityItem[] { new EntityItem(Guid.NewGuid(), EntityType.Patient, args[0]) }
                : new IEntityItem[0];
            Actions.Register("PatientModule", "GetSelectedEntities", (sender, argument) => new ParameterEventArgs<IEntityItem[]>(selected));

            control.Dock = DockStyle.Fill;
            Global.FrmMain.Controls.Add(control);
            return Global.FrmMain;
        }
    }
}
