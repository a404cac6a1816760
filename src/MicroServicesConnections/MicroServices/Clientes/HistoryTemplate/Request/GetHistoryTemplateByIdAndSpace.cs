/*
 * Request pairing a history template id with the space it is looked up in.
 */
using System;

namespace MicroServicesConnections.MicroServices.Clientes.HistoryTemplate.Request
{
    public class GetHistoryTemplateByIdAndSpace
    {
        public Guid historyTemplateId { get; set; }
        public Guid spaceId { get; set; }
    }
}
