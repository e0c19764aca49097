// Stand-in for DevExpress navigation panes: only the members this project calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum NavigationPaneState
    {
        Collapsed
    }

    public class NavigationPane : Panel, ISupportInitialize
    {
        /// <summary>
        /// Pages here are never shown, and SelectedPage displays nothing, unlike DevExpress, which
        /// displays the selected page.
        /// </summary>
        public ItemCollection<NavigationPageBase> Pages { get; } = new ItemCollection<NavigationPageBase>();
        public NavigationPageBase SelectedPage { get; set; }
        public Size RegularSize { get; set; }
        public NavigationPaneState State { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class NavigationPage : NavigationPageBase
    {
    }
}
