/*
 * Fills DevExpress gallery drop-downs with the choices the style commands apply. Every item's Tag
 * holds a WPF effect, a stroke weight, a dash pattern or a Style, and the matching command casts
 * that Tag back. Each Initialize method writes into fixed group indexes of the drop-down's
 * gallery, so those groups must already exist.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using DevExpress.XtraBars.Ribbon;

namespace QuabeRa.Diagram.Core.Builder
{
    /// <summary>
    /// Fills the style galleries; each item carries in Tag what its command applies to the selected shapes.
    /// </summary>
    public class StyleGalleryBuilder
    {
        #region Public Methods

        /// <summary>
        /// Colour names: StyleService makes "[name]Style" from each.
        /// </summary>
        public List<string> GetStyleItems() => new List<string> { "SteelBlue", "SeaGreen", "Goldenrod", "Tomato", "Orchid", "SlateGray", "Teal" };

        public GalleryItem GetGalleryItem(Style style, string name) => new GalleryItem { Caption = name, Tag = style };

        public void InitializeShadow(GalleryDropDown dropDown)
        {
            // A null tag makes the effect command clear the shape's effect.
            Add(dropDown, 0, "No Shadow", null);
            // WPF measures Direction in degrees counterclockwise from the right. So 225, 270 and
            // 315 put the shadow below-left, below and below-right, and 45, 90 and 135 put it
            // above.
            foreach (var direction in new[] { 225, 270, 315 })
            {
                Add(dropDown, 1, "Bottom", new DropShadowEffect { Direction = direction });
            }
            // A depth of 0 keeps the shadow directly behind the shape, so it shows as an even
            // halo.
            Add(dropDown, 2, "Center", new DropShadowEffect { ShadowDepth = 0 });
            foreach (var direction in new[] { 45, 90, 135 })
            {
                Add(dropDown, 3, "Top", new DropShadowEffect { Direction = direction });
            }
        }

        public void InitializeGlow(GalleryDropDown dropDown)
        {
            Add(dropDown, 0, "No Glow", null);
            var sizes = new[] { 10, 15, 25, 53 };
            for (int i = 0; i < sizes.Length; i++)
            {
                foreach (var color in new[] { Colors.SteelBlue, Colors.Orange, Colors.SeaGreen, Colors.Gold })
                {
                    // A glow is a zero-depth coloured shadow. Size index i goes to group i + 1, so
                    // the four 10% items land in group 1 and the four 53% items in group 4.
                    Add(dropDown, i + 1, sizes[i] + "% Glow", new DropShadowEffect { ShadowDepth = 0, Color = color, BlurRadius = sizes[i] });
                }
            }
        }

        public void InitializeSoftEdge(GalleryDropDown dropDown)
        {
            Add(dropDown, 0, "No Soft Edges", null);
            foreach (var radius in new[] { 1, 2.5, 5, 10, 25 })
            {
                Add(dropDown, 1, radius + " pt", new BlurEffect { Radius = radius });
            }
        }

        public void InitializeStrokeWeight(GalleryDropDown dropDown)
        {
            foreach (var weight in new[] { 0.25, 0.5, 1, 1.5, 2.25, 3, 4.5, 6 })
            {
                // The array is double[], so 1 is stored as 1.0 and the stroke-weight command can
                // unbox every tag as double.
                Add(dropDown, 0, weight + " pt", weight);
            }
        }

        /// <summary>
        /// The stroke types: solid and the dash patterns.
        /// </summary>
        public void InitializeStrokeCap(GalleryDropDown dropDown)
        {
            foreach (var type in new[] { "Solid:", "Dash:4 2", "Dot:1 1", "Dash Dot:4 2 1 2", "Dash Dot Dot:4 2 1 2 1 2" })
            {
                var parts = type.Split(':');
                // "Solid:" splits into "Solid" and an empty string, giving a null tag. "Dash:4 2"
                // gives the pattern 4, 2.
                Add(dropDown, 0, parts[0], parts[1] == "" ? null : DoubleCollection.Parse(parts[1]));
            }
        }

        #endregion

        #region Private Methods

        private static void Add(GalleryDropDown dropDown, int group, string caption, object tag)
        {
            dropDown.Gallery.Groups[group].Items.Add(new GalleryItem { Caption = caption, Tag = tag });
        }

        #endregion
    }
}
