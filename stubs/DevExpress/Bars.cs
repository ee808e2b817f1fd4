// Stand-in for DevExpress.XtraBars (DevExpress's toolbars): a BarManager shows its bars, all docked at the top, as
// Windows Forms ToolStrips in the form's top BarDockControl, one ToolStripButton per linked item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        Top
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>An item of the bars, shown as its button: the button's text and Enabled follow Caption and Enabled.</summary>
    public abstract class BarItem
    {
        internal readonly ToolStripButton Button = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };
        private bool _enabled = true;

        protected BarItem()
        {
            Button.Click += (sender, e) =>
            {
                if (_enabled)
                {
                    ItemClick?.Invoke(this, new ItemClickEventArgs(this));
                }
            };
        }

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { Button.Enabled = _enabled = value; }
        }

        public int Id { get; set; }

        public string Name
        {
            get { return Button.Name; }
            set { Button.Name = value; }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        internal BarItem Item { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }

        public bool DrawDragBorder { get; set; }

        public bool UseWholeRow { get; set; }

        public bool DisableClose { get; set; }

        public bool DisableCustomization { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public BarOptions OptionsBar { get; } = new BarOptions();

        public string Text { get; set; }
    }

    public class BarDockControl : Control
    {
    }

    /// <summary>At EndInit, puts its bars as ToolStrips into the top one of its DockControls and hides the others.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public List<BarItem> Items { get; } = new List<BarItem>();

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            BarDockControl top = DockControls.Find(dock => dock.Dock == DockStyle.Top);
            // Mono keeps an empty control one pixel thick: hide the empty sides.
            DockControls.ForEach(dock => dock.Visible = dock == top);
            top.Height = 0;
            foreach (Bar bar in Bars)
            {
                ToolStrip strip = new ToolStrip { Text = bar.Text, GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
                bar.LinksPersistInfo.ForEach(link => strip.Items.Add(link.Item.Button));
                top.Controls.Add(strip);
                top.Height += strip.PreferredSize.Height;
            }
        }
    }
}
