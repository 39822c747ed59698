/*
 * Stores a grid column width that XmlSerializer writes as a Width element.
 */
using System.Xml.Serialization;

namespace TelleRo
{
    public class GridColumn
    {
        [XmlElement]
        public int Width { get; set; }
    }
}
