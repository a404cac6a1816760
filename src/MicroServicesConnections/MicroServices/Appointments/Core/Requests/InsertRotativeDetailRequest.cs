/*
 * Detail-line payload for a rotative appointment, shaped like InsertAppointmentDetailRequest
 * except that every optional field is nullable, including start, end and both bools, and createdBy
 * is kept.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class InsertRotativeDetailRequest
    {
        public Guid? rotativeDetailId { get; set; }
        public Guid marcacaoRotativaId { get; set; }
        public Guid spaceId { get; set; }
        public int? tipo { get; set; }
        public Guid? linhaId { get; set; }
        public Guid? funcionarioId { get; set; }
        public int? duracao { get; set; }
        public string descricao { get; set; }
        public DateTime? start { get; set; }
        public DateTime? end { get; set; }
        public string colorHexa { get; set; }
        public string colorRGB { get; set; }
        public string color { get; set; }
        public int? ordem { get; set; }
        public int? tipoDaMarcacao { get; set; }
        public Guid? guidDetalheComum { get; set; }
        public bool? preferenciaFuncionario { get; set; }
        public bool? segundaMancha { get; set; }
        /// <summary>
        /// quantidade, preco and desconto are decimal? here, unlike the int? and double? types on
        /// the regular appointment detail requests.
        /// </summary>
        public decimal? quantidade { get; set; }
        public decimal? preco { get; set; }
        public decimal? desconto { get; set; }
        public string createdBy { get; set; }
    }
}
