using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace DiagramXtreme.UI.Interfaces
{
    /// <summary>
    /// The diagram editor's view model: the default module's, and the one whose diagram documents merge.
    /// </summary>
    public interface IDiagramXtremeViewModel : IDefaultModuleViewModel, IDocumentMergeModuleViewModel
    {
    }
}
