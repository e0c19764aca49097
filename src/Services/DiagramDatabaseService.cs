/*
 * Moves data from the older "extreme.diax" file into the current database, and applies the brand
 * update at startup. PerformVersionUpdate first runs UpdateOldDatabase on the old file. It then
 * opens one session per file, copies each old diagram with its children, the search items and the
 * system record into the new session, and commits once. Finally it closes both sessions and
 * deletes the old file. CheckDatabaseUpdate checks only whether a file exists.
 */
using System;
using System.IO;
using DiagramXtreme.UI.BusinessObjects;
using DevExpress.Xpo;
using DevExpress.XtraSplashScreen;
using QuabeRa.Core.Configuration;
using QuabeRa.Core.Forms;
using QuabeRa.Data.Helper;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Modules.Diagram.BusinessObjects;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Services;
using System.Windows.Forms;

namespace DiagramXtreme.UI.Services
{
    public class DiagramDatabaseService : DatabaseService
    {
        #region Constructors

        public DiagramDatabaseService(SoftwareConfiguration config, VersionConfiguration version) : base(config, version)
        {
        }

        #endregion

        #region Protected Methods

        protected override void CheckDatabaseUpdate()
        {
            // UpdateBrand runs whenever no file with this exact name exists in the startup
            // directory.
            var file = Path.Combine(Application.StartupPath,
            "DiagramXtreme.exe");
            if (!File.Exists(file))
            {
                UpdateBrand();
            }
        }

        #endregion

        #region Public Methods

        public override void PerformVersionUpdate()
        {
            var oldFilePath = Path.Combine(config.StorageDirectory(), "extreme.diax");
            // Together with the delete at the end, this makes the migration run once. Afterwards
            // the new database exists, so later calls skip it even if the old file could not be
            // removed.
            if (File.Exists(oldFilePath) && !File.Exists(config.DatabasePath))
            {
                // The progress message is sent only while a splash form is visible.
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.Default.SendCommand(
                        SplashScreenFormBase.SplashScreenCommand.SkinProgress, "Please wait while software is updated.");
                }
                // The old file is brought up to date before any session is opened on it.
                UpdateOldDatabase(oldFilePath);

                var oldUow = ConnectionHelper.GetSession(oldFilePath, false, config.Profile);
                var uow = ConnectionHelper.GetSession(config.DatabasePath, true, config.Profile);
                // Each old object gets a new counterpart in uow. Nothing is written until
                // CommitChanges below.
                foreach (var item in new XPCollection<OldMainDiagramObject>(oldUow))
                {
                    var newItem = new MainDiagramObject(uow);
                    UpdateDiagram(item, newItem);
                    newItem.Category = item.Category;

                    newItem.Name = item.Name;
                    newItem.Description = item.Description;

                    foreach (ModuleObjectBase oldChild in item.Children)
                    {
                        // Children for which UpdateChild returns null are left out of the new
                        // database.
                        var newItemChildren = UpdateChild(oldChild, uow);
                        if (newItemChildren != null)
                        {
                            ((XPCustomObject)newItemChildren).Save();
                        }
                    }
                    newItem.Save();
                }

                UpdateSearchItems(oldUow, uow);               

                var oldSystem = oldUow.FindObject<SystemObject>(null);
                if (oldSystem != null)
                {
                    var system = new SystemObject(uow)
                    {
                        Attempts = oldSystem.Attempts,
                        Email = oldSystem.Email,
                        LastDate = oldSystem.LastDate
                    };
                    // Copying Oid keeps the system record under the same key it had in the old
                    // file.
                    system.Oid = oldSystem.Oid;
                    system.TrialPeriod = oldSystem.TrialPeriod;
                    system.Save();
                }

                // Every object created above is persisted by this single commit.
                uow.CommitChanges();
                // Both connections are closed and disposed before the delete, so the old file is
                // not held open.
                oldUow.Connection.Close();
                oldUow.Dispose();
                uow.Connection.Close();
                uow.Dispose();
                try
                {
                    // A failed delete is ignored, because the existing new database already stops
                    // a second migration.
                    File.Delete(oldFilePath);
                }
                catch (Exception)
                {
                }                
            }
        }

        #endregion
    }
}
