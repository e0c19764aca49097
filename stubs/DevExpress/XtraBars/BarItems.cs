// Stand-in for DevExpress XtraBars items: only the members this project calls.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public enum BarButtonStyle
    {
        Default,
        DropDown
    }

    public enum BarItemPaintStyle
    {
        Caption
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>A command item of a ribbon; a click raises ItemClick.</summary>
    public class BarItem : Component
    {
        #region Fields

        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        #endregion

        public event ItemClickEventHandler ItemClick;

        #region Properties

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changes.Raise(this); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changes.Raise(this); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Changes.Raise(this); }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public Guid CategoryGuid { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        #endregion

        #region Public Methods

        public virtual void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        #endregion
    }

    public class BarButtonItem : BarItem
    {
        public bool ActAsDropDown { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        /// <summary>The PopupControlContainer or GalleryDropDown the button opens.</summary>
        public IComponent DropDownControl { get; set; }
        public int GroupIndex { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    /// <summary>A button that toggles Checked when clicked.</summary>
    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Changes.Raise(this); }
        }

        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    /// <summary>An item with an editor; EditValueChanged tells when EditValue changes.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }

                editValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Changes.Raise(this);
            }
        }

        public RepositoryItem Edit { get; set; }
        public HorzAlignment CaptionAlignment { get; set; }
        public int EditHeight { get; set; }
        public int EditWidth { get; set; }
    }

    /// <summary>A menu of the items its LinksPersistInfo names.</summary>
    public class BarSubItem : BarItem
    {
        public ItemCollection<LinkPersistInfo> LinksPersistInfo { get; } = new ItemCollection<LinkPersistInfo>();
    }

    /// <summary>Items shown side by side.</summary>
    public class BarButtonGroup : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();
    }

    public class LinkPersistInfo
    {
        /// <summary>
        /// beginGroup is ignored here, so no separator comes before the link, unlike DevExpress,
        /// which starts a new group at this link.
        /// </summary>
        public LinkPersistInfo(BarItem item, bool beginGroup = false)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>The items a group, button group or drop-down shows.</summary>
    public class BarItemLinkCollection : ItemCollection<BarItem>
    {
        /// <summary>
        /// Both overloads only add the item and drop beginGroup and the key tips, unlike
        /// DevExpress, which starts a new group and shows the given key tips.
        /// </summary>
        public void Add(BarItem item, bool beginGroup)
        {
            Add(item);
        }

        public void Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool actAsButtonGroup)
        {
            Add(item);
        }
    }
}
