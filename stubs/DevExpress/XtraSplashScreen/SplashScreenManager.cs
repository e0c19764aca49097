// Stand-in for DevExpress splash screens: only the members this project calls.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>A splash form; SplashScreenManager hands it the commands sent to the splash screen.</summary>
    public class SplashScreen : XtraForm
    {
        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }

    /// <summary>
    /// Shows one splash form at a time on the calling thread (painted as it is shown and as commands reach it);
    /// Default is null while none is shown.
    /// </summary>
    public class SplashScreenManager
    {
        private readonly SplashScreen form;

        private SplashScreenManager(SplashScreen form)
        {
            this.form = form;
        }

        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible => form.Visible;

        public static void ShowForm(Type splashFormType)
        {
            Default = new SplashScreenManager((SplashScreen)Activator.CreateInstance(splashFormType));
            Default.form.Show();
            Application.DoEvents();
        }

        public static void CloseForm()
        {
            Default?.form.Close();
            Default = null;
        }

        public void SendCommand(Enum cmd, object arg)
        {
            form.ProcessCommand(cmd, arg);
            Application.DoEvents();
        }
    }
}
