/*
 * Lists the items of an IModuleListViewModel in a ListBox and offers commands on the selected one
 * through a ribbon of its own, which stays hidden inside the control and is handed out through
 * Ribbon. Selecting a row writes it to the view model. Every ribbon command, and every showing of
 * the control, rebuilds the list from the view model's Items and restores the selection where it
 * can.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.Interfaces;

namespace DiagramXtreme.UI.Modules
{
    /// <summary>
    /// The diagrams of the open database, with the commands on the selected one in its ribbon.
    /// </summary>
    public class DiagramListModule : XtraUserControl, IModuleList, IRibbonControl
    {
        #region Fields

        private readonly IModuleListViewModel viewModel;
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };
        private readonly RibbonControl ribbon = new RibbonControl { Visible = false };
        private readonly BarItem[] editItems;

        #endregion

        #region Constructors

        public DiagramListModule(IModuleListViewModel viewModel)
        {
            this.viewModel = viewModel;
            var group = new RibbonPageGroup { Text = "Diagram" };
            var page = new RibbonPage { Text = "Diagrams" };
            page.Groups.Add(group);
            ribbon.Pages.Add(page);
            var newItem = AddItem(group, "New", viewModel.New);
            AddItem(group, "Open", viewModel.Open);
            var saveAsItem = AddItem(group, "Save As", viewModel.SaveAs);
            AddItem(group, "Print", viewModel.Print);
            editItems = new[] { newItem, saveAsItem, AddItem(group, "Delete", viewModel.Delete) };
            list.SelectedIndexChanged += (s, e) => viewModel.SelectedItem = list.SelectedItem;
            // Unlike the ribbon's Open, a double click does not refresh the list afterwards; it
            // opens whatever the selection handler last wrote to the view model.
            list.DoubleClick += (s, e) => viewModel.Open();
            Controls.Add(list);
            Controls.Add(ribbon);
            RefreshList();
        }

        #endregion

        #region Properties

        public object ViewModel => viewModel;

        public RibbonControl Ribbon => ribbon;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Shows the current list each time the module is shown; the read-only viewer offers Open and
        /// Print only.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // Needs the view model to implement ISupportParentViewModel with an IMainViewModel
                // as parent; otherwise this cast throws each time the control becomes visible.
                var mainViewModel = (IMainViewModel)((ISupportParentViewModel)viewModel).ParentViewModel;
                foreach (var item in editItems)
                {
                    item.Visibility = mainViewModel.IsViewer ? BarItemVisibility.Never : BarItemVisibility.Always;
                }
                RefreshList();
            }
        }

        #endregion

        #region Private Methods

        private BarItem AddItem(RibbonPageGroup group, string caption, Action action)
        {
            var item = new BarButtonItem { Caption = caption };
            item.ItemClick += (s, e) =>
            {
                // The command runs first, so the rebuilt list already shows what it added or
                // removed.
                action();
                RefreshList();
            };
            ribbon.Items.Add(item);
            group.ItemLinks.Add(item);
            return item;
        }

        private void RefreshList()
        {
            // Read before rebinding, because assigning DataSource can raise SelectedIndexChanged,
            // whose handler would overwrite viewModel.SelectedItem.
            var selected = viewModel.SelectedItem;
            // A copy taken now: later changes to Items appear only at the next refresh.
            list.DataSource = viewModel.Items.Cast<object>().ToList();
            list.SelectedItem = selected;
            // Writes back what the list actually selected, so list and view model agree even when
            // the old item is no longer in Items.
            viewModel.SelectedItem = list.SelectedItem;
        }

        #endregion
    }
}
