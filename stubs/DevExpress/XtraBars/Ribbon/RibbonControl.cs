// Stand-in for DevExpress RibbonControl: only the members this project calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Shows the visible pages (its own, then a merged ribbon's) as tabs and the selected page's
    /// visible groups as boxes of buttons and editors; a button click calls the item's PerformClick.
    /// </summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        #region Fields

        private readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
        private readonly FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        private readonly Dictionary<BarItem, Action> shownItems = new Dictionary<BarItem, Action>();
        private RibbonControl merged;
        private RibbonPage selectedPage;
        private bool initializing;
        private bool pending;

        #endregion

        #region Constructors

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 160;
            Controls.Add(groups);
            Controls.Add(tabs);
            Changes.Changed += OnChanged;
        }

        #endregion

        #region Properties

        public ItemCollection<RibbonPage> Pages { get; } = new ItemCollection<RibbonPage>();
        public ItemCollection<BarItem> Items { get; } = new ItemCollection<BarItem>();
        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new ItemCollection<RepositoryItem>();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public bool AutoSizeItems { get; set; }
        public int MaxItemId { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean TransparentEditorsMode { get; set; }

        #endregion

        #region Public Methods

        /// <summary>Shows the pages of another ribbon after this ribbon's own.</summary>
        public void MergeRibbon(RibbonControl ribbon)
        {
            merged = ribbon;
            ScheduleRebuild();
        }

        public void UnMergeRibbon()
        {
            merged = null;
            ScheduleRebuild();
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            ScheduleRebuild();
        }

        #endregion

        #region Protected Methods

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Changes.Changed -= OnChanged;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void OnChanged(object sender)
        {
            Action refresh;
            if (!(sender is BarItem))
            {
                ScheduleRebuild();
            }
            else if (shownItems.TryGetValue((BarItem)sender, out refresh))
            {
                refresh();
            }
        }

        /// <summary>Rebuilds once after a burst of changes (or when the handle is made), never inside the click that caused them.</summary>
        private void ScheduleRebuild()
        {
            if (!initializing && !pending && IsHandleCreated)
            {
                pending = true;
                BeginInvoke((Action)Rebuild);
            }
        }

        private void Rebuild()
        {
            pending = false;
            // A merged ribbon's pages are simply listed after this ribbon's own and never combined
            // with a same-named page, unlike DevExpress, which merges such pages into one.
            var pages = Pages.Concat(merged != null ? merged.Pages : Enumerable.Empty<RibbonPage>()).Where(p => p.Visible).ToList();
            if (!pages.Contains(selectedPage))
            {
                selectedPage = pages.FirstOrDefault();
            }

            SuspendLayout();
            foreach (Control control in tabs.Controls.Cast<Control>().Concat(groups.Controls.Cast<Control>()).ToList())
            {
                control.Dispose();
            }

            shownItems.Clear();
            foreach (RibbonPage page in pages)
            {
                var tab = new Button
                {
                    Text = page.Text,
                    AutoSize = true,
                    BackColor = page == selectedPage ? Color.LightSteelBlue : SystemColors.Control
                };
                tab.Click += (s, e) => { selectedPage = page; ScheduleRebuild(); };
                tabs.Controls.Add(tab);
            }

            foreach (RibbonPageGroup group in selectedPage != null ? selectedPage.Groups.Where(g => g.Visible) : Enumerable.Empty<RibbonPageGroup>())
            {
                var box = new GroupBox { Text = group.Text };
                var row = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, WrapContents = false };
                var column = new FlowLayoutPanel();
                foreach (BarItem item in group.ItemLinks)
                {
                    // Every item becomes a small text button, stacked three to a column whatever
                    // its RibbonStyle, and images are never shown, unlike DevExpress, where a
                    // Large item fills the group's height with its large image.
                    if (column.Controls.Count == 3 || row.Controls.Count == 0)
                    {
                        column = new FlowLayoutPanel
                        {
                            AutoSize = true,
                            FlowDirection = FlowDirection.TopDown,
                            WrapContents = false,
                            Margin = Padding.Empty
                        };
                        row.Controls.Add(column);
                    }

                    AddItem(column.Controls, item);
                }

                box.Controls.Add(row);
                box.Size = new Size(Math.Max(row.PreferredSize.Width, TextRenderer.MeasureText(group.Text, box.Font).Width) + 12, 118);
                groups.Controls.Add(box);
            }

            ResumeLayout();
        }

        private void AddItem(Control.ControlCollection target, BarItem item)
        {
            if (item is BarButtonGroup)
            {
                foreach (BarItem link in ((BarButtonGroup)item).ItemLinks)
                {
                    AddItem(target, link);
                }

                return;
            }

            Control control;
            Action refresh;
            var edit = item as BarEditItem;
            if (edit != null)
            {
                control = CreateEditor(edit, out refresh);
            }
            else
            {
                var button = new Button { AutoSize = true };
                // A click raises ItemClick and then opens any drop-down, whatever ButtonStyle and
                // ActAsDropDown say, unlike DevExpress, where a DropDownControl opens only on a
                // DropDown-style button, and from its arrow unless the button acts as a drop-down.
                button.Click += (s, e) => { item.PerformClick(); ShowDropDown(button, item); };
                refresh = () =>
                {
                    button.Text = Caption(item);
                    button.BackColor = (item as BarCheckItem)?.Checked == true ? Color.LightSteelBlue : SystemColors.Control;
                };
                control = button;
            }

            refresh += () =>
            {
                control.Visible = item.Visibility != BarItemVisibility.Never;
                control.Enabled = item.Enabled;
            };
            refresh();
            Action shown;
            shownItems[item] = shownItems.TryGetValue(item, out shown) ? shown + refresh : refresh;
            target.Add(control);
        }

        /// <summary>A label with a check box, a number box or a text box that writes EditValue.</summary>
        private static Control CreateEditor(BarEditItem item, out Action refresh)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            var label = new Label { AutoSize = true, Text = item.Caption, Anchor = AnchorStyles.Left };
            Control editor;
            if (item.Edit is RepositoryItemCheckEdit)
            {
                var check = new CheckBox { AutoSize = true };
                check.CheckedChanged += (s, e) => item.EditValue = check.Checked;
                refresh = () => check.Checked = item.EditValue as bool? == true;
                editor = check;
            }
            else if (item.Edit is RepositoryItemSpinEdit)
            {
                // The range is fixed at 0 to 100000, and values outside it are clamped into it,
                // unlike DevExpress, which takes a spin editor's limits from the repository item's
                // MinValue and MaxValue.
                var spin = new NumericUpDown { Maximum = 100000, Width = 70 };
                spin.ValueChanged += (s, e) =>
                {
                    if (Convert.ToDecimal(item.EditValue ?? 0m) != spin.Value)
                    {
                        item.EditValue = spin.Value;
                    }
                };
                refresh = () => spin.Value = Math.Min(spin.Maximum, Math.Max(0, Convert.ToDecimal(item.EditValue ?? 0m)));
                editor = spin;
            }
            else
            {
                // EditWidth is cut to at most 150 pixels, and a width of zero or less gives 100,
                // unlike DevExpress, which sizes the editor by EditWidth.
                var text = new TextBox { Width = item.EditWidth > 0 ? Math.Min(item.EditWidth, 150) : 100 };
                text.Leave += (s, e) => item.EditValue = text.Text;
                text.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter)
                    {
                        item.EditValue = text.Text;
                    }
                };
                refresh = () => text.Text = Convert.ToString(item.EditValue);
                editor = text;
            }

            refresh += () => label.Text = item.Caption;
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
            return panel;
        }

        private static string Caption(BarItem item)
        {
            string text = string.IsNullOrEmpty(item.Caption) ? item.Name : item.Caption;
            return item is BarSubItem || item is RibbonGalleryBarItem || (item as BarButtonItem)?.DropDownControl != null ? text + " ▾" : text;
        }

        /// <summary>Opens a sub item's links, a gallery's items or a popup container below the button.</summary>
        private static void ShowDropDown(Control owner, BarItem item)
        {
            var sub = item as BarSubItem;
            var galleryItem = item as RibbonGalleryBarItem;
            var dropDown = (item as BarButtonItem)?.DropDownControl;
            var popup = dropDown as PopupControlContainer;
            ToolStripDropDown menu = popup != null ? new ToolStripDropDown { Padding = Padding.Empty } : new ContextMenuStrip();
            if (sub != null)
            {
                Fill(owner, menu.Items, sub.LinksPersistInfo.Select(l => l.Item), null);
            }
            else if (galleryItem != null)
            {
                // A gallery appears only as this drop-down list of captions, unlike DevExpress,
                // which shows a RibbonGalleryBarItem's items inside the ribbon itself.
                Fill(owner, menu.Items, Enumerable.Empty<BarItem>(), galleryItem.Gallery);
            }
            else if (dropDown is GalleryDropDown)
            {
                Fill(owner, menu.Items, ((GalleryDropDown)dropDown).ItemLinks, ((GalleryDropDown)dropDown).Gallery);
            }
            else if (popup != null)
            {
                popup.Visible = true;
                menu.Items.Add(new ToolStripControlHost(popup) { AutoSize = false, Size = popup.Size });
            }

            if (menu.Items.Count == 0)
            {
                menu.Dispose();
                return;
            }

            // Disposed once closed (Mono's finalizers fail at exit otherwise), keeping the reusable popup. Mono
            // keeps a drop-down closed by code (a picked colour) as its keyboard capture, which the next click
            // reads: that is released first.
            menu.Closed += (s, e) => menu.BeginInvoke((Action)(() =>
            {
                var capture = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.NonPublic | BindingFlags.Static);
                if (capture != null && capture.GetValue(null) == menu)
                {
                    capture.SetValue(null, null);
                }

                menu.Items.Clear();
                menu.Controls.Remove(popup);
                menu.Dispose();
            }));
            menu.Show(owner, new Point(0, owner.Height));
        }

        /// <summary>Menu entries for a gallery's items and for links; an entry whose item has its own drop-down opens it below the owner.</summary>
        private static void Fill(Control owner, ToolStripItemCollection target, IEnumerable<BarItem> items, RibbonGallery gallery)
        {
            foreach (GalleryItem galleryItem in gallery != null ? gallery.Groups.SelectMany(g => g.Items) : Enumerable.Empty<GalleryItem>())
            {
                target.Add(new ToolStripMenuItem(galleryItem.Caption, null, (s, e) => gallery.OnItemClick(galleryItem))
                {
                    Checked = galleryItem.Checked
                });
            }

            foreach (BarItem item in items.Where(i => i.Visibility != BarItemVisibility.Never))
            {
                var menuItem = new ToolStripMenuItem(Caption(item), null, (s, e) =>
                {
                    item.PerformClick();
                    if ((item as BarButtonItem)?.DropDownControl != null)
                    {
                        // Opened once this menu has closed (Mono fails on a drop-down opened from a closing one).
                        owner.BeginInvoke((Action)(() =>
                        {
                            if (!owner.IsDisposed)
                            {
                                ShowDropDown(owner, item);
                            }
                        }));
                    }
                })
                {
                    Enabled = item.Enabled,
                    Checked = (item as BarCheckItem)?.Checked == true
                };
                if (item is BarSubItem)
                {
                    Fill(owner, menuItem.DropDownItems, ((BarSubItem)item).LinksPersistInfo.Select(l => l.Item), null);
                }

                target.Add(menuItem);
            }
        }

        #endregion
    }
}
