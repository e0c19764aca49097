using System.Windows.Forms;

namespace QuabeRa.Xtreme.Common
{
    /// <summary>
    /// The main window in viewer mode.
    /// </summary>
    public class ViewerForm : MainForm
    {
        #region Constructors

        public ViewerForm()
        {
        }

        public ViewerForm(string id)
            : base(id)
        {
        }

        #endregion

        #region Properties

        protected override bool IsViewer => true;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Freezes the layout and shows the wait cursor while the shown module is swapped.
        /// </summary>
        protected void StartTransition()
        {
            UseWaitCursor = true;
            SuspendLayout();
        }

        protected void EndTransition()
        {
            ResumeLayout(true);
            UseWaitCursor = false;
        }

        #endregion
    }
}
