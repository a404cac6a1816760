/*
 * History template for a salao: name, structure and color strings plus audit fields.
 * duplicatedFromId is a nullable Guid. Strings default to null, Guids to Guid.Empty and removido
 * to false.
 */
using MicroServicesConnections.MicroServices.Clientes.ClientHistory;
using System;

namespace MicroServicesConnections.MicroServices.Clientes.HistoryTemplate
{
    public class HistoryTemplate
    {
        public Guid historyTemplateId { get; set; }
        public Guid salaoId { get; set; }
        public string templateName { get; set; } = null;
        public string templateStructure { get; set; } = null;
        public string templateColor { get; set; } = null;
        public Guid? duplicatedFromId { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; } = null;
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; } = null;
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; } = null;
        public bool removido { get; set; }
    }
}
