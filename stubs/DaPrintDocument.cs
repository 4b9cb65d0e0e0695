// Stand-in for the daReport report library (not served here): a PrintDocument whose setXMLData
// takes an XML template and whose page draws it in the plainest form: every element with x and y
// attributes and text is drawn there, in its font and size attributes (Arial 10 when absent).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Xml.Linq;

namespace daReport
{
    public class DaPrintDocument : PrintDocument
    {
        private XDocument myTemplate = new XDocument(new XElement("document"));

        public void setXMLData(string data)
        {
            myTemplate = XDocument.Parse(data);
        }

        private static float number(XElement e, string name, float fallback)
        {
            XAttribute a = e.Attribute(name);
            float value;
            return a != null && float.TryParse(a.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            foreach (XElement item in myTemplate.Descendants())
            {
                if (item.HasElements || item.Attribute("x") == null || item.Attribute("y") == null) continue;
                string family = item.Attribute("font") != null ? item.Attribute("font").Value : "Arial";
                using (Font font = new Font(family, number(item, "size", 10)))
                {
                    e.Graphics.DrawString(item.Value, font, Brushes.Black, number(item, "x", 0), number(item, "y", 0));
                }
            }
            e.HasMorePages = false;
        }
    }
}
