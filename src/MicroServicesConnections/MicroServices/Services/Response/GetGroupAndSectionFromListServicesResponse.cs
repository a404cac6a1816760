/*
 * Holds reply shapes for service lookups: Guid lists of sections and groups; flat GroupApp,
 * GroupApi, SectionApp and ServiceApp views keyed by salaoId; and a search wrapper whose entries
 * add numRowsFinal to ServiceMinified. GroupApp and GroupApi carry the same data but differ in
 * property-name casing, so they produce different JSON keys under case-sensitive serialization.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Services.Response
{
    public class GetGroupAndSectionFromListServicesResponse
    {
        /// <summary>
        /// Only Guid lists are returned, with no names, and both lists stay null unless assigned.
        /// </summary>
        public List<Guid> sections { get; set; }
        public List<Guid> groups { get; set; }
    }
    
    public class GroupApp
    {
        public Guid grupoServicoId { get; set; }
        public string nomeGrupo { get; set; } = null;
        public Guid tipoServicoId { get; set; }
        public string nomeTipoServico { get; set; } = null;
        public Guid salaoId { get; set; }
    }
    
    /// <summary>
    /// Same fields as GroupApp, but PascalCase, except nomeTipoServico, which is camelCase in both.
    /// </summary>
    public class GroupApi
    {
        public Guid GrupoServicoId { get; set; }
        public string NomeGrupo { get; set; } = null;
        public Guid TipoServicoId { get; set; }
        public string nomeTipoServico { get; set; } = null;
        public Guid SalaoId { get; set; }
    }

    public class SearchServicesResponse
    {
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<GetAllServicesResponse> data { get; set; } = new List<GetAllServicesResponse>();
    }

    public class GetAllServicesResponse : ServiceMinified
    {
        public long numRowsFinal { get; set; }
    }

    public class SectionApp
    {
        public Guid seccaoServicoId {get; set; }
        public string nomeSeccao { get; set; } = null;
        public Guid grupoServicoId {get; set; }
        public Guid salaoId {get; set; }
        /// <summary>
        /// A nullable int here, alongside a separate colorHexa string; nothing converts one into
        /// the other.
        /// </summary>
        public int? color { get; set; }
        public string colorHexa { get; set; } = null;
    }

    public class ServiceApp
    {
        public Guid servicoId { get; set; }
        public string nome { get; set; } = null;
        public string createdBy { get; set; } = null;
        public string lastModifiedBy { get; set; } = null;
        public string deletedBy { get; set; } = null;
        public Guid salaoId { get; set; }
        public Guid seccaoServicoId { get; set; }
        public int tempoExecucao { get; set; }
        public double preco { get; set; }
        public DateTime createdOn { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public DateTime? deletedOn { get; set; }
        public bool activo { get; set; }
        public bool showRdvOnline { get; set; }
        public int tempoPose { get; set; }
        /// <summary>
        /// tempoExecucao, tempoPose and tempoExecucaoFinal are separate ints; nothing here computes
        /// tempoExecucaoFinal from the other two.
        /// </summary>
        public int tempoExecucaoFinal { get; set; }
        public bool showRdv { get; set; }
        public bool isBelrarexBase { get; set; }
        public bool isBelrarexService { get; set; }
        public bool showInBelrarex { get; set; }
        public Guid grupoServicoId { get; set; }
        public string descricao { get; set; } = null;
        public string nomeSeccao { get; set; } = null;
        public string nomeGrupo { get; set; } = null;
        public string colorHexa { get; set; } = null;
    }
}
