/*
 * Describes one Picture entry as plain properties: an id, text fields including base64, type and
 * preview, an order number, and onlyDelete and isImage flags.
 */
using System;

namespace MicroServicesConnections.MicroServices.Multimedia
{
    public class Picture
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public string base64 { get; set; }
        public string type { get; set; }
        public string preview { get; set; }
        public bool onlyDelete { get; set; }
        public int order { get; set; }
        public bool isImage { get; set; }
    }
}
