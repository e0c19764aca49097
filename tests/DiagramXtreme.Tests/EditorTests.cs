/*
 * Exercises parts of the diagram editor without its WPF surface: ribbon command binding, the save
 * and load of diagram content, merging contents, adding and opening documents, and the command
 * that shows the attached-document group. Each test gets its own temporary folder, which the
 * constructor creates and Dispose deletes. The constructor also calls MapClasses before any
 * UnitOfWork is opened. Small fakes stand in for the editor's collaborators: a view model that
 * only raises UIUpdated, a command that counts its runs, and a documents model whose actions do
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Diagram.Documents;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Diagram.Documents.Commands;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;
using QuabeRa.ModuleBase.Interfaces;
using Xunit;

namespace DiagramXtreme.Tests
{
    /// <summary>
    /// What of the diagram editor loads here: its command manager, its content, its documents and their merge.
    /// </summary>
    public class EditorTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public EditorTests()
        {
            Directory.CreateDirectory(root);
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        private class ViewModel : IUpdateUI
        {
            public event EventHandler UIUpdated;

            public void UpdateUI() => UIUpdated?.Invoke(this, EventArgs.Empty);
        }

        private class Command : IUICommand
        {
            /// <summary>
            /// Counts Execute calls. CanExecute is always true, so a skipped run can only come from
            /// the command manager.
            /// </summary>
            public int Runs;

            public bool CanExecute() => true;

            public object Value => null;

            public void Execute(object parameter) => Runs++;
        }

        private class Documents : IDocumentModuleViewModel
        {
            /// <summary>
            /// The only member the group command is tested through; AddDocument and OpenDocument do
            /// nothing.
            /// </summary>
            public IList<IModuleViewModelObject> SelectedDocuments { get; set; }

            public bool IsShapeSelected => true;

            public void AddDocument(ContentTypeEnum contentType)
            {
            }

            public void OpenDocument(Guid id, bool readOnly)
            {
            }
        }

        /// <summary>
        /// Builds one shape whose Id and Text are both text, with a fixed geometry and one Word
        /// document with the given id. It adds a connection from that shape running from 0,0 to
        /// 5,5, sets a white background, and returns the serialized string. Distinct texts and ids
        /// let the merge test tell the inputs apart in the result.
        /// </summary>
        private static string Content(string text, Guid document)
        {
            var graphSource = new DocumentGraphSource { Background = "#FFFFFFFF" };
            graphSource.Items.Add(new DocumentShape { Id = text, Text = text, Geometry = "M0,0L10,10" });
            graphSource.Items[0].Documents.Add(new ShapeDocument { Id = document, ContentType = ContentTypeEnum.Word });
            graphSource.Connections.Add(new DocumentConnection { Source = text, Start = "0,0", End = "5,5" });
            return graphSource.Save();
        }

        [Fact]
        public void ACommandRunsOncePerClickOfAPlainButtonOnly()
        {
            var manager = new CommandManager(new ViewModel());
            Command plain = new Command(), dropDown = new Command();
            var plainButton = new BarButtonItem();
            var dropDownButton = new BarButtonItem { ButtonStyle = BarButtonStyle.DropDown };
            manager.Bind(plain, plainButton);
            manager.Bind(dropDown, dropDownButton);
            plainButton.PerformClick();
            plainButton.PerformClick();
            // The drop-down button is clicked once but must not run its command, while the plain
            // button runs once per click, giving 2 and 0.
            dropDownButton.PerformClick();
            Assert.Equal(2, plain.Runs);
            Assert.Equal(0, dropDown.Runs);
        }

        [Fact]
        public void ContentKeepsTheShapesTheirLookAndThePageSettings()
        {
            // Every value differs from a default, including a NaN height, a negative ZIndex and
            // fractional sizes, so a property that is dropped or rounded on the round trip fails
            // the test.
            var saved = new DocumentGraphSource
            {
                Background = "#FFFF0000", GridVisible = false, CellWidth = 12.5, CellHeight = 30, GridColor = "#FF00FF00",
                SnapToGrid = false, SnapToItems = true
            };
            saved.Items.Add(new DocumentShape
            {
                Id = "a", Text = "t", Note = "n", Url = "u", X = 1.5, Y = 2, Width = 30, Height = double.NaN, Rotation = 90, ZIndex = -3, Group = "g",
                Style = "TealStyle", Fill = "#400000FF", Stroke = "#FF000000", StrokeThickness = 2.25, Dash = "4 2",
                Effect = "<BlurEffect Radius=\"5\" xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" />",
                Picture = "iVBORw0KGgo=", Geometry = "F1M0,0L10,0 10,10z"
            });
            saved.Connections.Add(new DocumentConnection { Source = "a", Start = "1.5,2", End = "40,-3.25" });
            saved.Items[0].Documents.Add(new ShapeDocument { Id = Guid.NewGuid(), ContentType = ContentTypeEnum.Pdf });
            var loaded = new DocumentGraphSource();
            loaded.Load(saved.Save());
            foreach (var pair in new object[][]
            {
                new object[] { saved, loaded }, new object[] { saved.Items[0], loaded.Items.Single() },
                new object[] { saved.Connections[0], loaded.Connections.Single() }
            })
            {
                // Compares every writable public property by reflection, so a settable property
                // that Save or Load skips fails here. The values are boxed and compared with
                // Equals, and Double.Equals treats NaN as equal to NaN, so the NaN height passes.
                Assert.All(pair[0].GetType().GetProperties().Where(p => p.CanWrite), p => Assert.Equal(p.GetValue(pair[0]), p.GetValue(pair[1])));
            }
            // The shape's documents are checked on their own, by Id.
            Assert.Equal(saved.Items[0].Documents.Single().Id, loaded.Items[0].Documents.Single().Id);

            // Empty content (a new diagram) has no shapes and leaves every setting to the diagram.
            loaded.Load(null);
            Assert.Empty(loaded.Items);
            Assert.Empty(loaded.Connections);
            // A null CellWidth after loading null content shows that the page settings are
            // nullable and that Load resets them.
            Assert.Null(loaded.CellWidth);
        }

        [Fact]
        public void MergingAddsTheOtherDiagramsShapesWithTheirDocuments()
        {
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            var merged = new DocumentGraphSource();
            // Merge takes the first content and an array of others. The result lists the first
            // diagram's shapes and connections before the others', each shape keeping its
            // documents and geometry, and it keeps the white background.
            merged.Load(DocumentGraphSource.Merge(Content("first", first), new[] { Content("second", second) }));
            Assert.Equal(new[] { "first", "second" }, merged.Items.Select(i => i.Text));
            Assert.Equal(new[] { first, second }, merged.Items.SelectMany(i => i.Documents).Select(d => d.Id));
            Assert.Equal(new[] { "first", "second" }, merged.Connections.Select(c => c.Source));
            Assert.Equal(new[] { "M0,0L10,10", "M0,0L10,10" }, merged.Items.Select(i => i.Geometry));
            Assert.Equal("#FFFFFFFF", merged.Background);
        }

        [Fact]
        public void AnAddedDocumentKeepsItsFileAndOpensWithItsBytes()
        {
            var file = Path.Combine(root, "report.docx");
            var bytes = new byte[] { 80, 75, 3, 4, 1, 2 };
            File.WriteAllBytes(file, bytes);
            var service = new DocumentService();
            // Opener records what is handed off for opening; here that is a file path, and the
            // file's bytes must equal the bytes written above.
            using (var uow = new UnitOfWork(Path.Combine(root, "test.diax"), null))
            using (var opener = new Opener())
            {
                // The returned reference carries the Id that GetDocuments and OpenDocument
                // resolve. The stored name is the file name without its folder.
                var reference = service.AddDocument(uow, ContentTypeEnum.Word, file);
                var document = (WordDocumentObject)service.GetDocuments(uow, new[] { reference }).Single();
                Assert.Equal("report.docx", document.Name);
                service.OpenDocument(uow, reference.Id, true, null);
                var opened = opener.Opened();
                Assert.Equal(bytes, File.ReadAllBytes(opened));
                File.Delete(opened);
                // OpenDocuments must hold the very object that GetDocuments returned, not a second
                // copy of it.
                Assert.Same(document, service.OpenDocuments.Single());
            }
        }

        [Fact]
        public void TheAttachedGroupShowsOnlyForDocumentsThatAreFound()
        {
            // A null entry stands for a selected document that was not found. The group shows only
            // when at least one entry is non-null, so all nulls give false and one PDF among nulls
            // gives true.
            var documents = new Documents { SelectedDocuments = new IModuleViewModelObject[] { null } };
            var command = new ShowAvailableDocumentGroupCommand(documents);
            Assert.False(command.CanExecute());
            documents.SelectedDocuments = new IModuleViewModelObject[] { null, new PdfDocumentObject() };
            Assert.True(command.CanExecute());
        }
    }
}
