/*
 * Reaches the Services microservice for its catalogue: service types, groups, sections, services,
 * related services and menus, along with their links to spaces. Each public method picks an
 * endpoint from MSConnectionsEndpoints.ServicesService and calls either ExecuteGet, which encodes
 * a request model into the query string, or ExecutePost, which sends the model as a JSON body.
 * Both first resolve a token, from the caller's authorization header or else from
 * IBaseMsConnections.CheckAuth for the given space, and then unwrap the MSResponse envelope with
 * ExtractResult. Unlike the clients connection, the result types here are fixed by each method,
 * and every write returns the bool the service reports.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Menus;
using MicroServicesConnections.MicroServices.Menus.Request;
using MicroServicesConnections.MicroServices.Menus.Response;
using MicroServicesConnections.MicroServices.Response;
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
using System.Linq;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class ServicesMsConnections : IServicesMsConnections
    {
        private readonly IBaseMsConnections _baseMsConnections;
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public ServicesMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        // ==================== HELPER METHODS ====================

        private async Task<string> GetTokenAsync(Guid? salaoId, List<Tuple<string, string>> headers)
        {
            // The space id is nullable here and is passed to CheckAuth as it is. Only a header
            // named exactly authorization, in lower case, supplies the token; a header spelled
            // Authorization is not read here and is dropped by the request helper, so a new token
            // gets fetched.
            var token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 ?? string.Empty;
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);
            return token;
        }

        private T ExtractResult<T>(MSResponse<T> response)
        {
            // A null envelope gives default(T): a bool write then reports false, and a list or
            // object read reports null.
            if (response == null)
                return default;

            // Errors take priority over the result. A single error whose value is unauthorized
            // becomes an exception with exactly that message, and several errors are joined with a
            // comma and a space.
            if (response.errors != null && response.errors.Any())
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));

            try
            {
                // Only InvalidCastException falls back to the deserialized result without
                // conversion; a FormatException or OverflowException from Convert.ChangeType would
                // still escape.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException)
            {
                return response.result;
            }
        }

        private async Task<T> ExecuteGet<T>(string endpoint, object queryModel, Guid? salaoId, List<Tuple<string, string>> headers)
        {
            var token = await GetTokenAsync(salaoId, headers);
            // The whole model, spaceId included, goes into the query. An empty query string still
            // leaves endpoint followed by ?.
            var paramts = _baseMsConnections.BuildQueryString(queryModel);
            var url = endpoint + "?" + paramts;
            // The helper receives null as the model for GET, so the query string is the only way
            // the model reaches the service.
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.Services, headers, url, null, token);
            return ExtractResult(response);
        }

        private async Task<T> ExecutePost<T>(string endpoint, object body, Guid? salaoId, List<Tuple<string, string>> headers)
        {
            var token = await GetTokenAsync(salaoId, headers);
            // The url here is the bare endpoint with no query, and the model reaches the service
            // only as the JSON body the helper serializes.
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.Services, headers, endpoint, body, token);
            return ExtractResult(response);
        }

        // ==================== SERVICE CATALOGUE ====================

        public Task<TipoServico> GetServiceTypeById(GetServiceTypeByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<TipoServico>(MSConnectionsEndpoints.ServicesService.GetServiceTypeById(), model, model.spaceId, headers);

        /// <summary>
        /// The query comes from an anonymous object, so both ids are sent under the names spaceId
        /// and spaceGroupId, and spaceId alone selects the token.
        /// </summary>
        public Task<List<TipoServico>> GetAllServiceTypeBySpaceGroup(Guid spaceId, Guid spaceGroupId, List<Tuple<string, string>> headers)
            => ExecuteGet<List<TipoServico>>(MSConnectionsEndpoints.ServicesService.GetAllServiceTypeBySpaceGroup(), new { spaceId, spaceGroupId }, spaceId, headers);

        /// <summary>
        /// Service-type writes take the token's space as a separate salaoId, independent of
        /// anything inside the TipoServico.
        /// </summary>
        public Task<bool> CreateServiceType(TipoServico model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.CreateServiceType(), model, salaoId, headers);

        public Task<bool> UpdateServiceType(TipoServico model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.UpdateServiceType(), model, salaoId, headers);

        /// <summary>
        /// The search result comes back as SearchGroupsResponse rather than a bare list. The
        /// caller's SearchRequest is sent untouched, unlike client search, which rewrites spaces in
        /// the search text.
        /// </summary>
        public Task<SearchGroupsResponse> SearchGroupServices(SearchRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<SearchGroupsResponse>(MSConnectionsEndpoints.ServicesService.GetListGroupsSearch(), model, model.spaceId, headers);

        public Task<bool> CreateGrupoServico(Group model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.CreateGrupoServico(), model, salaoId, headers);

        public Task<bool> UpdateGrupoServico(Group model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.UpdateGrupoServico(), model, salaoId, headers);

        public Task<Group> GetGrupoServicoById(GetGrupoServicoByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<Group>(MSConnectionsEndpoints.ServicesService.GetGrupoServicoById(), model, model.spaceId, headers);

        public Task<List<Group>> GetListGrupoServicoByTipo(GetListGrupoServicoByTipoRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<List<Group>>(MSConnectionsEndpoints.ServicesService.GetListGrupoServicoById(), model, model.spaceId, headers);

        /// <summary>
        /// Linking a group to a space and unlinking it both go by POST with the same GroupSpace
        /// shape; only the endpoint differs.
        /// </summary>
        public Task<bool> CreateGruposServicosSpaces(GroupSpace model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.CreateGruposServicosSpaces(), model, salaoId, headers);

        public Task<bool> DeleteGruposServicosSpaces(GroupSpace model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.DeleteGruposServicosSpaces(), model, salaoId, headers);

        /// <summary>
        /// Section search follows the group search pattern, with SearchSectionsResponse as the type
        /// of the envelope's result.
        /// </summary>
        public Task<SearchSectionsResponse> SearchSectionServices(SearchRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<SearchSectionsResponse>(MSConnectionsEndpoints.ServicesService.GetListSectionsSearch(), model, model.spaceId, headers);

        public Task<bool> CreateSectionService(Section model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.CreateSectionService(), model, salaoId, headers);

        public Task<bool> UpdateSectionService(Section model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.UpdateSectionService(), model, salaoId, headers);

        public Task<Section> GetSectionServiceById(GetSeccaoServicoByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<Section>(MSConnectionsEndpoints.ServicesService.GetSectionServiceById(), model, model.spaceId, headers);

        /// <summary>
        /// Several sections are fetched in one call, and their ids travel in the query string built
        /// from GetSectionsBySectionsId.
        /// </summary>
        public Task<List<Section>> GetSectionServiceBySectionsId(GetSectionsBySectionsId model, List<Tuple<string, string>> headers)
            => ExecuteGet<List<Section>>(MSConnectionsEndpoints.ServicesService.GetSectionServiceBySectionsId(), model, model.spaceId, headers);

        /// <summary>
        /// This reuses GetSeccaoServicoByIdRequest, the single-section request type, against the
        /// per-space list endpoint.
        /// </summary>
        public Task<List<Section>> GetListSectionServiceBySpace(GetSeccaoServicoByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<List<Section>>(MSConnectionsEndpoints.ServicesService.GetListSectionServiceBySpace(), model, model.spaceId, headers);

        /// <summary>
        /// The section-to-space link and unlink pair mirror the group pair, with a SectionSpace
        /// body.
        /// </summary>
        public Task<bool> CreateSectionServiceSpaces(SectionSpace model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.CreateSectionServiceSpaces(), model, salaoId, headers);

        public Task<bool> DeleteSectionServiceSpaces(SectionSpace model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.DeleteSectionServiceSpaces(), model, salaoId, headers);

        /// <summary>
        /// Service search returns its page inside SearchServicesResponse.
        /// </summary>
        public Task<SearchServicesResponse> SearchServices(SearchRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<SearchServicesResponse>(MSConnectionsEndpoints.ServicesService.GetListServicesSearch(), model, model.spaceId, headers);

        public Task<bool> CreateService(Service model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.CreateService(), model, salaoId, headers);

        public Task<bool> UpdateService(Service model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.UpdateService(), model, salaoId, headers);

        /// <summary>
        /// Space-link writes for services take no salaoId argument, so the token's space is read
        /// from model.spaceId.
        /// </summary>
        public Task<bool> AddServiceToSpace(ServiceSpace model, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.AddServiceToSpace(), model, model.spaceId, headers);

        public Task<bool> UpdateServiceSpace(ServiceSpace model, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.UpdateServiceSpace(), model, model.spaceId, headers);

        /// <summary>
        /// A single service comes back as the full Service, while the per-section list below
        /// returns ServiceMinified items.
        /// </summary>
        public Task<Service> GetServiceById(GetServicoByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<Service>(MSConnectionsEndpoints.ServicesService.GetServiceById(), model, model.spaceId, headers);

        public Task<List<ServiceMinified>> GetListServicesBySeccaoServicoId(GetListServicesBySeccaoServicoIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<List<ServiceMinified>>(MSConnectionsEndpoints.ServicesService.GetListServicesBySeccaoServicoId(), model, model.spaceId, headers);

        /// <summary>
        /// Related services can be fetched for one request or for several service ids, and both
        /// forms return lists.
        /// </summary>
        public Task<List<RelatedServices>> GetRelatedServices(GetRelatedServicesRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<List<RelatedServices>>(MSConnectionsEndpoints.ServicesService.GetRelatedServices(), model, model.spaceId, headers);

        public Task<List<RelatedServices>> GetRelatedServicesByServiceIds(GetRelatedServicesByServiceIdsRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<List<RelatedServices>>(MSConnectionsEndpoints.ServicesService.GetRelatedServicesByServiceIds(), model, model.spaceId, headers);

        public Task<List<Service>> GetServicesByServiceId(GetServicesByServicesIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<List<Service>>(MSConnectionsEndpoints.ServicesService.GetServicesByServicesId(), model, model.spaceId, headers);

        /// <summary>
        /// The three language-aware reads share one request type and differ only in endpoint and
        /// element type: GroupApp, SectionApp and ServiceApp.
        /// </summary>
        public Task<List<GroupApp>> GetListGroupsBySpaceIdAndLanguage(GetListServicesBySpaceIdAndLanguageRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<List<GroupApp>>(MSConnectionsEndpoints.ServicesService.GetListGroupsBySpaceIdAndLanguage(), model, model.spaceId, headers);

        public Task<List<SectionApp>> GetListSectionsBySpaceIdAndLanguage(GetListServicesBySpaceIdAndLanguageRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<List<SectionApp>>(MSConnectionsEndpoints.ServicesService.GetListSectionsBySpaceIdAndLanguage(), model, model.spaceId, headers);

        public Task<List<ServiceApp>> GetListServicesBySpaceIdAndLanguage(GetListServicesBySpaceIdAndLanguageRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<List<ServiceApp>>(MSConnectionsEndpoints.ServicesService.GetListServicesBySpaceIdAndLanguage(), model, model.spaceId, headers);

        /// <summary>
        /// One query returns both the groups and the sections for a set of services, typed as
        /// GetGroupAndSectionFromListServicesResponse.
        /// </summary>
        public Task<GetGroupAndSectionFromListServicesResponse> GetGroupAndSectionFromListServices(GetGroupAndSectionFromListServicesRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<GetGroupAndSectionFromListServicesResponse>(MSConnectionsEndpoints.ServicesService.GetGroupAndSectionFromListServices(), model, model.spaceId, headers);

        /// <summary>
        /// Menu calls follow the same shape as the other catalogue calls: a search envelope, bool
        /// writes, and space-link writes that take the space from MenuSpace.spaceId.
        /// </summary>
        public Task<SearchMenuResponse> SearchMenu(SearchRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<SearchMenuResponse>(MSConnectionsEndpoints.ServicesService.GetListMenusSearch(), model, model.spaceId, headers);

        public Task<bool> CreateMenu(Menu model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.CreateMenu(), model, salaoId, headers);

        public Task<bool> UpdateMenu(Menu model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.UpdateMenu(), model, salaoId, headers);

        public Task<bool> AddMenuToSpace(MenuSpace model, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.AddMenuToSpace(), model, model.spaceId, headers);

        public Task<bool> UpdateMenuSpace(MenuSpace model, List<Tuple<string, string>> headers)
            => ExecutePost<bool>(MSConnectionsEndpoints.ServicesService.UpdateMenuSpace(), model, model.spaceId, headers);

        /// <summary>
        /// If the service sends no envelope at all, ExtractResult turns it into a null Menu here.
        /// </summary>
        public Task<Menu> GetMenuById(GetMenuByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<Menu>(MSConnectionsEndpoints.ServicesService.GetMenuById(), model, model.spaceId, headers);
    }
}
