// Stand-in for DevExpress ribbon galleries: only the members this project calls.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    /// <summary>The gallery of a RibbonGalleryBarItem or GalleryDropDown; a click on an item raises ItemClick.</summary>
    public class RibbonGallery
    {
        public event GalleryItemClickEventHandler ItemClick;

        #region Properties

        public ItemCollection<GalleryItemGroup> Groups { get; } = new ItemCollection<GalleryItemGroup>();
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public int MinimumColumnCount { get; set; }
        public bool FixedImageSize { get; set; }
        public bool ShowItemText { get; set; }
        public Size ImageSize { get; set; }
        public Size HoverImageSize { get; set; }
        public Size ItemSize { get; set; }

        #endregion

        internal void OnItemClick(GalleryItem item)
        {
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }
    }
}
