/*
 * Registers the concrete types that the shared framework resolves through TypeRepository for this
 * program's interfaces. MainBuild and ViewerBuild differ only in which form they register as
 * IMainForm, the full editor form or the viewer form. Each then calls Common, which maps the
 * module, view models, main business object, list modules, configuration and installation detail.
 * Common then hands over to the common library's MapClasses, so one of the two entry points should
 * run before the types are resolved.
 */
using DiagramXtreme.UI.BusinessObjects;
using DiagramXtreme.UI.Modules;
using DiagramXtreme.UI.ViewModels;
using QuabeRa.Data.Interfaces;
using QuabeRa.Installation.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common.Configuration;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.Xtreme.Common.ViewModels;

namespace DiagramXtreme.UI.Builder
{
    public class RepositoryBuilder
    {
        /// <summary>
        /// Entry point for the full program; it registers the editor form before the shared
        /// mappings.
        /// </summary>
        public static void MainBuild()
        {
            TypeRepository.Register<IMainForm>(typeof(DiagramMainForm), false);
            Common();
        }
        /// <summary>
        /// Entry point for the viewer; it registers the viewer form and then the same shared
        /// mappings as MainBuild.
        /// </summary>
        public static void ViewerBuild()
        {
            TypeRepository.Register<IMainForm>(typeof(DiagramViewerForm), false);
            Common();
        }

        private static void Common()
        {
            TypeRepository.Register<IDefaultModule>(typeof(DiagramXtremeModule), false);
            TypeRepository.Register<IDefaultModuleViewModel>(typeof(MainModuleViewModel), false);
            TypeRepository.Register<IMainObject>(typeof(MainDiagramObject), false);
            TypeRepository.Register<IModuleList>(typeof(DiagramListModule), false);
            TypeRepository.Register<IModuleListViewModel>(typeof(DiagramListViewModel), false);
            TypeRepository.Register<IDocumentListViewModel>(typeof(DocumentListViewModel), false);
            TypeRepository.Register<IVersionConfiguration>(typeof(DXtremeVersionConfiguration), false);
            TypeRepository.Register<ISoftwareConfiguration>(typeof(DXtremeConfiguration), false);
            TypeRepository.Register<IInstallDetail>(typeof(ViewerInstallationDetail), false);
            // The common library's mappings run only after all of this program's own registrations
            // above.
            QuabeRa.Xtreme.Common.Builder.RepositoryBuilder.MapClasses();
        }
    }
}
