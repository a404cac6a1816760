/*
 * Describes a rotative appointment as a header with client, audit and repetition settings, plus a
 * detalhes list of lines that point back to it through marcacaoRotativaId. Most detail fields are
 * nullable, so a consumer must handle missing values on each line.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Responses
{
    public class AppointmentRotative
    {
        public Guid marcacaoRotativaId { get; set; }
        public Guid spaceId { get; set; }
        public int tipoCliente { get; set; }
        public Guid? clienteId { get; set; }
        public string? nomeCliente { get; set; }
        public DateTime createdOn { get; set; }
        public string? createdBy { get; set; }
        public DateTime? lastChange { get; set; }
        public string? lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string? deletedBy { get; set; }
        public bool activo { get; set; }
        public int origemRegisto { get; set; }
        public string? observacao { get; set; }
        public string? language { get; set; }
        public int? timezoneOffset { get; set; }
        /// <summary>
        /// tipoRotatividade, tempoRotatividade, tipoTermino, quantidadeRepeticoes and repetirAte
        /// are stored side by side, and nothing here checks that they agree.
        /// </summary>
        public int tipoRotatividade { get; set; }
        public int tempoRotatividade { get; set; }
        public int tipoTermino { get; set; }
        public int quantidadeRepeticoes { get; set; }
        public DateTime? repetirAte { get; set; }
        /// <summary>
        /// Stays null unless set, because no initializer creates an empty list.
        /// </summary>
        public List<AppointmentRotativeDetail>? detalhes { get; set; }
    }

    public class AppointmentRotativeDetail
    {
        public Guid rotativeDetailId { get; set; }
        public Guid marcacaoRotativaId { get; set; }
        public Guid spaceId { get; set; }
        public int? tipo { get; set; }
        public Guid? linhaId { get; set; }
        public Guid? funcionarioId { get; set; }
        public int? duracao { get; set; }
        public string? descricao { get; set; }
        public DateTime? start { get; set; }
        public DateTime? end { get; set; }
        public string? colorHexa { get; set; }
        public string? colorRGB { get; set; }
        /// <summary>
        /// Here color is a string? while AppointmentsDetails.color is int?. Here quantidade, preco
        /// and desconto are decimal?, while AppointmentsDetails uses int?, double? and decimal?.
        /// Copying between the two types therefore needs explicit conversions.
        /// </summary>
        public string? color { get; set; }
        public int? ordem { get; set; }
        public int? tipoDaMarcacao { get; set; }
        public Guid? guidDetalheComum { get; set; }
        public bool? preferenciaFuncionario { get; set; }
        public bool? segundaMancha { get; set; }
        public decimal? quantidade { get; set; }
        public decimal? preco { get; set; }
        public decimal? desconto { get; set; }
        /// <summary>
        /// createdOn is the only non-nullable DateTime on a detail line; start and end are
        /// nullable.
        /// </summary>
        public DateTime createdOn { get; set; }
        public string? createdBy { get; set; }
        public DateTime? lastChange { get; set; }
        public string? lastModifiedBy { get; set; }
    }
}
