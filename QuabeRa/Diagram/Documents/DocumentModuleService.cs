/*
 * Maps each document kind to the persistent class that stores it, and maps a class back to its
 * kind. Callers such as DocumentService use it to create, find and name files for stored
 * documents. The table is fixed, except that the diagram kind resolves at call time to the type of
 * the object registered as IMainObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Diagram.Documents.BusinessObjects;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;

namespace QuabeRa.Diagram.Documents
{
    public class DocumentModuleService : IDocumentModuleService
    {
        #region Fields

        /// <summary>
        /// Holds one entry for each ContentTypeEnum value, so a lookup by kind finds every current
        /// value. A new kind needs an entry here, or the lookup throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<ContentTypeEnum, Type> objectTypes = new Dictionary<ContentTypeEnum, Type>
        {
            { ContentTypeEnum.Word, typeof(WordDocumentObject) },
            { ContentTypeEnum.Spreadsheet, typeof(SpreadsheetDocumentObject) },
            { ContentTypeEnum.Pdf, typeof(PdfDocumentObject) },
            { ContentTypeEnum.Video, typeof(VideoDocumentObject) },
            { ContentTypeEnum.Picture, typeof(PictureDocumentObject) },
            { ContentTypeEnum.Mindmap, typeof(MindmapDocumentObject) },
            { ContentTypeEnum.Diagram, typeof(DiagramDocumentObject) },
            { ContentTypeEnum.Kanban, typeof(KanbanDocumentObject) }
        };

        #endregion

        #region Public Methods

        /// <summary>
        /// A diagram document is a main diagram (the registered IMainObject), so it opens in the editor.
        /// </summary>
        public Type GetObjectType(ContentTypeEnum contentType)
        {
            return contentType == ContentTypeEnum.Diagram ? TypeRepository.GetItem<IMainObject>().GetType() : objectTypes[contentType];
        }

        /// <summary>
        /// A derived class (a main diagram) has the kind of its stored base.
        /// </summary>
        public ContentTypeEnum GetContentType(Type objectType)
        {
            // Takes the first entry whose class is the type itself or one of its bases. A type
            // that matches no entry makes First throw InvalidOperationException.
            return objectTypes.First(p => p.Value.IsAssignableFrom(objectType)).Key;
        }

        #endregion
    }
}
