/*
 * Tests the upgrade done when the database service starts, with each test working in its own
 * temporary data folder. The constructor points SoftwareConfiguration.DataRoot at that folder and
 * Dispose restores the old value and deletes the folder, so no test touches real data. The first
 * test writes a database in the old layout, runs the upgrade once while the splash screen is open,
 * then checks the copied rows and keys. A second start must leave the new database alone. The
 * second test checks that the profile name depends on whether the main program file sits next to
 * the test binaries.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraSplashScreen;
using DiagramXtreme.UI;
using DiagramXtreme.UI.BusinessObjects;
using DiagramXtreme.UI.Services;
using QuabeRa.Core.Configuration;
using QuabeRa.Data.Helper;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Modules.Diagram.BusinessObjects;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Configuration;
using Xunit;

namespace DiagramXtreme.Tests
{
    public class UpgradeTests : IDisposable
    {
        /// <summary>
        /// A new random name under the temp path for each test instance, so parallel or repeated
        /// runs never share a database folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the value in force
        /// before the redirect and Dispose can put it back.
        /// </summary>
        private readonly string dataRoot = SoftwareConfiguration.DataRoot;

        public UpgradeTests()
        {
            SoftwareConfiguration.DataRoot = root;
        }

        public void Dispose()
        {
            SoftwareConfiguration.DataRoot = dataRoot;
            // Recursive delete, since the upgrade creates files and folders under the root.
            Directory.Delete(root, true);
        }

        private static void Start(DXtremeConfiguration config)
        {
            // A fresh service per call, so each start reads the files on disk again rather than
            // reusing earlier state.
            new DiagramDatabaseService(config, new DXtremeVersionConfiguration()).UpdateDatabase();
        }

        [Fact]
        public void UpgradeCopiesTheOldDatabaseOnce()
        {
            var config = new DXtremeConfiguration();
            var oldPath = Path.Combine(config.StorageDirectory(), "extreme.diax");
            var trial = Guid.NewGuid();
            var date = new DateTime(2024, 5, 1, 10, 30, 0);
            Guid docId;
            Guid[] diagramIds;
            // The old file lives in the storage directory, not at DatabasePath, which is what
            // makes the service treat it as a database to upgrade.
            using (var old = ConnectionHelper.GetSession(oldPath, true, null))
            {
                var a = new OldMainDiagramObject(old)
                {
                    Name = "A",
                    Category = "C",
                    Description = "D",
                    Content = "<a/>",
                    Thumbnail = new byte[] { 1, 2 }
                };
                var b = new OldMainDiagramObject(old) { Name = "B" };
                var doc = new DiagramDocumentObject(old) { Name = "doc", Content = "<d/>", Parent = a };
                // UpdateChild drops a child that is an old diagram: the diagram loop copies it once.
                var nested = new OldMainDiagramObject(old) { Name = "nested", Parent = b };
                docId = doc.Oid;
                diagramIds = new[] { a.Oid, b.Oid, nested.Oid };
                // Every object is saved, and the commit below writes them in one transaction, so
                // the file holds all of them before its text is rewritten.
                foreach (var o in new XPBaseObject[] { a, b, doc, nested, new SearchItemObject(old) { Text = "find" },
                    new SystemObject(old) { Oid = trial, Attempts = 3, Email = "e@x", LastDate = date, TrialPeriod = 30 } })
                {
                    o.Save();
                }
                old.CommitChanges();
            }
            // The old program stored its diagrams as MainDiagramObject (UpdateOldDatabase renames them).
            var oldText = File.ReadAllText(oldPath).Replace("OldMainDiagramObject", "MainDiagramObject");
            File.WriteAllText(oldPath, oldText);
            // The upgrade tells the splash screen the starts show.
            SplashScreenManager.ShowForm(typeof(DiagramSplashScreen));
            // The finally block closes the splash form even when the assertion fails, so no open
            // form is left for later tests.
            try
            {
                Start(config);
                Assert.Contains("Please wait while software is updated.",
                    Application.OpenForms.OfType<DiagramSplashScreen>().Single().Controls.OfType<Label>().Select(l => l.Text));
            }
            finally
            {
                SplashScreenManager.CloseForm();
            }
            // A successful upgrade removes the old file.
            Assert.False(File.Exists(oldPath));
            using (var uow = ConnectionHelper.GetSession(config.DatabasePath, false, null))
            {
                var diagrams = new XPCollection<MainDiagramObject>(uow);
                Assert.Equal(new[] { "A", "B", "nested" }, diagrams.Select(d => d.Name).OrderBy(n => n));
                // The diagrams keep their keys, which the shapes of other diagrams refer to.
                Assert.Equal(diagramIds.OrderBy(i => i), diagrams.Select(d => d.Oid).OrderBy(i => i));
                var a = diagrams.Single(d => d.Name == "A");
                Assert.Equal(new object[] { "C", "D", "<a/>", 2 }, new object[] { a.Category, a.Description, a.Content, a.Thumbnail.Length });
                // Four rows here means the three diagrams and the document were each copied once,
                // with the nested diagram not copied a second time.
                Assert.Equal(4, new XPCollection<ModuleObjectBase>(uow).Count);
                Assert.Equal("<d/>", uow.FindObject<DiagramDocumentObject>(new BinaryOperator("Oid", docId)).Content);
                Assert.Equal("find", uow.FindObject<SearchItemObject>(null).Text);
                var system = uow.FindObject<SystemObject>(null);
                Assert.Equal(
                    new object[] { trial, 3, "e@x", date, 30 },
                    new object[] { system.Oid, system.Attempts, system.Email, system.LastDate, system.TrialPeriod });
            }

            // With the new database present a second start changes nothing.
            var copied = File.ReadAllText(config.DatabasePath);
            // Putting the old file back recreates the situation of the first start; only the
            // presence of the new database should stop the copy.
            File.WriteAllText(oldPath, oldText);
            Start(new DXtremeConfiguration());
            Assert.Equal(copied, File.ReadAllText(config.DatabasePath));
            // The old file surviving shows the second start never ran the upgrade at all.
            Assert.True(File.Exists(oldPath));
        }

        [Fact]
        public void BrandIsUpdatedOnlyWithoutTheMainProgram()
        {
            var viewer = new DXtremeConfiguration();
            Start(viewer);
            Assert.Equal("DiagramXtremeViewer", viewer.Profile);

            var exe = Path.Combine(Application.StartupPath, "DiagramXtreme.exe");
            // An empty file is enough, because only its existence in the startup folder decides
            // the profile.
            File.WriteAllText(exe, "");
            try
            {
                var main = new DXtremeConfiguration();
                Start(main);
                Assert.Equal("DiagramXtreme", main.Profile);
            }
            finally
            {
                // Deleted in finally so other tests still see the viewer case.
                File.Delete(exe);
            }
        }
    }
}
