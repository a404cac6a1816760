/*
 * Plain data classes describing a service in several shapes, with no behaviour of their own.
 * Service is the full record: it holds its Section, translation lists for nome and descricao, and
 * a list of ServiceSpace entries with per-space pricing and visibility flags, and each
 * ServiceSpace may carry ServiceSpacePricelevel rows. The Minified classes repeat the key fields
 * without audit columns or translations and nest the same way: ServiceMinified, then
 * ServiceSpaceMinified, then ServiceSpacePricelevelMinified. ServicesToBilling and
 * ServiceSpaceFunctionsMinified carry only identifiers. Any list property that is never assigned
 * stays null, so consumers must check before iterating.
 */
using System;
using System.Collections.Generic;
using MicroServicesConnections.MicroServices.Services.Seccaoservico;

namespace MicroServicesConnections.MicroServices.Services
{
    /// <summary>
    /// Full service record for one space group. spaces holds ServiceSpace entries, each keyed by
    /// its own spaceId while repeating servicoId and spaceGroupId.
    /// </summary>
    public class Service
    {
        public Guid servicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid seccaoServicoId { get; set; }
        public string nome { get; set; }

        public List<Translations.Translations> translationsNome { get; set; }
        public string descricao { get; set; }

        public List<Translations.Translations> translationsDescricao { get; set; }
        /// <summary>
        /// tempoExecucao, tempoPose and tempoExecucaoFinal are separate ints with no unit fixed
        /// here, and nothing in this class computes one from the others.
        /// </summary>
        public int tempoExecucao { get; set; }
        public int tempoPose { get; set; }
        public int tempoExecucaoFinal { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
        public bool activo { get; set; }
        public Section section { get; set; }
        public List<ServiceSpace> spaces { get; set; }
    }

    /// <summary>
    /// Settings of a service in one space, keyed by servicoId, spaceGroupId and spaceId. The price,
    /// flags and related services live here rather than on Service.
    /// </summary>
    public class ServiceSpace
    {
        public Guid servicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public double preco { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
        public bool activo { get; set; }
        public bool showRdvOnline { get; set; }
        public bool showRdv { get; set; }
        public bool isBelrarexService { get; set; }
        public bool isBelrarexBase { get; set; }
        public bool showInBELRAREX { get; set; }
        /// <summary>
        /// precoTipo and precoAte are nullable, unlike preco, so a row may carry preco alone.
        /// </summary>
        public int? precoTipo { get; set; }
        public double? precoAte { get; set; }
        public List<RelatedServices.RelatedServices> relatedServices { get; set; }
        /// <summary>
        /// The explicit null initialisers make the default visible: callers must check for null
        /// before iterating either pricesLevels or functions.
        /// </summary>
        public List<ServiceSpacePricelevel> pricesLevels { get; set; } = null; // nao vem por defeito (campo n esta na bd)
        public List<Guid> functions { get; set; } = null; // nao vem por defeito (campo n esta na bd)
    }

    /// <summary>
    /// One price level of a service in a space. The id is spelled serviceId here but servicoId in
    /// ServiceSpace, so mapping code must pair the two by hand.
    /// </summary>
    public class ServiceSpacePricelevel
    {
        public Guid serviceId { get; set; }
        public Guid spaceId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid priceLevelId { get; set; }
        /// <summary>
        /// priceLevel is the nested object next to priceLevelId, and nothing here ties the two
        /// together, so either may be set without the other.
        /// </summary>
        public MicroServices.Services.PriceLevel.PriceLevel priceLevel { get; set; }
        public int priceType { get; set; }
        public double price { get; set; }
        public double? priceUntil { get; set; }
        public double? iva { get; set; }
        /// <summary>
        /// active is bool?, so null is distinct from false, while deleted is a plain bool that
        /// defaults to false.
        /// </summary>
        public bool? active { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public bool deleted { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
        public bool defaultPrice { get; set; }
    }

    /// <summary>
    /// Carries only the four ids, with no price or flags.
    /// </summary>
    public class ServicesToBilling
    {
        public Guid servicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public Guid seccaoServicoId { get; set; }
    }

    /// <summary>
    /// Trimmed Service without audit fields or translations; section and spaces use the Minified
    /// types.
    /// </summary>
    public class ServiceMinified
    {
        public Guid servicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid seccaoServicoId { get; set; }
        public SectionMinified section { get; set; }
        public string nome { get; set; }
        public string descricao { get; set; }
        public int tempoExecucao { get; set; }
        public int tempoPose { get; set; }
        public int tempoExecucaoFinal { get; set; }
        public List<ServiceSpaceMinified> spaces { get; set; }
    }

    public class ServiceSpaceMinified
    {
        public Guid servicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public bool activo { get; set; }
        public double preco { get; set; }
        public bool showRdvOnline { get; set; }
        public bool showRdv { get; set; }
        public bool isBelrarexService { get; set; }
        public bool isBelrarexBase { get; set; }
        public bool showInBELRAREX { get; set; }
        public int? precoTipo { get; set; }
        public double? precoAte { get; set; }

        public List<ServiceSpacePricelevelMinified> pricesLevels { get; set; } = null; // nao vem por defeito (campo n esta na bd)
        public List<Guid> functions { get; set; } = null; // nao vem por defeito (campo n esta na bd)
    }

    /// <summary>
    /// Links one funcionarioFuncaoId to a service, space group and space, so several links for the
    /// same space repeat the three ids.
    /// </summary>
    public class ServiceSpaceFunctionsMinified
    {
        public Guid servicoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public Guid funcionarioFuncaoId { get; set; }
    }

    /// <summary>
    /// ServiceSpacePricelevel without the priceLevel object, the active flag or the audit fields;
    /// the remaining values copy across by matching names.
    /// </summary>
    public class ServiceSpacePricelevelMinified
    {
        public Guid serviceId { get; set; }
        public Guid spaceId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid priceLevelId { get; set; }
        public int priceType { get; set; }
        public double price { get; set; }
        public double? priceUntil { get; set; }
        public double? iva { get; set; }
        public bool defaultPrice { get; set; }
    }
}
