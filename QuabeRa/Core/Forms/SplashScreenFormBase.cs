using System.Windows.Forms;

namespace QuabeRa.Core.Forms
{
    /// <summary>
    /// Base of the splash forms; the commands they take through SplashScreenManager.SendCommand.
    /// </summary>
    public class SplashScreenFormBase : Form
    {
        public enum SplashScreenCommand
        {
            SkinProgress
        }
    }
}
