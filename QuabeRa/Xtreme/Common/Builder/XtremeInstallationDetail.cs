using System.Collections.Generic;
using System.IO;
using QuabeRa.Data.Interfaces;
using QuabeRa.Installation.Interfaces;

namespace QuabeRa.Xtreme.Common.Builder
{
    /// <summary>
    /// The files the viewer installation copies: the framework's assemblies; a subclass adds its
    /// own files by overriding <see cref="AddFiles"/> and calls it.
    /// </summary>
    public class XtremeInstallationDetail : IInstallDetail
    {
        #region Fields

        private readonly List<string> files = new List<string>();

        #endregion

        #region Constructors

        public XtremeInstallationDetail(ISoftwareConfiguration config)
        {
        }

        #endregion

        #region Properties

        public IList<string> Files => files;

        /// <summary>
        /// The folder of the running framework assembly.
        /// </summary>
        protected string DllPath => Path.GetDirectoryName(typeof(XtremeInstallationDetail).Assembly.Location);

        protected string ExeName => "DiagramXtremeViewer.exe";

        #endregion

        #region Protected Methods

        protected virtual void AddFiles()
        {
            AddFile(Path.Combine(DllPath, "QuabeRa.dll"));
            AddFile(Path.Combine(DllPath, "DevExpress.dll"));
            AddFile(Path.Combine(DllPath, "Telerik.dll"));
        }

        protected void AddFile(string file)
        {
            files.Add(file);
        }

        #endregion
    }
}
