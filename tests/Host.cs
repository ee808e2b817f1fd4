using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Language;
using PELDEBEX.CynoTra.Example;
using PELDEBEX.CynoTra.Viewer;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PELDEBEX.CynoTra.Viewer.Tests
{
    /// <summary>
    /// The example host's main window with its PostureControl, shown; the settings file and language are put back afterwards.
    /// Modal dialogs (message boxes, file dialogs, CaptureForm, About, the report preview) are answered in order by the actions given to <see cref="Answer"/>.
    /// </summary>
    public sealed class Host : IDisposable
    {
        /// <summary>
        /// The settings file beside the test binaries is read when the host is built and written
        /// back on Dispose, so no test's settings reach the next test.
        /// </summary>
        public static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CynoTraConfig.xml");
        private readonly string _config = File.ReadAllText(ConfigFile);
        private readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        /// <summary>
        /// Dialogs already given an answer, so later ticks skip them. A dialog leaves this set when
        /// it is hidden, so one shown again is answered again.
        /// </summary>
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and the modal loop keeps it running while
        /// a toolbar click blocks in ShowDialog. That lets queued answers reach each dialog.
        /// </summary>
        private readonly Timer _timer = new Timer { Interval = 50 };

        public readonly Form Main;
        public readonly PostureControl Control;
        private static readonly string Photos = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cynotra-tests")).FullName;
        /// <summary>
        /// The depot is unique to each host and sits under the shared photo folder; Dispose deletes
        /// it recursively.
        /// </summary>
        public readonly string Depot = Path.Combine(Photos, Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Unexpected = new List<string>();

        public Host(params string[] args)
        {
            // Set before the main window is created. Stored documents are looked for below this
            // folder.
            Environment.SetEnvironmentVariable("PELDEBEX_DEPOT", Path.Combine(Depot, "depot"));
            // Cleared so no camera picture is set until Camera() sets one; the no-camera test
            // depends on this.
            Environment.SetEnvironmentVariable("CYNOTRA_WEBCAM_PICTURE", null);
            Main = Program.CreateMainWindow(args);
            // Printing tests assert this folder is empty afterwards.
            Global.TempPath = Directory.CreateDirectory(Path.Combine(Depot, "temp")).FullName;
            Control = Main.Controls.OfType<PostureControl>().Single();
            // The file dialog opens the folder that Photo writes to.
            Field<OpenFileDialog>("dlgOpenImageFile").InitialDirectory = Photos;
            Main.Show();
            _timer.Tick += (sender, e) => AnswerOpenDialog();
            _timer.Start();
        }

        public static CynoTraConfig Config => CynoTraConfig.InstanceOf();

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails with a
        /// NullReferenceException.
        /// </summary>
        public T Field<T>(string name) =>
            (T)typeof(PostureControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Control);

        public PostureAnalysisModel Model => Field<PostureAnalysisModel>("_model");

        /// <summary>
        /// The form of this type opened last, or null when none is open.
        /// </summary>
        public static T OpenForm<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        /// <summary>Clicks the toolbar button whose caption is the text of the language key</summary>
        public void Toolbar(string key) => ToolbarButton(Control, LanguageService.GetString(key)).PerformClick();

        /// <summary>
        /// Looks only one level deep, at ToolStrips inside the owner's direct children. First
        /// throws if no item has the caption.
        /// </summary>
        public static ToolStripItem ToolbarButton(Control owner, string caption) =>
            owner.Controls.OfType<Control>().SelectMany(dock => dock.Controls.OfType<ToolStrip>())
                .SelectMany(strip => strip.Items.OfType<ToolStripItem>()).First(item => item.Text == caption);

        /// <summary>
        /// Calls the protected OnMouseClick so Click handlers run with a left single click at the
        /// point, without a real mouse.
        /// </summary>
        public static void Click(Control control, Point point) =>
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });

        /// <summary>The next modal dialogs, in order, get these actions</summary>
        public void Answer(params Action<Form>[] actions) => Array.ForEach(actions, _answers.Enqueue);

        /// <summary>
        /// Setting DialogResult on a modal form ends its ShowDialog with that result.
        /// </summary>
        public static Action<Form> Result(DialogResult result) => form => form.DialogResult = result;

        public static readonly Action<Form> Ok = Result(DialogResult.OK);

        /// <summary>Looks at the dialog, then closes it</summary>
        public static Action<Form> Inspect<T>(Action<T> look) where T : Form => form =>
        {
            look((T)form);
            // Closing a modal form ends ShowDialog with Cancel.
            form.Close();
        };

        /// <summary>Chooses the file in an open-file dialog</summary>
        public static Action<Form> Choose(string file) => form =>
        {
            form.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            // Looks for a button captioned "Open", so this only works with the English file
            // dialog.
            form.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
        };

        /// <summary>
        /// A plain white photo file of the given size, PNG unless another format is given. The photos stay in one folder, which the file dialog opens,
        /// and have no picture extension: Mono's file dialog makes thumbnails of the pictures in its folder, and can hang closing
        /// </summary>
        public string Photo(int width, int height, System.Drawing.Imaging.ImageFormat format = null)
        {
            string file = Path.Combine(Photos, Guid.NewGuid().ToString("N") + ".photo");
            using Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
                graphics.Clear(Color.White);
            bitmap.Save(file, format ?? System.Drawing.Imaging.ImageFormat.Png);
            return file;
        }

        /// <summary>A 640x480 camera picture with red, green, blue and yellow quarters (top left, top right, bottom left, bottom right), set as the webcam's picture</summary>
        public void Camera()
        {
            string file = Path.Combine(Photos, Guid.NewGuid().ToString("N") + ".photo");
            using Bitmap bitmap = new Bitmap(640, 480);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.FillRectangle(Brushes.Red, 0, 0, 320, 240);
                graphics.FillRectangle(Brushes.Lime, 320, 0, 320, 240);
                graphics.FillRectangle(Brushes.Blue, 0, 240, 320, 240);
                graphics.FillRectangle(Brushes.Yellow, 320, 240, 320, 240);
            }
            bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            // Set only after the file is saved, so the path always names a finished picture.
            Environment.SetEnvironmentVariable("CYNOTRA_WEBCAM_PICTURE", file);
        }

        /// <summary>Uploads two white photos and clicks the 6 front and 4 lateral analysis points; Yes to the extra points clicks those too</summary>
        public void Analyze(bool extraPoints = false)
        {
            // Answers are queued before the click, since the click blocks in the modal dialog.
            Answer(Choose(Photo(300, 800)), Choose(Photo(300, 800)));
            Toolbar("All_UploadFrontSideAndLateralSide");
            Toolbar("All_StartPosturalAnalysis");
            PictureBox front = Field<PictureBox>("picFront"), lateral = Field<PictureBox>("picLateral");
            // Two OK prompts, then the extra-points question. With Yes, five more OK prompts
            // follow.
            Answer(Ok, Ok, Result(extraPoints ? DialogResult.Yes : DialogResult.No));
            if (extraPoints)
                Answer(Ok, Ok, Ok, Ok, Ok);
            // Pairs of front points for head, thorax and pelvis, matching ApPoints 0-5.
            foreach (Point point in new[] { new Point(100, 100), new Point(200, 120), new Point(100, 300), new Point(200, 300), new Point(100, 500), new Point(200, 490) })
                Click(front, point);
            foreach (Point point in new[] { new Point(150, 100), new Point(160, 300), new Point(140, 500), new Point(150, 700) })
                Click(lateral, point);
            if (extraPoints)
                foreach (Point point in new[] { new Point(50, 150), new Point(60, 250), new Point(50, 350), new Point(60, 450) })
                    Click(front, point);
        }

        private void AnswerOpenDialog()
        {
            // Only one dialog is handled per tick: the first modal, visible and not yet answered.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible && !_answered.Contains(form));
            if (dialog == null)
                return;
            _answered.Add(dialog);
            dialog.VisibleChanged += (sender, e) => _answered.Remove(dialog);
            // Only message box forms carry this field; other dialogs read null and add no message.
            object text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog);
            if (text != null)
                Messages.Add((string)text);
            if (_answers.Count > 0)
            {
                Action<Form> answer = _answers.Dequeue();
                // BeginInvoke runs the answer after this tick returns, on the dialog's own loop.
                dialog.BeginInvoke((Action)(() => answer(dialog)));
                return;
            }
            // A dialog with no queued answer is recorded and closed so the test cannot hang.
            // Dispose fails the test if any were recorded.
            Unexpected.Add(dialog.Text);
            dialog.Close();
        }

        public void Dispose()
        {
            // Stopped first so no tick answers forms as they are disposed.
            _timer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            File.WriteAllText(ConfigFile, _config);
            // Reloaded so the settings singleton drops values a test saved.
            Config.LoadConfig();
            LanguageService.CurrentLanguage = "en";
            Environment.SetEnvironmentVariable("CYNOTRA_WEBCAM_PICTURE", null);
            Environment.SetEnvironmentVariable("TZ", null);
            // The time zone cache is cleared after TZ is reset, so later tests use the machine's
            // zone again.
            TimeZoneInfo.ClearCachedData();
            Directory.Delete(Depot, true);
            // Asserted last, so a failure still leaves settings, language, environment and depot
            // restored.
            Xunit.Assert.Empty(Unexpected);
        }
    }
}
