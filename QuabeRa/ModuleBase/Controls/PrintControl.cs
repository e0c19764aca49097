using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.ModuleBase.Controls
{
    /// <summary>
    /// Shows the image to print.
    /// </summary>
    public class PrintControl : XtraUserControl
    {
        #region Fields

        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        #endregion

        #region Constructors

        public PrintControl()
        {
            Controls.Add(picture);
        }

        #endregion

        #region Public Methods

        public void Initialize(Image image)
        {
            picture.Image = image;
        }

        #endregion
    }
}
