// Stand-in for DevExpress gallery items: only the members this project calls.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Setting Checked raises no change here, so nothing already shown updates, unlike
        /// DevExpress, which repaints the item.
        /// </summary>
        public bool Checked { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public ItemCollection<GalleryItem> Items { get; } = new ItemCollection<GalleryItem>();
    }

    /// <summary>A drop-down showing a gallery above its ItemLinks.</summary>
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown(IContainer container) : base(container)
        {
        }

        public RibbonGallery Gallery { get; } = new RibbonGallery();
    }
}
