/*
 * Models a Group record at two levels of detail. Group is the full record, with audit fields, an
 * optional multilingualStringId, translations, per-space GroupSpace rows and an embedded
 * TipoServico. GroupMinified keeps only the ids, nome and a TipoServicoMinified.
 */
using System;
using System.Collections.Generic;
using MicroServicesConnections.MicroServices.Services.TipoServico;
using MicroServicesConnections.MicroServices.Translations;

namespace MicroServicesConnections.MicroServices.Services.GrupoServico
{
    public class Group
    {
        public Guid grupoServicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public string nome { get; set; }
        /// <summary>
        /// tipoServicoId and the embedded tipoServico are set independently; nothing here keeps the
        /// id matching the object.
        /// </summary>
        public Guid tipoServicoId { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
        public bool activo { get; set; }
        public int? multilingualStringId { get; set; }
        public List<Translations.Translations> translations { get; set; }
        public List<GroupSpace> spaces { get; set; }
        public TipoServico.TipoServico tipoServico { get; set; }
    }

    public class GroupSpace
    {
        public Guid grupoServicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        /// <summary>
        /// A Guid list with no initializer, so it stays null unless assigned.
        /// </summary>
        public List<Guid> functions { get; set; }
    }

    public class GroupMinified
    {
        public Guid grupoServicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public string nome { get; set; }
        public TipoServicoMinified tipoServico { get; set; }
    }
}
