namespace QuabeRa.Data.Interfaces
{
    /// <summary>
    /// Where the program keeps its data.
    /// </summary>
    public interface ISoftwareConfiguration
    {
        string StorageDirectory();
        string DatabasePath { get; }
        string Profile { get; }
    }

    /// <summary>
    /// The program's version.
    /// </summary>
    public interface IVersionConfiguration
    {
    }
}
