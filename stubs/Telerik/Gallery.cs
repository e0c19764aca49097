// Stand-in for Telerik UI for WPF (Diagrams.Extensions galleries): compile-only, only the members this project calls.
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public class GalleryItem
    {
        public string Header { get; set; }
        public string Type { get; set; }
    }

    public class Gallery
    {
        public string Header { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    /// <summary>
    /// The predefined shapes, by gallery type.
    /// </summary>
    public class GalleryItemsCollection : List<GalleryItem>
    {
        public GalleryItemsCollection()
        {
            foreach (var t in new[] { "Basic:Rectangle,Ellipse,Triangle", "Flowchart:Process,Decision,Terminator", "Arrows:Left,Right,Up,Down" })
            {
                var parts = t.Split(':');
                AddRange(parts[1].Split(',').Select(h => new GalleryItem { Header = h, Type = parts[0] }));
            }
        }

        public IEnumerable<GalleryItem> GetItemsByType(string type) => this.Where(i => i.Type == type);
    }
}
