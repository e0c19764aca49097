/*
 * Extends the common installation detail so that its file list also holds the executable and the
 * DiagramXtreme.UI assembly, both found under DllPath.
 */
using System.IO;
using QuabeRa.Data.Interfaces;
using QuabeRa.Xtreme.Common.Builder;

namespace DiagramXtreme.UI.Builder
{
    public class ViewerInstallationDetail : XtremeInstallationDetail
    {
        public ViewerInstallationDetail(ISoftwareConfiguration config) : base(config)
        {
            AddFiles();
        }

        protected override void AddFiles()
        {
            // The base file list is added first, then this program's two files.
            base.AddFiles();
            AddFile(Path.Combine(DllPath, ExeName));
            AddFile(Path.Combine(DllPath, "DiagramXtreme.UI.dll"));
        }
    }
}
