/*
 * Declares asynchronous operations over service types, service groups, sections, services, related
 * services and menus, and over how these are linked to spaces. Unlike the other connection
 * interfaces, every method returns a concrete type. Writes return bool, reads return the entity or
 * a list of it, and searches return their own response types. Creates, updates and the group and
 * section space links take a salon Guid. The service and menu space links and all reads take only
 * the model and headers.
 */
using MicroServicesConnections.MicroServices.Menus;
using MicroServicesConnections.MicroServices.Menus.Request;
using MicroServicesConnections.MicroServices.Menus.Response;
using MicroServicesConnections.MicroServices.Search.Request;
using MicroServicesConnections.MicroServices.Services;
using MicroServicesConnections.MicroServices.Services.GrupoServico;
using MicroServicesConnections.MicroServices.Services.GrupoServico.Request;
using MicroServicesConnections.MicroServices.Services.GrupoServico.Response;
using MicroServicesConnections.MicroServices.Services.RelatedServices;
using MicroServicesConnections.MicroServices.Services.RelatedServices.Request;
using MicroServicesConnections.MicroServices.Services.Request;
using MicroServicesConnections.MicroServices.Services.Response;
using MicroServicesConnections.MicroServices.Services.Seccaoservico;
using MicroServicesConnections.MicroServices.Services.Seccaoservico.Request;
using MicroServicesConnections.MicroServices.Services.Seccaoservico.Response;
using MicroServicesConnections.MicroServices.Services.TipoServico;
using MicroServicesConnections.MicroServices.Services.TipoServico.Request;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IServicesMsConnections
    {
        /// <summary>
        /// Returns a TipoServico directly, so callers get no caller-chosen T here.
        /// </summary>
        Task<TipoServico> GetServiceTypeById(GetServiceTypeByIdRequest model, List<Tuple<string, string>> headers);

        /// <summary>
        /// Both ids are bare Guids, spaceId first and spaceGroupId second. Swapping them still
        /// compiles.
        /// </summary>
        Task<List<TipoServico>> GetAllServiceTypeBySpaceGroup(Guid spaceId, Guid spaceGroupId, List<Tuple<string, string>> headers);

        /// <summary>
        /// Returns only a bool, not the stored service type. A caller that needs the saved record
        /// must read it back.
        /// </summary>
        Task<bool> CreateServiceType(TipoServico model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<bool> UpdateServiceType(TipoServico model, Guid salaoId, List<Tuple<string, string>> headers);

        /// <summary>
        /// Search results come back wrapped in SearchGroupsResponse rather than as a plain list.
        /// </summary>
        Task<SearchGroupsResponse> SearchGroupServices(SearchRequest model, List<Tuple<string, string>> headers);

        Task<bool> CreateGrupoServico(Group model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<bool> UpdateGrupoServico(Group model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<Group> GetGrupoServicoById(GetGrupoServicoByIdRequest model, List<Tuple<string, string>> headers);

        Task<List<Group>> GetListGrupoServicoByTipo(GetListGrupoServicoByTipoRequest model, List<Tuple<string, string>> headers);

        /// <summary>
        /// Links a group to a space through a GroupSpace. The matching delete below takes the same
        /// model shape.
        /// </summary>
        Task<bool> CreateGruposServicosSpaces(GroupSpace model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<bool> DeleteGruposServicosSpaces(GroupSpace model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<SearchSectionsResponse> SearchSectionServices(SearchRequest model, List<Tuple<string, string>> headers);

        Task<bool> CreateSectionService(Section model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<bool> UpdateSectionService(Section model, Guid salaoId, List<Tuple<string, string>> headers);

        /// <summary>
        /// Uses the same request type as GetListSectionServiceBySpace. The method chosen decides
        /// whether one section or a space's list is returned.
        /// </summary>
        Task<Section> GetSectionServiceById(GetSeccaoServicoByIdRequest model, List<Tuple<string, string>> headers);

        /// <summary>
        /// Takes a set of section ids in one request and returns the matching sections as a list.
        /// </summary>
        Task<List<Section>> GetSectionServiceBySectionsId(GetSectionsBySectionsId model, List<Tuple<string, string>> headers);

        Task<List<Section>> GetListSectionServiceBySpace(GetSeccaoServicoByIdRequest model, List<Tuple<string, string>> headers);

        /// <summary>
        /// Section-to-space links use SectionSpace with a salaoId, like the group links above.
        /// </summary>
        Task<bool> CreateSectionServiceSpaces(SectionSpace model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<bool> DeleteSectionServiceSpaces(SectionSpace model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<SearchServicesResponse> SearchServices(SearchRequest model, List<Tuple<string, string>> headers);

        Task<bool> CreateService(Service model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<bool> UpdateService(Service model, Guid salaoId, List<Tuple<string, string>> headers);

        /// <summary>
        /// Service-to-space links take no salaoId, unlike the group and section links.
        /// </summary>
        Task<bool> AddServiceToSpace(ServiceSpace model, List<Tuple<string, string>> headers);

        Task<bool> UpdateServiceSpace(ServiceSpace model, List<Tuple<string, string>> headers);

        Task<Service> GetServiceById(GetServicoByIdRequest model, List<Tuple<string, string>> headers);

        /// <summary>
        /// Returns ServiceMinified entries rather than full Service objects.
        /// </summary>
        Task<List<ServiceMinified>> GetListServicesBySeccaoServicoId(GetListServicesBySeccaoServicoIdRequest model, List<Tuple<string, string>> headers);

        /// <summary>
        /// Both related-service reads return RelatedServices lists. This one uses a single request,
        /// while the next takes a set of service ids.
        /// </summary>
        Task<List<RelatedServices>> GetRelatedServices(GetRelatedServicesRequest model, List<Tuple<string, string>> headers);

        Task<List<RelatedServices>> GetRelatedServicesByServiceIds(GetRelatedServicesByServiceIdsRequest model, List<Tuple<string, string>> headers);

        Task<List<Service>> GetServicesByServiceId(GetServicesByServicesIdRequest model, List<Tuple<string, string>> headers);

        /// <summary>
        /// This and the next two calls share GetListServicesBySpaceIdAndLanguageRequest. They
        /// return the app-facing group, section and service shapes respectively.
        /// </summary>
        Task<List<GroupApp>> GetListGroupsBySpaceIdAndLanguage(GetListServicesBySpaceIdAndLanguageRequest model, List<Tuple<string, string>> headers);

        Task<List<SectionApp>> GetListSectionsBySpaceIdAndLanguage(GetListServicesBySpaceIdAndLanguageRequest model, List<Tuple<string, string>> headers);

        Task<List<ServiceApp>> GetListServicesBySpaceIdAndLanguage(GetListServicesBySpaceIdAndLanguageRequest model, List<Tuple<string, string>> headers);

        /// <summary>
        /// Given a list of services, returns their groups and sections together in one response.
        /// </summary>
        Task<GetGroupAndSectionFromListServicesResponse> GetGroupAndSectionFromListServices(GetGroupAndSectionFromListServicesRequest model, List<Tuple<string, string>> headers);

        Task<SearchMenuResponse> SearchMenu(SearchRequest model, List<Tuple<string, string>> headers);

        Task<bool> CreateMenu(Menu model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<bool> UpdateMenu(Menu model, Guid salaoId, List<Tuple<string, string>> headers);

        /// <summary>
        /// Menu-to-space links, like service links, take no salaoId.
        /// </summary>
        Task<bool> AddMenuToSpace(MenuSpace model, List<Tuple<string, string>> headers);

        Task<bool> UpdateMenuSpace(MenuSpace model, List<Tuple<string, string>> headers);

        Task<Menu> GetMenuById(GetMenuByIdRequest model, List<Tuple<string, string>> headers);
    }
}
