using System.Collections;

namespace QuabeRa.Xtreme.Common.Interfaces
{
    /// <summary>
    /// The stored diagram documents of the open database.
    /// </summary>
    public interface IDocumentListViewModel
    {
        IEnumerable Items { get; }
    }
}
