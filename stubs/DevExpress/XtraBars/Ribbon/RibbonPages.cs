// Stand-in for DevExpress ribbon pages and the ribbon form: only the members this project calls.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles
    {
        Large = 1,
        SmallWithText = 2,
        SmallWithoutText = 4
    }

    public class RibbonPage : Component
    {
        private bool visible = true;
        private string text;

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changes.Raise(this); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Changes.Raise(this); }
        }

        public string Name { get; set; }
        /// <summary>
        /// Never read: a merged ribbon's pages always follow this ribbon's own, unlike DevExpress,
        /// which places merged pages by MergeOrder.
        /// </summary>
        public int MergeOrder { get; set; }
        public ItemCollection<RibbonPageGroup> Groups { get; } = new ItemCollection<RibbonPageGroup>();
    }

    public class RibbonPageGroup : Component
    {
        private bool visible = true;
        private string text;

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changes.Raise(this); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Changes.Raise(this); }
        }

        public string Name { get; set; }
        public bool AllowTextClipping { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>A form whose Ribbon stays docked on top of the other controls.</summary>
    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;

        public RibbonForm()
        {
            Ribbon = new RibbonControl();
        }

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                if (ribbon != null)
                {
                    Controls.Remove(ribbon);
                }

                ribbon = value;
                Controls.Add(ribbon);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The last control docks first, so the ribbon keeps the top.
            ribbon?.SendToBack();
        }
    }
}
