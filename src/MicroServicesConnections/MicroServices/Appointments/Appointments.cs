/*
 * Holds one appointment record together with its timed detail lines and its extra service lines,
 * as plain settable properties with no validation. The three classes share marcacaoId and spaceId,
 * and that shared key is how a detail or extra line points back to its parent Appointments object.
 * The only logic is the read-only Inicio property, which works out the start from the detail lines
 * instead of storing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MicroServicesConnections.MicroServices.Appointments
{
    /// <summary>
    /// Mutable data holder: every stored property has a public setter, and nothing checks that the
    /// items in its lists carry this object's marcacaoId or spaceId.
    /// </summary>
    public class Appointments
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public int tipoCliente { get; set; }
        public Guid? clienteId { get; set; }
        public DateTime createdOn { get; set; }
        public string? createdBy { get; set; } = null;
        public DateTime? lastChange { get; set; }
        public string? lastModifiedBy { get; set; } = null;
        public DateTime? deletedOn { get; set; }
        public string? deletedBy { get; set; } = null;
        public bool activo { get; set; }
        public bool confirmaVisita { get; set; }
        public int? campanhaId { get; set; }
        public string? tituloCampanha { get; set; }
        public bool? notificaLanroVex { get; set; }
        public int origemRegisto { get; set; }
        public string? nomeCliente { get; set; } = null;
        public bool? prontoFt { get; set; }
        public bool? concluidoFt { get; set; }
        public DateTime? prontoFtData { get; set; }
        public DateTime? concluidoFtData { get; set; }
        public bool? usarBeautys { get; set; }
        public string? observacao { get; set; }
        public string? language { get; set; }
        public int? timezoneOffset { get; set; }
        public Guid? marcacaoRotativaId { get; set; }
        public bool validada { get; set; }
        public string? validadaBy { get; set; }
        public DateTime? validadaOn { get; set; }
        public string? telemovel { get; set; } = null;
        public bool? firstAppointment { get; set; }
        public string? obsDelete { get; set; }
        public Guid? motivoRemoverMarcacoesId { get; set; }
        public Guid? campanhaPromocionalId { get; set; }
        public decimal? valorSaldo { get; set; }
        public decimal? ValorVoucher { get; set; }
        public Guid? mktDigitalVoucherId { get; set; }
        public bool? confirmaVisitaMktDg { get; set; }

        /// <summary>
        /// Computed on every read and never stored: it orders marcacaoDetalhes by start and returns
        /// the earliest value. For example, details starting at 14:00 and 09:30 give 09:30. It has
        /// no setter, so to change the start a caller must change the detail lines.
        /// </summary>
        public DateTime? Inicio
        {
            get
            {
                // A null list and an empty list both fall through to return null, so Inicio is
                // null for an appointment with no detail lines.
                if (marcacaoDetalhes != null && marcacaoDetalhes.Count > 0)
                    return marcacaoDetalhes.OrderBy(c => c.start).FirstOrDefault().start;
                return null;
            }
        }
        /// <summary>
        /// Defaults to null, not to an empty list, so code that reads it must check for null first,
        /// as Inicio does.
        /// </summary>
        public List<AppointmentsDetails>? marcacaoDetalhes { get; set; } = null;
        public List<ServicoExtra>? servicosExtra { get; set; } = null;
    }

    /// <summary>
    /// One timed line of an appointment; start, end and duracao are stored separately, and nothing
    /// here keeps them consistent.
    /// </summary>
    public class AppointmentsDetails
    {
        public Guid marcacaoDetalheId { get; set; }
        public Guid spaceId { get; set; }
        public Guid marcacaoId { get; set; }
        public int tipo { get; set; }
        public Guid linhaId { get; set; }
        public Guid funcionarioId { get; set; }
        public int duracao { get; set; }
        public string? descricao { get; set; } = null;
        public DateTime start { get; set; }
        public DateTime end { get; set; }
        public int? color { get; set; }
        public string? colorHexa { get; set; } = null;
        public string? colorRGB { get; set; } = null;
        public int ordem { get; set; }
        public int tipoDaMarcacao { get; set; }
        public Guid? guidDetalheComum { get; set; }
        public bool preferenciaFuncionario { get; set; }
        public DateTime? createdOn { get; set; }
        public string? createdBy { get; set; } = null;
        public DateTime? lastChange { get; set; }
        public string? lastModifiedBy { get; set; } = null;
        public bool? segundaMancha { get; set; }
        public int? quantidade { get; set; }
        /// <summary>
        /// preco is double? while desconto is decimal?, so arithmetic that mixes the two needs an
        /// explicit conversion.
        /// </summary>
        public double? preco { get; set; }
        public decimal? desconto { get; set; }
        public double? gapservices { get; set; }
    }
    /// <summary>
    /// An extra line attached through marcacaoId; it has no start or end, so it never affects
    /// Inicio.
    /// </summary>
    public class ServicoExtra
    {
        public Guid id { get; set; }
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public Guid linhaId { get; set; }
        public Guid funcionarioId { get; set; }
        public int tipo { get; set; }
        public string descricao { get; set; }
        public int quantidade { get; set; }
        public decimal preco { get; set; }
        public decimal desconto { get; set; }
        public string colorHexa { get; set; }
        public string colorRGB { get; set; }
        public int color { get; set; }
        public DateTime? createdOn { get; set; }
        public string createdBy { get; set; }
    }
}
