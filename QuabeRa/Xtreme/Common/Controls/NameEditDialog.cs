/*
 * Modal dialog for renaming a module object. Setting Entity copies its current name into the box,
 * and clicking OK writes the edited text back before the dialog closes with OK; Cancel leaves the
 * entity untouched. Entity must be set before OK is clicked.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Xtreme.Common.Controls
{
    /// <summary>
    /// Asks for a name; OK writes it into <see cref="Entity"/>.
    /// </summary>
    public class NameEditDialog : XtraForm
    {
        #region Fields

        private readonly TextBox txtName = new TextBox { Dock = DockStyle.Top };
        private IModuleViewModelObject entity;

        #endregion

        #region Constructors

        public NameEditDialog()
        {
            Text = "Name";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Sized for one text line above a row of two buttons placed by absolute coordinates.
            ClientSize = new System.Drawing.Size(320, 60);
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 150, Top = 30 };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 235, Top = 30 };
            // The name is written in the click handler, so the entity has already changed when
            // ShowDialog returns OK; the caller still has to save it.
            btnOk.Click += (s, e) => entity.Name = txtName.Text;
            Controls.AddRange(new Control[] { txtName, btnOk, btnCancel });
            // Enter clicks OK, including its write-back, and Escape cancels.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        #endregion

        #region Properties

        public IModuleViewModelObject Entity
        {
            get { return entity; }
            set
            {
                entity = value;
                txtName.Text = value.Name;
            }
        }

        #endregion
    }
}
