// Stand-in for DevExpress.XtraBars (DevExpress's toolbars), written for CynoTra Viewer: a BarManager that
// shows each of its bars as a Windows Forms ToolStrip in the bar dock control on the bar's side of its form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// The side of the form a bar is docked to.
    /// </summary>
    public enum BarDockStyle
    {
        /// <summary>Not docked: the stand-in doesn't show such a bar.</summary>
        None,

        /// <summary>Docked to the left side.</summary>
        Left,

        /// <summary>Docked to the top.</summary>
        Top,

        /// <summary>Docked to the right side.</summary>
        Right,

        /// <summary>Docked to the bottom.</summary>
        Bottom
    }

    /// <summary>
    /// Handles a click on a bar item.
    /// </summary>
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Tells which bar item was clicked.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        /// <summary>Creates the arguments for a click on <paramref name="item"/>.</summary>
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        /// <summary>The clicked item.</summary>
        public BarItem Item { get; }
    }

    /// <summary>
    /// An item that bars can show; its <see cref="Caption"/> and <see cref="Enabled"/> show on every bar
    /// that links it, also when they change later.
    /// </summary>
    public abstract class BarItem
    {
        private string _caption = string.Empty;
        private bool _enabled = true;

        /// <summary>Raised on a click on the item, when it is enabled.</summary>
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raised when <see cref="Caption"/> or <see cref="Enabled"/> changes.</summary>
        internal event EventHandler Changed;

        /// <summary>Text shown for the item.</summary>
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value ?? string.Empty;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Whether the item can be clicked.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Designer's item number.</summary>
        public int Id { get; set; }

        /// <summary>Designer's name of the item.</summary>
        public string Name { get; set; }

        /// <summary>Raises <see cref="ItemClick"/> from <paramref name="sender"/> if the item is enabled.</summary>
        internal void RaiseItemClick(object sender)
        {
            if (Enabled)
            {
                ItemClick?.Invoke(sender, new ItemClickEventArgs(this));
            }
        }
    }

    /// <summary>
    /// A button on a bar.
    /// </summary>
    public class BarButtonItem : BarItem
    {
    }

    /// <summary>
    /// A link from a bar to one of the manager's items.
    /// </summary>
    public class LinkPersistInfo
    {
        /// <summary>Creates a link to <paramref name="item"/>.</summary>
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        /// <summary>The linked item.</summary>
        internal BarItem Item { get; }
    }

    /// <summary>
    /// The links of a bar, in the order they show.
    /// </summary>
    public class LinkPersistInfoCollection : Collection<LinkPersistInfo>
    {
        /// <summary>Adds <paramref name="links"/> in their order.</summary>
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links)
            {
                Add(link);
            }
        }
    }

    /// <summary>
    /// Designer settings of a bar; the stand-in keeps them and doesn't act on them.
    /// </summary>
    public class BarOptions
    {
        /// <summary>Designer setting, kept as is.</summary>
        public bool AllowQuickCustomization { get; set; } = true;

        /// <summary>Designer setting, kept as is.</summary>
        public bool DrawDragBorder { get; set; } = true;

        /// <summary>Designer setting, kept as is.</summary>
        public bool UseWholeRow { get; set; }

        /// <summary>Designer setting, kept as is.</summary>
        public bool DisableClose { get; set; }

        /// <summary>Designer setting, kept as is.</summary>
        public bool DisableCustomization { get; set; }
    }

    /// <summary>
    /// A toolbar: shown by its <see cref="BarManager"/> as a ToolStrip in the dock control on its
    /// <see cref="DockStyle"/> side, with one button per link.
    /// </summary>
    public class Bar
    {
        /// <summary>Designer's name of the bar.</summary>
        public string BarName { get; set; }

        /// <summary>Designer's column of the bar in its row.</summary>
        public int DockCol { get; set; }

        /// <summary>Row of the bar in its dock control; bars show in the order of their rows.</summary>
        public int DockRow { get; set; }

        /// <summary>Side of the form the bar shows on.</summary>
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;

        /// <summary>The items the bar shows, in their order.</summary>
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();

        /// <summary>Designer settings.</summary>
        public BarOptions OptionsBar { get; } = new BarOptions();

        /// <summary>Title of the bar.</summary>
        public string Text { get; set; }
    }

    /// <summary>
    /// The bars of a manager.
    /// </summary>
    public class BarCollection : Collection<Bar>
    {
        /// <summary>Adds <paramref name="bars"/> in their order.</summary>
        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
            {
                Add(bar);
            }
        }
    }

    /// <summary>
    /// The items of a manager.
    /// </summary>
    public class BarItemCollection : Collection<BarItem>
    {
        /// <summary>Adds <paramref name="items"/> in their order.</summary>
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                Add(item);
            }
        }
    }

    /// <summary>
    /// The area on one side of a form (its <see cref="Control.Dock"/>) that holds the bars docked there.
    /// </summary>
    public class BarDockControl : Control
    {
        /// <summary>Creates an empty dock area.</summary>
        public BarDockControl()
        {
            TabStop = false;
        }
    }

    /// <summary>
    /// The dock controls of a manager.
    /// </summary>
    public class BarDockControlCollection : Collection<BarDockControl>
    {
    }

    /// <summary>
    /// Shows its <see cref="Bars"/> on its <see cref="Form"/> as toolbars, built at <see cref="EndInit"/>: each bar
    /// is a ToolStrip in the <see cref="BarDockControl"/> (among <see cref="DockControls"/>) whose Dock matches the
    /// bar's side, with one button per linked item that follows the item's Caption and Enabled and raises its
    /// ItemClick.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<ToolStrip> _toolStrips = new List<ToolStrip>();
        private readonly List<KeyValuePair<BarItem, EventHandler>> _itemHandlers = new List<KeyValuePair<BarItem, EventHandler>>();

        /// <summary>Creates a manager.</summary>
        public BarManager()
        {
        }

        /// <summary>Creates a manager owned by <paramref name="container"/>, which disposes it.</summary>
        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        /// <summary>The bars to show.</summary>
        public BarCollection Bars { get; } = new BarCollection();

        /// <summary>The dock areas of <see cref="Form"/>, one per side.</summary>
        public BarDockControlCollection DockControls { get; } = new BarDockControlCollection();

        /// <summary>All items of the manager.</summary>
        public BarItemCollection Items { get; } = new BarItemCollection();

        /// <summary>The form or user control the bars show on.</summary>
        public Control Form { get; set; }

        /// <summary>Designer's next free item number.</summary>
        public int MaxItemId { get; set; }

        /// <summary>Starts the designer's initialization.</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ends the designer's initialization: builds the toolbars.</summary>
        public void EndInit()
        {
            BuildBars();
        }

        /// <summary>Removes the toolbars and stops following the items.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClearBars();
            }
            base.Dispose(disposing);
        }

        private void BuildBars()
        {
            ClearBars();
            if (Form == null)
            {
                return;
            }

            List<Bar> bars = new List<Bar>(Bars);
            bars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            foreach (Bar bar in bars)
            {
                DockStyle side = ToDockStyle(bar.DockStyle);
                if (side == DockStyle.None)
                {
                    continue;
                }
                BarDockControl dockControl = FindOrCreateDockControl(side);
                ToolStrip toolStrip = CreateToolStrip(bar, side);
                dockControl.Controls.Add(toolStrip);
                _toolStrips.Add(toolStrip);
            }

            foreach (BarDockControl dockControl in DockControls)
            {
                FitDockControl(dockControl);
            }
        }

        private void ClearBars()
        {
            foreach (KeyValuePair<BarItem, EventHandler> pair in _itemHandlers)
            {
                pair.Key.Changed -= pair.Value;
            }
            _itemHandlers.Clear();

            foreach (ToolStrip toolStrip in _toolStrips)
            {
                toolStrip.Parent?.Controls.Remove(toolStrip);
                toolStrip.Dispose();
            }
            _toolStrips.Clear();
        }

        private static DockStyle ToDockStyle(BarDockStyle style)
        {
            switch (style)
            {
                case BarDockStyle.Left:
                    return DockStyle.Left;
                case BarDockStyle.Top:
                    return DockStyle.Top;
                case BarDockStyle.Right:
                    return DockStyle.Right;
                case BarDockStyle.Bottom:
                    return DockStyle.Bottom;
                default:
                    return DockStyle.None;
            }
        }

        private BarDockControl FindOrCreateDockControl(DockStyle side)
        {
            foreach (BarDockControl existing in DockControls)
            {
                if (existing.Dock == side)
                {
                    return existing;
                }
            }

            BarDockControl created = new BarDockControl();
            created.Dock = side;
            DockControls.Add(created);
            Form.Controls.Add(created);
            return created;
        }

        private ToolStrip CreateToolStrip(Bar bar, DockStyle side)
        {
            bool vertical = side == DockStyle.Left || side == DockStyle.Right;
            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Name = bar.BarName;
            toolStrip.Text = bar.Text;
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            if (vertical)
            {
                toolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            }

            foreach (LinkPersistInfo link in bar.LinksPersistInfo)
            {
                if (link?.Item != null)
                {
                    toolStrip.Items.Add(CreateButton(link.Item));
                }
            }
            return toolStrip;
        }

        private ToolStripButton CreateButton(BarItem item)
        {
            ToolStripButton button = new ToolStripButton();
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            button.Name = item.Name;
            button.Text = item.Caption;
            button.Enabled = item.Enabled;
            button.Click += (sender, e) => item.RaiseItemClick(this);

            EventHandler follow = (sender, e) =>
            {
                button.Text = item.Caption;
                button.Enabled = item.Enabled;
                if (button.Owner?.Parent is BarDockControl dockControl)
                {
                    FitDockControl(dockControl);
                }
            };
            item.Changed += follow;
            _itemHandlers.Add(new KeyValuePair<BarItem, EventHandler>(item, follow));
            return button;
        }

        private static void FitDockControl(BarDockControl dockControl)
        {
            bool vertical = dockControl.Dock == DockStyle.Left || dockControl.Dock == DockStyle.Right;
            int thickness = 0;
            foreach (Control child in dockControl.Controls)
            {
                if (child is ToolStrip toolStrip)
                {
                    thickness += vertical ? toolStrip.PreferredSize.Width : toolStrip.PreferredSize.Height;
                }
            }

            if (vertical)
            {
                dockControl.Width = thickness;
            }
            else
            {
                dockControl.Height = thickness;
            }

            // Mono keeps a control at least one pixel thick: an empty dock area is hidden instead.
            dockControl.Visible = thickness > 0;
        }
    }
}
