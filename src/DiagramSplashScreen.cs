using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeRa.Core.Forms;

namespace DiagramXtreme.UI
{
    /// <summary>
    /// Splash form the starts show while the database is brought up to date: the program's name and the
    /// last progress text sent to it.
    /// </summary>
    public class DiagramSplashScreen : SplashScreenFormBase
    {
        #region Fields

        private readonly Label progress = new Label { Dock = DockStyle.Bottom, Height = 30, TextAlign = ContentAlignment.MiddleCenter };

        #endregion

        #region Constructors

        public DiagramSplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(400, 160);
            Controls.Add(new Label
            {
                Text = Application.ProductName,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(Font.FontFamily, 20)
            });
            Controls.Add(progress);
        }

        #endregion

        #region Public Methods

        public override void ProcessCommand(Enum cmd, object arg)
        {
            if (Equals(cmd, SplashScreenCommand.SkinProgress))
            {
                progress.Text = Convert.ToString(arg);
            }
        }

        #endregion
    }
}
