/*
 * Drives the WinForms shell (the main form, the viewer form and the diagram list) against a
 * temporary database. The constructor registers the types the program's builder would, except the
 * WPF editor and its view model, and points DataRoot at a temporary folder. Dispose closes every
 * open form and resets the connection manager and DataRoot. Helpers store diagrams with a red PNG
 * thumbnail, read the stored names, click ribbon items by caption and find the list module.
 * Dialogs shown modally block the test, so 50 ms timers answer them from inside their message
 * loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DiagramXtreme.UI;
using DiagramXtreme.UI.Builder;
using DiagramXtreme.UI.BusinessObjects;
using DiagramXtreme.UI.Modules;
using DiagramXtreme.UI.ViewModels;
using QuabeRa.Core.Configuration;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Installation.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common.Configuration;
using QuabeRa.Xtreme.Common.Controls;
using QuabeRa.Xtreme.Common.Interfaces;
using Xunit;

namespace DiagramXtreme.Tests
{
    public class ShellTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string dataRoot = SoftwareConfiguration.DataRoot;

        public ShellTests()
        {
            SoftwareConfiguration.DataRoot = root;
            DefaultConnectionManager.Instance.DatabasePath = null;
            // RepositoryBuilder's registrations, less the WPF editor and its view model.
            TypeRepository.Register<IMainObject>(typeof(MainDiagramObject), false);
            TypeRepository.Register<IModuleList>(typeof(DiagramListModule), false);
            TypeRepository.Register<IModuleListViewModel>(typeof(DiagramListViewModel), false);
            TypeRepository.Register<ISoftwareConfiguration>(typeof(DXtremeConfiguration), false);
            TypeRepository.Register<IInstallDetail>(typeof(ViewerInstallationDetail), false);
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
        }

        public void Dispose()
        {
            // OpenForms is copied with ToList first, because closing a form removes it from the
            // live collection being enumerated.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            DefaultConnectionManager.Instance.DatabasePath = null;
            SoftwareConfiguration.DataRoot = dataRoot;
            // The constructor never creates root, so it is only deleted when something created it.
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
        }

        /// <summary>
        /// Draws one 4 by 3 red bitmap, encodes it as PNG once, and gives every named diagram its
        /// own copy of the bytes (ToArray returns a new array). All the diagrams are committed
        /// together in one session.
        /// </summary>
        private static void Store(params string[] names)
        {
            var uow = DefaultConnectionManager.Instance.GetSession();
            using (var image = new Bitmap(4, 3))
            using (var png = new MemoryStream())
            {
                using (var graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.Red);
                }
                image.Save(png, ImageFormat.Png);
                foreach (var name in names)
                {
                    new MainDiagramObject(uow) { Name = name, Thumbnail = png.ToArray() }.Save();
                }
            }
            uow.CommitChanges();
        }

        private static string[] Names()
        {
            // Reads through a fresh session and sorts the names, so the order of storing does not
            // matter.
            return new XPCollection<MainDiagramObject>(DefaultConnectionManager.Instance.GetSession()).Select(d => d.Name).OrderBy(n => n).ToArray();
        }

        private static void Click(RibbonControl ribbon, string caption)
        {
            // First throws when no caption matches, so a renamed ribbon item fails the test.
            ribbon.Items.First(i => i.Caption == caption).PerformClick();
        }

        private static string[] Shown(Form form)
        {
            return List(form).Controls.OfType<ListBox>().Single().Items.Cast<IModuleViewModelObject>().Select(i => i.Name).OrderBy(n => n).ToArray();
        }

        private static DiagramListModule List(Form form)
        {
            // Looks only at the children of the form's top-level controls, and Single demands
            // exactly one list module there.
            return form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<DiagramListModule>().Single();
        }

        /// <summary>
        /// Answers the next name dialog with <paramref name="name"/> (OK), or Cancel when it is null.
        /// </summary>
        private static Timer Answer(string name)
        {
            // Polls every 50 ms for a visible name dialog, fills its only TextBox and clicks OK or
            // Cancel, then stops. When no dialog appears the timer keeps running, which the SaveAs
            // test relies on.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<NameEditDialog>().FirstOrDefault(d => d.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    dialog.Controls.OfType<TextBox>().Single().Text = name;
                    (name != null ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        private class SwapModule : Control, IModule
        {
            public bool? WaitingWhenAdded;

            public object ViewModel => null;

            protected override void OnParentChanged(EventArgs e)
            {
                base.OnParentChanged(e);
                // Records whether the form showed the wait cursor at the moment the module was
                // parented, or null when it had no form yet.
                WaitingWhenAdded = FindForm()?.UseWaitCursor;
            }
        }

        /// <summary>
        /// Stands in for the WPF diagram editor in the list's Open.
        /// </summary>
        private class EditorModule : Control, IDefaultModule
        {
            /// <summary>
            /// Static and never reset, so the test uses the change in its value rather than the
            /// value itself.
            /// </summary>
            public static int Instances;

            public EditorModule()
            {
                Instances++;
            }

            public object ViewModel { get; } = new EditorViewModel();
        }

        private class EditorViewModel : ISupportParameter, ISupportParentViewModel, IModuleDetailViewModel
        {
            public object Parameter { get; set; }

            public object ParentViewModel { get; set; }

            public bool ReadOnly { get; set; }
        }

        [Fact]
        public void OpenShowsTheModuleOfALoadedDiagramAgain()
        {
            // The editor stand-in is registered for this test only: the registration before it comes back.
            var types = (Dictionary<Type, Type>)typeof(TypeRepository)
                .GetField("types", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Type registered;
            types.TryGetValue(typeof(IDefaultModule), out registered);
            TypeRepository.Register<IDefaultModule>(typeof(EditorModule), false);
            try
            {
                Store("A", "B");
                var form = new DiagramMainForm();
                form.Show();
                var list = (IModuleListViewModel)List(form).ViewModel;
                var main = (IMainViewModel)((ISupportParentViewModel)list).ParentViewModel;
                var created = EditorModule.Instances;
                // A, B, then A again, showing the list before each Open. Only the first two opens
                // create an editor; the second A reuses the module already loaded.
                foreach (var name in new[] { "A", "B", "A" })
                {
                    Click(form.Ribbon, "Diagram List");
                    list.SelectedItem = list.Items.Cast<IModuleViewModelObject>().Single(d => d.Name == name);
                    list.Open();
                }
                Assert.Equal(2, EditorModule.Instances - created);
                var module = (Control)main.GetLoadedModule(list.SelectedItem);
                Assert.True(module.Visible);
                // The reused module is visible again and its view model's Parameter is the
                // selected list item.
                Assert.Same(list.SelectedItem, ((ISupportParameter)((IModule)module).ViewModel).Parameter);
            }
            finally
            {
                types.Remove(typeof(IDefaultModule));
                if (registered != null)
                {
                    TypeRepository.Register<IDefaultModule>(registered, false);
                }
            }
        }

        [Fact]
        public void MainWindowCaptionAndHelp()
        {
            var form = new DiagramMainForm();
            Assert.Equal("DiagramXtreme", form.Text);
            using (var opener = new Opener())
            {
                Click(form.Ribbon, "Help");
                Assert.Equal("http://help.example/docs/xtreme/", opener.Opened());
            }
        }

        [Fact]
        public void ViewerSwapsModulesInsideATransition()
        {
            var viewer = new DiagramViewerForm();
            viewer.Show();
            var list = List(viewer);
            var main = (IMainViewModel)((ISupportParentViewModel)list.ViewModel).ParentViewModel;
            var module = new SwapModule();
            // The viewer's ShowModule adds the module while the wait cursor is on and clears it
            // afterwards. It also hides the list and registers the module under its type.
            main.ShowModule(module);
            Assert.True(main.IsViewer);
            Assert.True(module.WaitingWhenAdded);
            Assert.False(viewer.UseWaitCursor);
            Assert.False(list.Visible);
            Assert.Same(module, main.GetModule(typeof(SwapModule)));
            // The viewer is read-only: its list offers Open and Print only.
            Assert.Equal(new[] { "Open", "Print" }, list.Ribbon.Items.Where(i => i.Visibility != BarItemVisibility.Never).Select(i => i.Caption));
        }

        [Fact]
        public void ViewerInstallationListsTheViewerFiles()
        {
            var folder = Path.GetDirectoryName(typeof(QuabeRa.Xtreme.Common.MainForm).Assembly.Location);
            var expected = new[] { "QuabeRa.dll", "DevExpress.dll", "Telerik.dll", "DiagramXtremeViewer.exe", "DiagramXtreme.UI.dll" };
            // Assert.Equal compares sequences in order, so the order of the file list matters.
            Assert.Equal(expected.Select(f => Path.Combine(folder, f)), TypeRepository.GetItem<IInstallDetail>().Files);
        }

        [Fact]
        public void ListShowsTheOpenDatabasesDiagrams()
        {
            Store("B", "A");
            var other = Path.Combine(root, "other.diax");
            // X goes to other.diax, and the path is then cleared again, so the form opens on the
            // default database holding A and B.
            DefaultConnectionManager.Instance.DatabasePath = other;
            Store("X");
            DefaultConnectionManager.Instance.DatabasePath = null;
            var form = new DiagramMainForm();
            form.Show();
            Assert.Equal(new[] { "A", "B" }, Shown(form));
            Assert.Equal(5, List(form).Ribbon.Items.Count(i => i.Visibility != BarItemVisibility.Never));

            // What other sessions commit shows when the list is shown again.
            Store("C");
            using (var uow = DefaultConnectionManager.Instance.GetSession())
            {
                new XPCollection<MainDiagramObject>(uow).Single(d => d.Name == "A").Delete();
                uow.CommitChanges();
            }
            Click(form.Ribbon, "Diagram List");
            Assert.Equal(new[] { "B", "C" }, Shown(form));
            string filter = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Mono's open dialog: the file type box, the file name box and the Open button.
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    var boxes = dialog.Controls.OfType<ComboBox>().ToList();
                    // The first ComboBox holds the file type filter and the second the file name,
                    // which is set to other.diax before Open is clicked.
                    filter = boxes[0].Text;
                    boxes[1].Text = other;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                }
            };
            timer.Start();
            // The click blocks inside the modal dialog until the timer answers it; the list then
            // shows only X from other.diax.
            Click(form.Ribbon, "Open Database");
            Assert.Equal("Diagram Files (*.diax)", filter);
            Assert.Equal(new[] { "X" }, Shown(form));
        }

        [Fact]
        public void SaveAsCopiesOnOkOnly()
        {
            Store("A");
            var list = new DiagramListViewModel();
            list.SelectedItem = list.Items.Cast<object>().Single();
            // The first SaveAs is cancelled and stores nothing; the second is answered with Copy
            // and adds a diagram of that name.
            Answer(null);
            list.SaveAs();
            Answer("Copy");
            list.SaveAs();
            Assert.Equal(new[] { "A", "Copy" }, Names());
            Assert.Empty(Application.OpenForms.OfType<NameEditDialog>());
            list.SelectedItem = null;
            var timer = Answer("None");
            list.SaveAs();
            // With nothing selected SaveAs must show no dialog. DoEvents lets a pending tick run,
            // and a still-enabled timer proves it found no dialog. The test then stops the timer
            // itself.
            Application.DoEvents();
            Assert.True(timer.Enabled);
            timer.Stop();
            Assert.Equal(2, Names().Length);
        }

        [Fact]
        public void PrintShowsTheThumbnailPageAndPrintsThroughTheDialog()
        {
            Store("A");
            var list = new DiagramListViewModel();
            list.SelectedItem = list.Items.Cast<object>().Single();
            list.Print();
            // Print shows a form holding a PrintControl without blocking, so the test continues
            // while that form is visible.
            var form = Application.OpenForms.OfType<XtraForm>().Single(f => f.Controls.OfType<PrintControl>().Any());
            Assert.True(form.Visible);
            var printControl = form.Controls.OfType<PrintControl>().Single();

            // The page shows the thumbnail (blank stored as red here) fitted within its margins.
            var document = printControl.Controls.OfType<PrintPreviewControl>().Single().Document;
            // PreviewPrintController renders the page to an image instead of a printer. The upper
            // quarter must show the red thumbnail and the strip 20 pixels above the bottom must
            // stay white margin.
            var controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            var page = (Bitmap)controller.GetPreviewPageInfo().Single().Image;
            Assert.Equal(Color.Red.ToArgb(), page.GetPixel(page.Width / 2, page.Height / 4).ToArgb());
            Assert.Equal(Color.White.ToArgb(), page.GetPixel(page.Width / 2, page.Height - 20).ToArgb());

            // The Print button asks for the printer, then prints there (the local PDF printer).
            string dialogText = null;
            bool? toPreview = null;
            // Records whether the controller used by the Print button previews; false means it
            // printed to the chosen printer.
            document.EndPrint += (s, e) => toPreview = document.PrintController.IsPreview;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    dialogText = dialog.Text;
                    dialog.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            printControl.Controls.OfType<Button>().Single(b => b.Text == "Print").PerformClick();
            Assert.False(toPreview);
            Assert.Equal("Print", dialogText);
        }
    }
}
