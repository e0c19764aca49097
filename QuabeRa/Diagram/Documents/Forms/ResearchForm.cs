/*
 * A non-modal window that pairs a topic box with an embedded browser showing a web search for the
 * topic. The constructor runs the first search, and pressing Enter searches again with the edited
 * text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Diagram.Documents.Forms
{
    /// <summary>
    /// Searches the web for a topic; Enter in the topic box searches again.
    /// </summary>
    public class ResearchForm : XtraForm
    {
        private readonly TextBox topic = new TextBox { Dock = DockStyle.Top };
        private readonly WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill };

        public ResearchForm(string text)
        {
            Text = "Research";
            Size = new Size(800, 600);
            topic.Text = text;
            topic.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Search();
                }
            };
            // The fill-docked browser is added before the top-docked box, so the box keeps its
            // strip at the top and the browser fills the rest.
            Controls.Add(browser);
            Controls.Add(topic);
            Search();
        }

        /// <summary>
        /// The topic is escaped so that spaces and symbols arrive as one query value.
        /// </summary>
        private void Search() => browser.Navigate("https://duckduckgo.com/html/?q=" + Uri.EscapeDataString(topic.Text));
    }
}
