using System;
using System.Collections.Generic;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Models;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    /// <summary>
    /// Maps each document kind to the persistent class that stores it.
    /// </summary>
    public interface IDocumentModuleService
    {
        Type GetObjectType(ContentTypeEnum contentType);
        ContentTypeEnum GetContentType(Type objectType);
    }

    /// <summary>
    /// A diagram item that carries attached documents.
    /// </summary>
    public interface IDocumentItem
    {
        IList<ShapeDocument> Documents { get; }
    }

    /// <summary>
    /// The documents side of a diagram view model; it raises PropertyChanged("SelectedDocuments").
    /// </summary>
    public interface IDocumentModuleViewModel
    {
        /// <summary>
        /// The stored documents attached to the selected shapes.
        /// </summary>
        IList<IModuleViewModelObject> SelectedDocuments { get; }

        bool IsShapeSelected { get; }

        /// <summary>
        /// Attaches a new stored document of the kind to the selected shapes.
        /// </summary>
        void AddDocument(ContentTypeEnum contentType);

        void OpenDocument(Guid id, bool readOnly);
    }

    /// <summary>
    /// A diagram view model whose opened diagram documents the merge module lists.
    /// </summary>
    public interface IDocumentMergeModuleViewModel
    {
        DocumentService DocumentService { get; }

        void ShowMergeDocuments();
    }
}
