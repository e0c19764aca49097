using System.Collections.Generic;

namespace QuabeRa.Installation.Interfaces
{
    /// <summary>
    /// The files an installation copies.
    /// </summary>
    public interface IInstallDetail
    {
        IList<string> Files { get; }
    }
}
