namespace QuabeRa.Xtreme.Common.Interfaces
{
    /// <summary>
    /// The list of stored documents.
    /// </summary>
    public interface IDocumentListViewModel
    {
    }
}
