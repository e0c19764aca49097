// Stand-in for DevExpress splash screens: only the members this project calls.
using System;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>The stand-in shows no splash form, so Default stays null.</summary>
    public class SplashScreenManager
    {
        public static SplashScreenManager Default { get; }

        public bool IsSplashFormVisible { get; }

        public void SendCommand(Enum cmd, object arg)
        {
        }
    }
}
