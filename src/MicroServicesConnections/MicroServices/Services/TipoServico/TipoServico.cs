/*
 * Data classes for a service type: TipoServico is the full record with audit fields and a
 * translations list.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Services.TipoServico
{
    public class TipoServico
    {
        public Guid tipoServicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public string nome { get; set; }
        public bool isAplicacao { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
        public bool activo { get; set; }
        public List<Translations.Translations> translations { get; set; }
    }

    /// <summary>
    /// Subset of TipoServico with no spaceGroupId or translations; each field has the same name and
    /// type as in the full record, so values copy across one to one.
    /// </summary>
    public class TipoServicoMinified
    {
        public Guid tipoServicoId { get; set; }
        public string nome { get; set; }
        public bool isAplicacao { get; set; }
    }
}
