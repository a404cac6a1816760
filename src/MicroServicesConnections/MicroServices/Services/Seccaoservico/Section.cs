/*
 * Models a Section at two levels of detail. Section is the full record, with color as an int plus
 * RGB and hex strings, an embedded Group, audit fields, translations and per-space SectionSpace
 * rows. SectionMinified keeps the color fields, grupoServicoId and a GroupMinified.
 */
using System;
using System.Collections.Generic;
using MicroServicesConnections.MicroServices.Services.GrupoServico;
using MicroServicesConnections.MicroServices.Translations;

namespace MicroServicesConnections.MicroServices.Services.Seccaoservico
{
    public class Section
    {
        public Guid seccaoServicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public string nome { get; set; }
        /// <summary>
        /// The int color and the colorRGB and colorHexa strings are stored separately; no
        /// conversion happens in this type.
        /// </summary>
        public int color { get; set; }
        public string colorRGB { get; set; }
        public string colorHexa { get; set; }
        public Guid grupoServicoId { get; set; }
        /// <summary>
        /// Set separately from grupoServicoId; nothing here keeps group.grupoServicoId equal to it.
        /// </summary>
        public Group group {get; set;}
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
        public bool activo { get; set; }
        public List<Translations.Translations> translations { get; set; }
        public List<SectionSpace> spaces { get; set; }
    }

    public class SectionSpace
    {
        public Guid seccaoServicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
    }

    public class SectionMinified
    {
        public Guid seccaoServicoId { get; set; }
        public string nome { get; set; }
        public int color { get; set; }
        public string colorRGB { get; set; }
        public string colorHexa { get; set; }
        public Guid grupoServicoId { get; set; }
        public GroupMinified group { get; set; }
    }
}
