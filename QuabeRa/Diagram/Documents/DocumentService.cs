using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common.Interfaces;

namespace QuabeRa.Diagram.Documents
{
    /// <summary>
    /// Creates, finds and opens the documents attached to a diagram's shapes and keeps the opened ones.
    /// </summary>
    public class DocumentService
    {
        #region Fields

        private static readonly Dictionary<ContentTypeEnum, string> extensions = new Dictionary<ContentTypeEnum, string>
        {
            { ContentTypeEnum.Word, ".docx" },
            { ContentTypeEnum.Spreadsheet, ".xlsx" },
            { ContentTypeEnum.Pdf, ".pdf" },
            { ContentTypeEnum.Video, ".mp4" },
            { ContentTypeEnum.Picture, ".png" },
            { ContentTypeEnum.Mindmap, ".mm" },
            { ContentTypeEnum.Kanban, ".xml" }
        };

        private readonly List<ModuleObjectBase> openDocuments = new List<ModuleObjectBase>();

        #endregion

        #region Properties

        private IDocumentModuleService ModuleService => TypeRepository.GetItem<IDocumentModuleService>();

        public IList<ModuleObjectBase> OpenDocuments => openDocuments;

        #endregion

        #region Public Methods

        public int DocumentCount(ContentTypeEnum contentType)
        {
            return openDocuments.Count(d => ModuleService.GetContentType(d.GetType()) == contentType);
        }

        /// <summary>
        /// The open-file dialog filter for the files of a kind.
        /// </summary>
        public string GetFileFilter(ContentTypeEnum contentType)
        {
            return $"{contentType} files (*{extensions[contentType]})|*{extensions[contentType]}";
        }

        /// <summary>
        /// Creates a stored document of the kind in the diagram's session (committed with the
        /// diagram), holding the name and bytes of <paramref name="fileName"/> when one is given, and
        /// returns the reference a shape keeps.
        /// </summary>
        public ShapeDocument AddDocument(Session session, ContentTypeEnum contentType, string fileName)
        {
            var document = (ModuleObjectBase)Activator.CreateInstance(ModuleService.GetObjectType(contentType), session);
            document.Name = fileName == null ? contentType + " document" : Path.GetFileName(fileName);
            if (fileName != null)
            {
                ((FileDocumentObject)document).Data = File.ReadAllBytes(fileName);
            }
            document.Save();
            return new ShapeDocument { Id = document.Oid, ContentType = contentType };
        }

        /// <summary>
        /// The stored documents the references name; a missing one is null.
        /// </summary>
        public IList<IModuleViewModelObject> GetDocuments(Session session, IEnumerable<ShapeDocument> documents)
        {
            return documents.Select(d => (IModuleViewModelObject)FindDocument(session, ModuleService.GetObjectType(d.ContentType), d.Id)).ToList();
        }

        /// <summary>
        /// Shows a diagram document in the editor module of the main view model; any other kind is
        /// written to a temporary file that the system opens (read-only when asked).
        /// </summary>
        public void OpenDocument(Session session, Guid id, bool readOnly, object parentViewModel)
        {
            var document = FindDocument(session, typeof(ModuleObjectBase), id);
            if (!openDocuments.Contains(document))
            {
                openDocuments.Add(document);
            }
            var file = document as FileDocumentObject;
            if (file == null)
            {
                var module = TypeRepository.GetItem<IDefaultModule>();
                ((IModuleDetailViewModel)module.ViewModel).ReadOnly = readOnly;
                ViewModelHelper.SetModuleParameters(module, parentViewModel, document);
                ((IMainViewModel)parentViewModel).ShowModule(module);
                return;
            }
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extensions[ModuleService.GetContentType(file.GetType())]);
            File.WriteAllBytes(path, file.Data ?? new byte[0]);
            if (readOnly)
            {
                File.SetAttributes(path, FileAttributes.ReadOnly);
            }
            ProcessHelper.Open(path);
        }

        #endregion

        #region Private Methods

        private ModuleObjectBase FindDocument(Session session, Type type, Guid id)
        {
            return session.FindObject(type, new BinaryOperator("Oid", id)) as ModuleObjectBase;
        }

        #endregion
    }
}
