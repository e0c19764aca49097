using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeRa.Data;
using QuabeRa.Xtreme.Common.BusinessObjects;

namespace QuabeRa.Xtreme.Common.Helper
{
    /// <summary>
    /// Licence and trial check run before the main window. The trial record counts in Attempts the
    /// days used since the first run and keeps in LastDate the last run's time; past TrialPeriod
    /// days, or with the clock set back, the program is held back. The licensing server's answer
    /// cannot be checked here, so it is shown and never licenses.
    /// </summary>
    public abstract class SoftwareCheckup
    {
        #region Fields

        private const int DefaultTrialPeriod = 30;

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns whether the main program may run.
        /// </summary>
        public bool Check()
        {
            using (var uow = DefaultConnectionManager.Instance.GetSession())
            {
                var now = DateTime.Now;
                var system = uow.FindObject<SystemObject>(null);
                if (system == null)
                {
                    system = new SystemObject(uow) { Oid = Guid.NewGuid(), Attempts = 0, LastDate = now, TrialPeriod = DefaultTrialPeriod };
                }
                else if (now >= system.LastDate)
                {
                    system.Attempts += (now.Date - system.LastDate.Date).Days;
                    system.LastDate = now;
                }
                else
                {
                    return Register(uow, system);
                }
                system.Save();
                uow.CommitChanges();
                if (system.Attempts < system.TrialPeriod)
                {
                    return true;
                }
                return Register(uow, system);
            }
        }

        #endregion

        #region Protected Methods

        protected abstract string GetVersion(string email);

        protected abstract string GetUpdate(string email);

        protected virtual string AskEmail()
        {
            using (var form = new Form
            {
                Text = "Register",
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterScreen,
                ClientSize = new Size(320, 90),
                MaximizeBox = false,
                MinimizeBox = false
            })
            {
                var box = new TextBox { Left = 10, Top = 30, Width = 300 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 154, Top = 58 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 235, Top = 58 };
                form.Controls.AddRange(new Control[]
                {
                    new Label
                    {
                        Text = "The trial period has ended. Email to register:",
                        Left = 10,
                        Top = 8,
                        Width = 300
                    },
                    box, ok, cancel
                });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text.Trim() : null;
            }
        }

        protected virtual void ShowMessage(string text)
        {
            MessageBox.Show(text, "Licence");
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Registration: asks the server about the stored email (GetUpdate) or a new one (GetVersion).
        /// </summary>
        private bool Register(DevExpress.Xpo.UnitOfWork uow, SystemObject system)
        {
            var email = system.Email;
            try
            {
                string answer;
                if (string.IsNullOrEmpty(email))
                {
                    email = AskEmail();
                    if (string.IsNullOrEmpty(email))
                    {
                        return false;
                    }
                    answer = GetVersion(email);
                    system.Email = email;
                    system.Save();
                    uow.CommitChanges();
                }
                else
                {
                    answer = GetUpdate(email);
                }
                ShowMessage("The trial period has ended. Licensing server: " + answer);
            }
            catch (Exception e)
            {
                ShowMessage("The trial period has ended and registration failed: " + e.Message);
            }
            return false;
        }

        #endregion
    }
}
