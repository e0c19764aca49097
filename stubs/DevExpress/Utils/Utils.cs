// Stand-in for DevExpress Utils: only the members this project calls.
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True
    }

    public enum HorzAlignment
    {
        Far
    }

    /// <summary>Images of an item; the stand-in draws none of them.</summary>
    public class ImageOptions
    {
        public int ImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    /// <summary>A collection that tells the ribbons when it changes.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changes.Raise(this);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Changes.Raise(this);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changes.Raise(this);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changes.Raise(this);
        }
    }

    /// <summary>Tells every ribbon that an item, page, group or collection changed.</summary>
    internal static class Changes
    {
        internal static event System.Action<object> Changed;

        internal static void Raise(object sender)
        {
            Changed?.Invoke(sender);
        }
    }
}
