/*
 * Resolves shape styles by resource key. On the first request for a colour key it creates the
 * style and stores it in the diagram control's resources, so later lookups find it there.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuabeRa.Diagram.Core.Interfaces;
using Telerik.Windows.Controls;

namespace QuabeRa.Diagram.Core.Services
{
    /// <summary>
    /// Finds a shape style in the diagram control's resources; a missing "[colour name]Style" is made
    /// from that colour and added there.
    /// </summary>
    public class StyleService : IStyleService
    {
        private readonly FrameworkElement diagramControl;

        public StyleService(FrameworkElement diagramControl)
        {
            this.diagramControl = diagramControl;
        }

        public Style GetStyle(string key)
        {
            // TryFindResource searches up the element tree and the application resources, so a
            // style defined there wins over a generated one.
            if (diagramControl.TryFindResource(key) is Style style)
            {
                return style;
            }
            // The key must be a colour name followed by "Style". For example, "SteelBlueStyle"
            // loses its last five characters and gives SteelBlue.
            var color = (Color)ColorConverter.ConvertFromString(key.Substring(0, key.Length - "Style".Length));
            style = new Style(typeof(RadDiagramShape));
            // The fill is the colour at alpha 64 of 255, about a quarter opacity. The border uses
            // the full colour at thickness 2.
            style.Setters.Add(new Setter(Control.BackgroundProperty, new SolidColorBrush(Color.FromArgb(64, color.R, color.G, color.B))));
            style.Setters.Add(new Setter(Control.BorderBrushProperty, new SolidColorBrush(color)));
            style.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(2)));
            diagramControl.Resources[key] = style;
            return style;
        }
    }
}
