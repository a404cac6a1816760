/*
 * Has the same fields and types as InsertAppointmentDetailRequest, except that lastModifiedBy
 * replaces createdBy. It is the update payload carried by DetailOp.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class UpdateAppointmentDetailRequest
    {
        /// <summary>
        /// marcacaoDetalheId is non-nullable here, so a missing value becomes Guid.Empty. DetailOp
        /// also carries its own nullable marcacaoDetalheId alongside this one.
        /// </summary>
        public Guid marcacaoDetalheId { get; set; }
        public Guid spaceId { get; set; }
        public Guid marcacaoId { get; set; }
        public int? tipo { get; set; }
        public Guid? linhaId { get; set; }
        public Guid? funcionarioId { get; set; }
        public int? duracao { get; set; }
        public string descricao { get; set; }
        public DateTime start { get; set; }
        public DateTime end { get; set; }
        public string colorHexa { get; set; }
        public string colorRGB { get; set; }
        public string color { get; set; }
        public int? ordem { get; set; }
        public int? tipoDaMarcacao { get; set; }
        public Guid? guidDetalheComum { get; set; }
        public bool preferenciaFuncionario { get; set; }
        public bool segundaMancha { get; set; }
        public int? quantidade { get; set; }
        public double? preco { get; set; }
        public double? desconto { get; set; }
        public int? gapservices { get; set; }
        public string lastModifiedBy { get; set; }
    }
}
