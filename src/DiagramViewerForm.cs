/*
 * Exposes the shared viewer form's transition calls through ISupportTransitions by forwarding the
 * start and end calls to the base form.
 */
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common;

namespace DiagramXtreme.UI
{
    public class DiagramViewerForm : ViewerForm, ISupportTransitions
    {
        #region Constructors

        public DiagramViewerForm()
        {
        }

        public DiagramViewerForm(string id)
            : base(id)
        {
        }

        #endregion

        #region ISupportTransitions Members

        /// <summary>
        /// This is an explicit implementation, so these members are reachable only through an
        /// ISupportTransitions reference.
        /// </summary>
        void ISupportTransitions.StartTransition()
        {
            base.StartTransition();
        }

        void ISupportTransitions.EndTransition()
        {
            base.EndTransition();
        }

        #endregion
    }
}
