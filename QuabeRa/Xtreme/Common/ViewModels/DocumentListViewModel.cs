using QuabeRa.Xtreme.Common.Interfaces;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    /// <summary>
    /// The view model RepositoryBuilder registers for the list of stored documents.
    /// </summary>
    public class DocumentListViewModel : IDocumentListViewModel
    {
    }
}
