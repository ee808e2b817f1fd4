// Stand-in for DevExpress.XtraEditors (DevExpress's editors and forms): XtraForm, SimpleButton, MemoEdit and CheckEdit
// are the Windows Forms controls they resemble; their Properties set the control's own settings.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class SimpleButton : Button
    {
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            Properties = new RepositoryItemMemoEdit { Owner = this };
        }

        public RepositoryItemMemoEdit Properties { get; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { Owner = this };
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    public class RepositoryItem : ISupportInitialize
    {
        /// <summary>
        /// Empty in this stub, so each Properties setting reaches the owning control as soon as it
        /// is set; in DevExpress, BeginInit and EndInit bracket an editor's initialization.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        internal MemoEdit Owner;

        public bool ReadOnly
        {
            get { return Owner.ReadOnly; }
            set { Owner.ReadOnly = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return Owner.ScrollBars; }
            set { Owner.ScrollBars = value; }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal CheckEdit Owner;

        public string Caption
        {
            get { return Owner.Text; }
            set { Owner.Text = value; }
        }
    }
}
