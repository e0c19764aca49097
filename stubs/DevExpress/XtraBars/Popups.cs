// Stand-in for DevExpress XtraBars popups: only the members this project calls.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>A menu of ItemLinks that a ribbon button opens.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        /// <summary>Adds the menu to the container, which disposes it with itself.</summary>
        public PopupMenu(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A panel that a ribbon button opens as its drop-down.</summary>
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public RibbonControl Ribbon { get; set; }

        /// <summary>Closes the drop-down that shows this container.</summary>
        public void HidePopup()
        {
            (Parent as ToolStripDropDown)?.Close();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
