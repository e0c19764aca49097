using System;
using System.IO;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Configuration
{
    /// <summary>
    /// Where a program keeps its data: a folder named after it under the user's application data.
    /// </summary>
    public class SoftwareConfiguration : ISoftwareConfiguration
    {
        #region Fields

        private readonly string name;
        private readonly string databaseFile;

        #endregion

        #region Constructors

        public SoftwareConfiguration(string name, string databaseFile)
        {
            this.name = name;
            this.databaseFile = databaseFile;
            Profile = name;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The folder that holds every program's storage folder (the user's application data unless set).
        /// </summary>
        public static string DataRoot { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        public string DatabasePath => Path.Combine(StorageDirectory(), databaseFile);

        /// <summary>
        /// The profile the program's sessions record in the database files they write.
        /// </summary>
        public string Profile { get; set; }

        #endregion

        #region Public Methods

        public string StorageDirectory()
        {
            return Directory.CreateDirectory(Path.Combine(DataRoot, name)).FullName;
        }

        #endregion
    }
}
