using System.Collections.Generic;
using QuabeRa.Diagram.Documents.Models;

namespace QuabeRa.Diagram.Documents.Editors
{
    /// <summary>
    /// Reads a diagram's content without a view, so its shapes can be worked on where no diagram
    /// control runs.
    /// </summary>
    public class DocumentDiagramEditor
    {
        #region Properties

        public DocumentGraphSource GraphSource { get; set; }

        public IEnumerable<object> Items => GraphSource.Items;

        #endregion

        #region Public Methods

        public void Load(string content)
        {
            GraphSource.Load(content);
        }

        #endregion
    }
}
