/*
 * Provides the list of diagrams with copy and print actions. SaveAs clones the selected diagram
 * into the list's session and asks for a name. It adds and saves the copy only when the dialog
 * returns OK. Print decodes the selected item's thumbnail bytes and shows them in a maximized,
 * non-modal print window.
 */
using System.IO;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Xtreme.Common.Controls;

namespace DiagramXtreme.UI.ViewModels
{
    public class DiagramListViewModel : QuabeRa.Xtreme.Common.ViewModels.ListViewModel<DiagramXtreme.UI.BusinessObjects.MainDiagramObject>
    {
        #region Constructors

        public DiagramListViewModel()
        {
        }

        #endregion

        #region Public Methods

        public override void SaveAs()
        {
            if (SelectedItem != null)
            {
                // If the clone is not a MainDiagramObject, the as-cast gives null and SaveAs does
                // nothing.
                var copy = ((BusinessObjects.MainDiagramObject)SelectedItem).Clone(uow, false) as BusinessObjects.MainDiagramObject;
                if (copy != null)
                {
                    var editDialog = new NameEditDialog() { Entity = copy };
                    // On Cancel the copy is never added or saved. CloseDialog runs in both cases.
                    if (ShowDialog(editDialog) == System.Windows.Forms.DialogResult.OK)
                    {
                        AddObject(copy);
                        Save();
                    }
                    CloseDialog();
                }
            }
        }

        public override void Print()
        {
            var item = SelectedItem as BusinessObjects.MainDiagramObject;

            var printControl = new PrintControl
            {
                Dock = System.Windows.Forms.DockStyle.Fill
            };
            System.Drawing.Image image;
            // Thumbnail holds encoded image bytes, which Image.FromStream decodes.
            using (var stream = new MemoryStream(item.Thumbnail))
            using (var thumbnail = System.Drawing.Image.FromStream(stream))
            {
                // A copy: an image read from a stream needs that stream for as long as it is drawn.
                image = new System.Drawing.Bitmap(thumbnail);
            }
            printControl.Initialize(image);

            var form = new XtraForm()
            {
                Controls =
                {
                    printControl
                },
                WindowState = System.Windows.Forms.FormWindowState.Maximized
            };

            // Show is non-modal, so Print returns while the window stays open.
            form.Show();
        }

        #endregion
    }
}
