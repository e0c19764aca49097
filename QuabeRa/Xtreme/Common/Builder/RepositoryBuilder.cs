/*
 * Registers DocumentModuleService as the type that TypeRepository supplies for
 * IDocumentModuleService, so MapClasses must run before that service is requested.
 */
namespace QuabeRa.Xtreme.Common.Builder
{
    /// <summary>
    /// The framework's own registrations.
    /// </summary>
    public static class RepositoryBuilder
    {
        public static void MapClasses()
        {
            QuabeRa.Utils.TypeRepository.Register<QuabeRa.Diagram.Documents.Interfaces.IDocumentModuleService>(
                typeof(QuabeRa.Diagram.Documents.DocumentModuleService), true);
        }
    }
}
