/*
 * Checks that deleting a diagram removes the Word and PDF documents attached to its shapes, while
 * a document attached to another diagram survives along with that other diagram. The constructor
 * points the static DataRoot at a fresh temporary folder, clears the connection manager's
 * DatabasePath, registers the configuration and maps the persistent classes. Dispose restores
 * DataRoot and deletes the folder. Diagram builds a diagram's serialized content from groups of
 * documents. The test then sets up, deletes and checks in three separate sessions, so each step
 * sees only what the previous one committed.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DiagramXtreme.UI.BusinessObjects;
using QuabeRa.Core.Configuration;
using QuabeRa.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Models;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common.Configuration;
using Xunit;

namespace DiagramXtreme.Tests
{
    public class DeleteTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// DataRoot is static, so it is captured before the constructor replaces it and is restored
        /// in Dispose. This shared state is why the assembly turns off test parallelization.
        /// </summary>
        private readonly string dataRoot = SoftwareConfiguration.DataRoot;

        public DeleteTests()
        {
            SoftwareConfiguration.DataRoot = root;
            // The connection manager is a shared instance, so a path left by another test is
            // cleared before any session is opened.
            DefaultConnectionManager.Instance.DatabasePath = null;
            TypeRepository.Register<ISoftwareConfiguration>(typeof(DXtremeConfiguration), false);
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
        }

        public void Dispose()
        {
            SoftwareConfiguration.DataRoot = dataRoot;
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Each array in shapes becomes one 40 by 20 shape, and each document in that array is
        /// saved and referenced from the shape by its Oid. The reference is tagged Pdf for a
        /// PdfDocumentObject and Word for anything else. For example, Diagram(uow, [d0, d1], [d2])
        /// gives two shapes, the first holding two documents. Nothing is committed here; the caller
        /// commits the session.
        /// </summary>
        private static MainDiagramObject Diagram(Session uow, params ModuleObjectBase[][] shapes)
        {
            var graph = new DocumentGraphSource();
            foreach (var documents in shapes)
            {
                var shape = new DocumentShape { Id = Guid.NewGuid().ToString(), Text = "s", Width = 40, Height = 20 };
                foreach (var document in documents)
                {
                    document.Save();
                    shape.Documents.Add(new ShapeDocument
                    {
                        Id = document.Oid,
                        ContentType = document is PdfDocumentObject ? ContentTypeEnum.Pdf : ContentTypeEnum.Word
                    });
                }
                graph.Items.Add(shape);
            }
            // The graph is serialized with Save and stored as the diagram's Content, so the
            // deletion must find the documents through that string.
            var diagram = new MainDiagramObject(uow) { Name = "d", Content = graph.Save() };
            diagram.Save();
            return diagram;
        }

        [Fact]
        public void DeletingADiagramDeletesTheDocumentsOfItsShapesOnly()
        {
            Guid[] attached;
            Guid other, diagramId;
            using (var uow = DefaultConnectionManager.Instance.GetSession())
            {
                var docs = new ModuleObjectBase[] { new WordDocumentObject(uow), new PdfDocumentObject(uow), new WordDocumentObject(uow) };
                var otherDoc = new WordDocumentObject(uow);
                // The first diagram holds all three docs spread over two shapes; the second holds
                // only otherDoc.
                diagramId = Diagram(uow, new[] { docs[0], docs[1] }, new[] { docs[2] }).Oid;
                Diagram(uow, new ModuleObjectBase[] { otherDoc });
                attached = docs.Select(d => d.Oid).ToArray();
                other = otherDoc.Oid;
                uow.CommitChanges();
            }

            // As the list deletes the selected diagram.
            using (var uow = DefaultConnectionManager.Instance.GetSession())
            {
                uow.FindObject<MainDiagramObject>(new BinaryOperator("Oid", diagramId)).Delete();
                uow.CommitChanges();
            }

            using (var uow = DefaultConnectionManager.Instance.GetSession())
            {
                // The lookup goes through ModuleObjectBase so that the Word and the PDF documents
                // are both found. Single then proves that only the second diagram is left.
                Assert.All(attached, id => Assert.Null(uow.FindObject<ModuleObjectBase>(new BinaryOperator("Oid", id))));
                Assert.NotNull(uow.FindObject<WordDocumentObject>(new BinaryOperator("Oid", other)));
                Assert.Single(new XPCollection<MainDiagramObject>(uow));
            }
        }
    }
}
