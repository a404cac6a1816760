/*
 * Record of one history entry for a client in a salao, with audit fields for creation,
 * modification and deletion. lastModifiedOn and deletedOn are nullable, so an entry may carry
 * neither. removido is a separate bool that nothing in the type keeps in step with deletedOn.
 */
using System;

namespace MicroServicesConnections.MicroServices.Clientes.ClientHistory
{
    public class ClientHistory
    {
        public Guid clienteHistoryId { get; set; }
        public Guid clienteId { get; set; }
        public Guid salaoId { get; set; }
        public string historicoName { get; set; }
        public string historicoResult { get; set; }
        public DateTime historicoDate { get; set; }
        public string templateColor { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
        public bool removido { get; set; }
    }
}
