using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.ModuleBase.Controls
{
    /// <summary>
    /// Shows the page that prints the image, with a Print button that prints it on the printer the
    /// print dialog picks.
    /// </summary>
    public class PrintControl : XtraUserControl
    {
        #region Fields

        private readonly PrintDocument document = new PrintDocument();
        private readonly PrintPreviewControl preview = new PrintPreviewControl { Dock = DockStyle.Fill };
        private readonly Button print = new Button { Text = "Print", Dock = DockStyle.Top };
        private Image image;

        #endregion

        #region Constructors

        public PrintControl()
        {
            document.PrintPage += Document_PrintPage;
            print.Click += (s, e) => Print();
            Controls.Add(preview);
            Controls.Add(print);
        }

        #endregion

        #region Public Methods

        public void Initialize(Image image)
        {
            this.image = image;
            preview.Document = document;
        }

        #endregion

        #region Private Methods

        private void Print()
        {
            using (var dialog = new PrintDialog { Document = document })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The preview leaves its own controller on the document.
                    document.PrintController = new StandardPrintController();
                    document.Print();
                }
            }
        }

        /// <summary>
        /// Draws the image as large as the page's margins allow, keeping its proportions.
        /// </summary>
        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            var bounds = e.MarginBounds;
            var scale = Math.Min((double)bounds.Width / image.Width, (double)bounds.Height / image.Height);
            e.Graphics.DrawImage(image, bounds.X, bounds.Y, (float)(image.Width * scale), (float)(image.Height * scale));
        }

        #endregion
    }
}
