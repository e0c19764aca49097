/*
 * Builds a palette of ten fixed swatches plus a button that opens the standard colour dialog.
 * Either path goes through Pick, which stores the colour, closes the popup and raises
 * ColorChanged. CommandManager reads Color inside its ColorChanged handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace QuabeRa.Commands.Controls
{
    /// <summary>
    /// A drop-down palette; picking a swatch (or "More...") sets Color and raises ColorChanged.
    /// </summary>
    public class ColorPopupControlContainer : PopupControlContainer
    {
        public ColorPopupControlContainer()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (var color in new[] { Color.White, Color.Black, Color.Gray, Color.Red, Color.Orange, Color.Gold,
                Color.Green, Color.SteelBlue, Color.Navy, Color.Purple })
            {
                var swatch = new Button { BackColor = color, Size = new Size(24, 24) };
                // Each swatch captures its own loop colour.
                swatch.Click += (s, e) => Pick(color);
                panel.Controls.Add(swatch);
            }
            var more = new Button { Text = "More...", AutoSize = true };
            more.Click += (s, e) =>
            {
                // The dialog opens on the last picked colour. Cancelling changes nothing and
                // raises no event.
                using (var dialog = new ColorDialog { Color = Color })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Pick(dialog.Color);
                    }
                }
            };
            panel.Controls.Add(more);
            Controls.Add(panel);
            Size = new Size(150, 100);
        }

        public Color Color { get; private set; }

        public event EventHandler ColorChanged;

        private void Pick(Color color)
        {
            // Set before the event fires, so handlers that read Color see the new value.
            Color = color;
            HidePopup();
            ColorChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
