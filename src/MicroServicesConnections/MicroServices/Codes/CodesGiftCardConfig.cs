/*
 * Gift card settings tied to a code by codeId, holding a decimal value.
 */
using System;

namespace MicroServicesConnections.MicroServices.Codes
{
    public class CodesGiftCardConfig
    {
        public Guid codesGiftCardConfigId { get; set; }
        public Guid codeId { get; set; }
        public decimal value { get; set; }
    }
}
