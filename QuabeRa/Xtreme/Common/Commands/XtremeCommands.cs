/*
 * Two commands that pass Execute straight to their view model: one opens the document merge view
 * and the other the research window. Neither overrides CanExecute, so their availability comes
 * from CommandBase.
 */
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Documents.Interfaces;

namespace QuabeRa.Xtreme.Common.Commands
{
    public class ShowMergeDocumentsCommand : CommandBase<IDocumentMergeModuleViewModel>
    {
        public ShowMergeDocumentsCommand(IDocumentMergeModuleViewModel documents) : base(documents) { }

        public override void Execute(object parameter) => ViewModel.ShowMergeDocuments();
    }

    public class ShowResearchFormCommand : CommandBase<IResearch>
    {
        public ShowResearchFormCommand(IResearch research) : base(research) { }

        public override void Execute(object parameter) => ViewModel.ShowResearch();
    }
}
