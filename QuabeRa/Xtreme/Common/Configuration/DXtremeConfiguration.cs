using QuabeRa.Core.Configuration;

namespace QuabeRa.Xtreme.Common.Configuration
{
    /// <summary>
    /// DiagramXtreme keeps diagramxtreme.diax in its storage folder (the old database was extreme.diax).
    /// </summary>
    public class DXtremeConfiguration : SoftwareConfiguration
    {
        public DXtremeConfiguration() : base("DiagramXtreme", "diagramxtreme.diax")
        {
        }
    }

    public class DXtremeVersionConfiguration : VersionConfiguration
    {
    }
}
