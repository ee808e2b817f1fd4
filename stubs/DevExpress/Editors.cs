// Stand-in for DevExpress.XtraEditors (DevExpress's editors and forms), written for CynoTra Viewer:
// XtraForm, SimpleButton, MemoEdit and CheckEdit on top of the Windows Forms controls they resemble.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A form; the stand-in is a plain Windows Forms <see cref="Form"/>.
    /// </summary>
    public class XtraForm : Form
    {
    }

    /// <summary>
    /// A push button; the stand-in is a plain Windows Forms <see cref="Button"/>.
    /// </summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>
    /// A multi-line text box whose <see cref="Properties"/> carry its read-only and scroll bar settings.
    /// </summary>
    public class MemoEdit : TextBox
    {
        /// <summary>Creates a multi-line text box.</summary>
        public MemoEdit()
        {
            Multiline = true;
            Properties = new RepositoryItemMemoEdit(this);
        }

        /// <summary>The editor's settings, applied to this text box as they are set.</summary>
        public RepositoryItemMemoEdit Properties { get; }
    }

    /// <summary>
    /// Settings of a <see cref="MemoEdit"/>; each one is applied to the text box at once.
    /// </summary>
    public class RepositoryItemMemoEdit : ISupportInitialize
    {
        private readonly MemoEdit _owner;

        internal RepositoryItemMemoEdit(MemoEdit owner)
        {
            _owner = owner;
        }

        /// <summary>Whether the text can't be edited.</summary>
        public bool ReadOnly
        {
            get { return _owner.ReadOnly; }
            set { _owner.ReadOnly = value; }
        }

        /// <summary>Which scroll bars the text box shows.</summary>
        public ScrollBars ScrollBars
        {
            get { return _owner.ScrollBars; }
            set { _owner.ScrollBars = value; }
        }

        /// <summary>Starts the designer's initialization (nothing to do: settings apply at once).</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ends the designer's initialization (nothing to do: settings apply at once).</summary>
        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A check box whose <see cref="Properties"/>.Caption is its text; Checked and CheckedChanged come from
    /// <see cref="CheckBox"/>.
    /// </summary>
    public class CheckEdit : CheckBox
    {
        /// <summary>Creates a check box.</summary>
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        /// <summary>The editor's settings, applied to this check box as they are set.</summary>
        public RepositoryItemCheckEdit Properties { get; }
    }

    /// <summary>
    /// Settings of a <see cref="CheckEdit"/>; each one is applied to the check box at once.
    /// </summary>
    public class RepositoryItemCheckEdit : ISupportInitialize
    {
        private readonly CheckEdit _owner;

        internal RepositoryItemCheckEdit(CheckEdit owner)
        {
            _owner = owner;
        }

        /// <summary>The text next to the box: the check box's <see cref="Control.Text"/>.</summary>
        public string Caption
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }

        /// <summary>Starts the designer's initialization (nothing to do: settings apply at once).</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ends the designer's initialization (nothing to do: settings apply at once).</summary>
        public void EndInit()
        {
        }
    }
}
