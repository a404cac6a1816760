/*
 * Header payload for creating a rotative appointment series. marcacaoRotativaId is nullable here,
 * so a request may leave it unset.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class InsertRotativeRequest
    {
        public Guid? marcacaoRotativaId { get; set; }
        public Guid spaceId { get; set; }

        public int tipoCliente { get; set; }
        public Guid? clienteId { get; set; }
        public string nomeCliente { get; set; }

        public int origemRegisto { get; set; }

        public string observacao { get; set; }
        /// <summary>
        /// activo is initialised to true, so a request built without setting it comes out active
        /// rather than false.
        /// </summary>
        public bool activo { get; set; } = true;

        public string language { get; set; }
        public int? timezoneOffset { get; set; }

        // Rotatividade
        public int tipoRotatividade { get; set; }
        public int tempoRotatividade { get; set; }
        public int tipoTermino { get; set; }
        public int quantidadeRepeticoes { get; set; }
        /// <summary>
        /// repetirAte is the only nullable field in the Rotatividade group, and the int fields
        /// default to zero when not set.
        /// </summary>
        public DateTime? repetirAte { get; set; }

        public string createdBy { get; set; }
    }
}
