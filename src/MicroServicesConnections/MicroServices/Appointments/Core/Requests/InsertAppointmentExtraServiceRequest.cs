/*
 * Property bag for inserting one extra service on an appointment. Only servicoExtraId is nullable,
 * so every other Guid and number defaults to Guid.Empty or zero if left unset.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class InsertAppointmentExtraServiceRequest
    {
        public Guid? servicoExtraId { get; set; }
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public Guid funcionarioId { get; set; }
        public Guid linhaId { get; set; }
        public int tipo { get; set; }
        public string descricao { get; set; }
        public int quantidade { get; set; }
        public decimal preco { get; set; }
        public decimal desconto { get; set; }
        public string colorHexa { get; set; }
        public string colorRGB { get; set; }
        /// <summary>
        /// color is an int here, whereas the detail requests carry color as a string.
        /// </summary>
        public int color { get; set; }
        public string createdBy { get; set; }
    }
}
