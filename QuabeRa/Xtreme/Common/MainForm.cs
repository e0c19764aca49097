/*
 * Builds the program's main ribbon window: a Program page of commands, a filling panel for
 * modules, and a MainViewModel made from that panel and the ribbon. Loading the window shows the
 * list module and, when a diagram key was given, selects the matching item in that list and opens
 * it. Open Database points DefaultConnectionManager at a chosen file, closes every module and
 * shows the list again. Install Viewer copies the install files into a chosen folder. Subclasses
 * change the caption, file filter, help and viewer mode through the virtual members.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Data;
using QuabeRa.Installation.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.Xtreme.Common.ViewModels;

namespace QuabeRa.Xtreme.Common
{
    /// <summary>
    /// The program's ribbon window: it shows the list module at start and hosts the modules the
    /// main view model swaps in.
    /// </summary>
    public class MainForm : RibbonForm, IMainForm
    {
        #region Fields

        /// <summary>
        /// Key of the diagram to open on load; null or empty means only the list is shown.
        /// </summary>
        private readonly string id;
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };
        private readonly MainViewModel viewModel;

        #endregion

        #region Constructors

        public MainForm()
            : this(null)
        {
        }

        /// <summary>
        /// Opens the diagram with the key <paramref name="id"/> once the window is loaded.
        /// </summary>
        public MainForm(string id)
        {
            this.id = id;
            // IsViewer and the caption methods are virtual and run here, inside the base
            // constructor, so a subclass override runs before that subclass's constructor body and
            // must not read fields set there.
            Text = IsViewer ? GetViewerCaption() : GetSoftwareCaption();
            WindowState = FormWindowState.Maximized;
            var group = new RibbonPageGroup { Text = "Program" };
            var page = new RibbonPage { Text = "Program" };
            page.Groups.Add(group);
            Ribbon.Pages.Add(page);
            AddItem(group, "Open Database", OpenDatabase);
            if (!IsViewer)
            {
                // Only the full program offers copying the viewer; the viewer window gets Open
                // Database, Diagram List and Help.
                AddItem(group, "Install Viewer", InstallViewer);
            }
            AddItem(group, "Diagram List", ShowList);
            AddItem(group, "Help", ShowHelp);
            Controls.Add(content);
            // Made last, once the panel and the ribbon it is given exist; the ribbon commands
            // reach viewModel only when clicked, after construction has finished.
            viewModel = new MainViewModel(content, Ribbon, IsViewer);
        }

        #endregion

        #region Properties

        /// <summary>
        /// True for the viewer window.
        /// </summary>
        protected virtual bool IsViewer => false;

        #endregion

        #region Protected Methods

        protected virtual string GetSoftwareCaption()
        {
            return Application.ProductName;
        }

        protected virtual string GetViewerCaption()
        {
            return GetSoftwareCaption();
        }

        protected virtual string GetFileNameFilter()
        {
            // Pairs of description and pattern separated by '|', in the form OpenFileDialog.Filter
            // expects.
            return "All Files (*.*)|*.*";
        }

        protected virtual void ShowHelp()
        {
            MessageBox.Show(this, "No help is available.", Text);
        }

        /// <summary>
        /// Opens <paramref name="url"/> with the system's browser.
        /// </summary>
        protected virtual void ShowHelp(string url)
        {
            ProcessHelper.Open(url);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowList();
            if (!string.IsNullOrEmpty(id))
            {
                // Looked up after ShowList, so the list module is the one just shown; the cast
                // needs its view model to be an IModuleListViewModel.
                var list = (IModuleListViewModel)viewModel.GetModule(typeof(IModuleList)).ViewModel;
                // Only IDataObject items are compared, and the key is parsed once per item: a
                // malformed id throws FormatException at the first item, while an empty list never
                // parses it. With no match SelectedItem becomes null and Open is still called.
                list.SelectedItem = list.Items.OfType<Core.Interfaces.IDataObject>().FirstOrDefault(o => o.Id == new Guid(id));
                list.Open();
            }
        }

        #endregion

        #region Private Methods

        private void AddItem(RibbonPageGroup group, string caption, Action action)
        {
            var item = new BarButtonItem { Caption = caption };
            item.ItemClick += (s, e) => action();
            Ribbon.Items.Add(item);
            group.ItemLinks.Add(item);
        }

        private void ShowList()
        {
            var module = viewModel.GetModule(typeof(IModuleList));
            if (module == null)
            {
                // No list module yet: a new one comes from TypeRepository and gets this view model
                // through SetModuleParameters before it is shown.
                module = TypeRepository.GetItem<IModuleList>();
                ViewModelHelper.SetModuleParameters(module, viewModel, null);
            }
            viewModel.ShowModule(module);
        }

        private void OpenDatabase()
        {
            using (var dialog = new OpenFileDialog { Filter = GetFileNameFilter() })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The new path is set before the modules are closed and the list is shown
                    // again; cancelling the dialog changes nothing.
                    DefaultConnectionManager.Instance.DatabasePath = dialog.FileName;
                    viewModel.CloseModules();
                    ShowList();
                }
            }
        }

        private void InstallViewer()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (var file in TypeRepository.GetItem<IInstallDetail>().Files)
                    {
                        // Each file goes under its bare name into the chosen folder, overwriting
                        // any file already there, so two sources with the same name leave only the
                        // later one. A failing copy throws out of the click and skips the
                        // remaining files.
                        File.Copy(file, Path.Combine(dialog.SelectedPath, Path.GetFileName(file)), true);
                    }
                }
            }
        }

        #endregion
    }
}
