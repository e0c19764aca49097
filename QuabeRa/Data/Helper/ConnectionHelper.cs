using System.IO;
using DevExpress.Xpo;

namespace QuabeRa.Data.Helper
{
    public static class ConnectionHelper
    {
        /// <summary>
        /// A unit of work on the database file; without <paramref name="create"/> the file must exist.
        /// </summary>
        public static UnitOfWork GetSession(string path, bool create, string profile)
        {
            if (!create && !File.Exists(path))
            {
                throw new FileNotFoundException("No database file", path);
            }
            return new UnitOfWork(path, profile);
        }
    }
}
