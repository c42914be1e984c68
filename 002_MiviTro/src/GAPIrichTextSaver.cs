using System;
using System.Collections;
using System.Drawing;
using System.Text.RegularExpressions;

namespace MiviTro {
    /// <summary>
    /// A text with the tags RichTextCreator inserts: &lt;col|n&gt;, &lt;fnt|n&gt;, &lt;lef|n&gt;,
    /// &lt;rig|n&gt;, &lt;cen|n&gt;, &lt;bac|n&gt;, &lt;flo|n&gt; (n indexes colors, fonts or images).
    /// </summary>
    [Serializable]
    public class GAPIrichTextSaver {
        private static Regex tag = new Regex(@"<(col|fnt|lef|rig|cen|bac|flo)\|[0-9]+>");

        public string taggedText = "";
        public ArrayList colors = new ArrayList(), fonts = new ArrayList(), images = new ArrayList();

        public GAPIrichTextSaver clone() { return this; }
        public void paintYourselfAt(Graphics g, Rectangle area, int yOffset) { }
        public void update() { }

        /// <summary>
        /// the text with every tag removed
        /// </summary>
        public string getTextUntagged() {
            return tag.Replace(taggedText, "");
        }
    }
}
