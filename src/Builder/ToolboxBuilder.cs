/*
 * Holds an observable collection of gallery objects, which the constructor creates empty, and a
 * helper that builds a Telerik Gallery headed by a name and fills it with the items that
 * GalleryItemsCollection returns for that name.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Telerik.Windows.Controls.Diagrams.Extensions;
using QuabeRa.Diagram.Core.BusinessObjects;

namespace DiagramXtreme.UI.Builder
{
    public class ToolboxBuilder
    {
        private ObservableCollection<DiagramGalleryObject> GalleryItems { get; set; }
        public ToolboxBuilder()
        {
            GalleryItems = new ObservableCollection<DiagramGalleryObject>();
        }

        public void AddGallery(string galleryName)
        {

        }

        private void LoadData(string name)
        {
            var collection = new GalleryItemsCollection();
            var gallery = new Gallery { Header = name };
            // ToArray materialises the query result before any item is added to the gallery.
            foreach (var item in collection.GetItemsByType(name).ToArray())
            {
                gallery.Items.Add(item);
            }
        }
    }
}
