/*
 * Supplies XPO units of work for the database at DatabasePath, which is the explicitly set path or
 * else the configured one.
 */
using DevExpress.Xpo;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils;

namespace QuabeRa.Data
{
    /// <summary>
    /// Opens sessions on the program's database: the configured one, or the file the user opened.
    /// </summary>
    public class DefaultConnectionManager
    {
        #region Fields

        private string databasePath;

        #endregion

        #region Properties

        public static DefaultConnectionManager Instance { get; } = new DefaultConnectionManager();

        public string DatabasePath
        {
            // The fallback is read on every access, so assigning null returns to the configured
            // path.
            get { return databasePath ?? TypeRepository.GetItem<ISoftwareConfiguration>().DatabasePath; }
            set { databasePath = value; }
        }

        #endregion

        #region Public Methods

        public UnitOfWork GetSession()
        {
            return ConnectionHelper.GetSession(DatabasePath, true, TypeRepository.GetItem<ISoftwareConfiguration>().Profile);
        }

        #endregion
    }
}
