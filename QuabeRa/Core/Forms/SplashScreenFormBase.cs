using DevExpress.XtraSplashScreen;

namespace QuabeRa.Core.Forms
{
    /// <summary>
    /// Base of the splash forms; the commands they take through SplashScreenManager.SendCommand.
    /// </summary>
    public class SplashScreenFormBase : SplashScreen
    {
        public enum SplashScreenCommand
        {
            SkinProgress
        }
    }
}
