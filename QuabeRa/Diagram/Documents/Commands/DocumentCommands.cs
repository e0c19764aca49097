/*
 * Commands for a document view model. Each Add… command fixes one content type and, while shapes
 * are selected, asks the view model to attach a new document of that type. The two Show… commands
 * only report availability, so a page or group can be shown or hidden. The text-form commands open
 * a small modal editor for a note or a link kept on the first selected shape's node. Every Execute
 * expects its CanExecute to have been true, because the form commands read the first selected item
 * without checking the count.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Documents.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;

namespace QuabeRa.Diagram.Documents.Commands
{
    /// <summary>
    /// Attaches a new stored document of its kind (holding a file the user picks) to the selected shapes.
    /// </summary>
    public abstract class AddDocumentCommand : CommandBase<IDocumentModuleViewModel>
    {
        /// <summary>
        /// The kind that every run of this command adds, fixed by the subclass constructor.
        /// </summary>
        private readonly ContentTypeEnum contentType;

        protected AddDocumentCommand(IDocumentModuleViewModel viewModel, ContentTypeEnum contentType) : base(viewModel)
        {
            this.contentType = contentType;
        }

        /// <summary>
        /// AddDocument attaches one document per selected shape, so with nothing selected there
        /// would be nothing to attach to.
        /// </summary>
        public override bool CanExecute() => ViewModel.IsShapeSelected;

        /// <summary>
        /// The command only passes its content type; any file dialog and the per-shape attaching
        /// happen in the view model.
        /// </summary>
        public override void Execute(object parameter) => ViewModel.AddDocument(contentType);
    }

    public class AddWordDocument : AddDocumentCommand
    {
        public AddWordDocument(IDocumentModuleViewModel viewModel) : base(viewModel, ContentTypeEnum.Word) { }
    }

    public class AddSpreadsheetDocument : AddDocumentCommand
    {
        public AddSpreadsheetDocument(IDocumentModuleViewModel viewModel) : base(viewModel, ContentTypeEnum.Spreadsheet) { }
    }

    public class AddPdfDocument : AddDocumentCommand
    {
        public AddPdfDocument(IDocumentModuleViewModel viewModel) : base(viewModel, ContentTypeEnum.Pdf) { }
    }

    public class AddVideoDocument : AddDocumentCommand
    {
        public AddVideoDocument(IDocumentModuleViewModel viewModel) : base(viewModel, ContentTypeEnum.Video) { }
    }

    public class AddPictureDocument : AddDocumentCommand
    {
        public AddPictureDocument(IDocumentModuleViewModel viewModel) : base(viewModel, ContentTypeEnum.Picture) { }
    }

    public class AddMindmapDocument : AddDocumentCommand
    {
        public AddMindmapDocument(IDocumentModuleViewModel viewModel) : base(viewModel, ContentTypeEnum.Mindmap) { }
    }

    public class AddDiagramDocument : AddDocumentCommand
    {
        /// <summary>
        /// Diagram is the one kind that AddDocument handles without asking for a file.
        /// </summary>
        public AddDiagramDocument(IDocumentModuleViewModel viewModel) : base(viewModel, ContentTypeEnum.Diagram) { }
    }

    public class AddKanbanDocument : AddDocumentCommand
    {
        public AddKanbanDocument(IDocumentModuleViewModel viewModel) : base(viewModel, ContentTypeEnum.Kanban) { }
    }

    /// <summary>
    /// Shows the Documents page while a shape is selected; the page is never run.
    /// </summary>
    public class ShowShapeDocumentPageCommand : CommandBase<IDocumentModuleViewModel>
    {
        public ShowShapeDocumentPageCommand(IDocumentModuleViewModel viewModel) : base(viewModel) { }

        public override bool CanExecute() => ViewModel.IsShapeSelected;

        /// <summary>
        /// Nothing runs here; only CanExecute matters, which ties the page's visibility to the
        /// selection.
        /// </summary>
        public override void Execute(object parameter) { }
    }

    /// <summary>
    /// Shows the attached documents group while the selected shapes carry documents that are found (a missing
    /// one is null and gets no gallery item); the group is never run.
    /// </summary>
    public class ShowAvailableDocumentGroupCommand : CommandBase<IDocumentModuleViewModel>
    {
        public ShowAvailableDocumentGroupCommand(IDocumentModuleViewModel viewModel) : base(viewModel) { }

        /// <summary>
        /// The lookup returns null for each id it cannot resolve, so the group shows only if at
        /// least one lookup succeeded. With no selection the list is empty and Any returns false.
        /// </summary>
        public override bool CanExecute() => ViewModel.SelectedDocuments.Any(document => document != null);

        public override void Execute(object parameter) { }
    }

    /// <summary>
    /// Edits a text the first selected shape keeps (saved with the diagram) in a small form.
    /// </summary>
    public abstract class ShapeTextFormCommand : CommandBase<IDiagramViewModelBase>
    {
        private readonly string caption;

        protected ShapeTextFormCommand(IDiagramViewModelBase viewModel, string caption) : base(viewModel)
        {
            this.caption = caption;
        }

        /// <summary>
        /// Execute reads SelectedItems[0], so it must run only while this is true.
        /// </summary>
        public override bool CanExecute() => ViewModel.Diagram.SelectedItems.Count > 0;

        public override void Execute(object parameter)
        {
            var shape = ViewModel.Diagram.SelectedItems[0];
            // A shape drawn since loading has no node yet, so one with a fresh Guid id is created
            // and kept as its DataContext. The view model's Node helper does the same, so the text
            // reaches the next save.
            var node = (DocumentShape)(shape.DataContext ?? (shape.DataContext = new DocumentShape { Id = Guid.NewGuid().ToString() }));
            // The box is filled with the current value; a null Note or Url shows an empty box.
            var text = new TextBox { Text = GetText(node), Multiline = true, Dock = DockStyle.Fill };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // Only the OK button returns OK; closing the form any other way leaves the node
            // unchanged.
            using (var form = new XtraForm { Text = caption, AcceptButton = ok })
            {
                form.Controls.Add(text);
                form.Controls.Add(ok);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The text is written only to the node and reaches storage when the diagram is
                    // next saved, because Save copies each node into the graph source.
                    SetText(node, text.Text);
                }
            }
        }

        /// <summary>
        /// Subclasses pick which string field of the node the form edits; the caption they pass
        /// becomes the form title.
        /// </summary>
        protected abstract string GetText(DocumentShape node);

        protected abstract void SetText(DocumentShape node, string text);
    }

    public class ShowNoteFormCommand : ShapeTextFormCommand
    {
        public ShowNoteFormCommand(IDiagramViewModelBase viewModel) : base(viewModel, "Note") { }

        protected override string GetText(DocumentShape node) => node.Note;

        protected override void SetText(DocumentShape node, string text) => node.Note = text;
    }

    public class ShowUrlFormCommand : ShapeTextFormCommand
    {
        public ShowUrlFormCommand(IDiagramViewModelBase viewModel) : base(viewModel, "Url") { }

        protected override string GetText(DocumentShape node) => node.Url;

        protected override void SetText(DocumentShape node, string text) => node.Url = text;
    }
}
