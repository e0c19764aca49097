/*
 * Adapts the shared main form to the diagram program. It supplies the caption for both software
 * and viewer, a file filter limited to .diax files, and the help location that is passed to the
 * base help handler.
 */
namespace DiagramXtreme.UI
{
    public class DiagramMainForm : QuabeRa.Xtreme.Common.MainForm
    {
        #region Constructors

        public DiagramMainForm()
        {
        }

        public DiagramMainForm(string id)
            : base(id)
        {
        }

        #endregion

        #region Protected Methods

        protected override string GetSoftwareCaption()
        {
            return "DiagramXtreme";
        }

        protected override string GetViewerCaption()
        {
            return "DiagramXtreme";
        }

        protected override string GetFileNameFilter()
        {
            // The filter uses the Windows Forms dialog format of "description|pattern" pairs, so
            // dialogs list only *.diax files.
            return "Diagram Files (*.diax)|*.diax";
        }

        protected override void ShowHelp()
        {
            base.ShowHelp("http://help.example/docs/xtreme/");
        }

        #endregion
    }
}
