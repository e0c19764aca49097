using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Configuration
{
    /// <summary>
    /// The program's version.
    /// </summary>
    public class VersionConfiguration : IVersionConfiguration
    {
    }
}
