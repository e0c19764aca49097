using System.Windows.Forms;

namespace QuabeRa.Core.Services
{
    /// <summary>
    /// Shows a view model's modal dialog and releases it when the view model closes it.
    /// </summary>
    public class DialogService
    {
        private Form dialog;

        public DialogResult ShowDialog(Form form)
        {
            dialog = form;
            return form.ShowDialog();
        }

        public void CloseDialog()
        {
            if (dialog != null)
            {
                dialog.Close();
                dialog.Dispose();
                dialog = null;
            }
        }
    }
}
