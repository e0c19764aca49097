/*
 * Boots the viewer the same way as the editor, but with the viewer registrations and no start-up
 * check between the database update and the window.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DiagramXtreme.UI;
using DiagramXtreme.UI.Builder;
using DiagramXtreme.UI.Services;
using QuabeRa.Core.Configuration;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common.Interfaces;

namespace DiagramXtremeViewer
{
    /// <summary>
    /// Starts the read-only viewer: registrations, database update under the splash screen, viewer window.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // Must run before the TypeRepository lookups below, which depend on these
            // registrations.
            RepositoryBuilder.ViewerBuild();
            var config = (SoftwareConfiguration)TypeRepository.GetItem<ISoftwareConfiguration>();
            var version = (VersionConfiguration)TypeRepository.GetItem<IVersionConfiguration>();
            Application.EnableVisualStyles();
            SplashScreenManager.ShowForm(typeof(DiagramSplashScreen));
            new DiagramDatabaseService(config, version).UpdateDatabase();
            SplashScreenManager.CloseForm();
            // A first argument opens that item in a DiagramViewerForm. Otherwise the registered
            // IMainForm is shown.
            Application.Run(args.Length > 0 ? new DiagramViewerForm(args[0]) : (Form)TypeRepository.GetItem<IMainForm>());
        }
    }
}
