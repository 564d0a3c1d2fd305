/*
 * Defines the XML shape of a sales summary for XmlSerializer: a SalesSummary root carrying Version
 * and EventType attributes and Date, SalesTotal and Currency child elements, all held as strings
 * so callers supply any formatting.
 */
using System.Xml.Serialization;

namespace RkPrivolixSender.Privolix.Models
{
    [System.Xml.Serialization.XmlRootAttribute("SalesSummary")]
    public class SalesSummary
    {
        [System.Xml.Serialization.XmlElementAttribute("Date")]
        public string Date { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("SalesTotal")]
        public string SalesTotal { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Currency")]
        public string Currency { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Version")]
        public string Version { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("EventType")]
        public string EventType { get; set; }
    }
}
