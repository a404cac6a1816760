/*
 * Defines three lookup requests: one Group by groupId, the groups of one tipoId, and the services
 * of one seccaoServicoId. The first two take an optional spaceId, and the third takes a required
 * one.
 */
using System;

namespace MicroServicesConnections.MicroServices.Services.GrupoServico.Request
{
    public class GetGrupoServicoByIdRequest
    {
        public Guid groupId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid? spaceId { get; set; }
    }

    public class GetListGrupoServicoByTipoRequest
    {
        public Guid tipoId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid? spaceId { get; set; }
    }
    public class GetListServicesBySeccaoServicoIdRequest
    {
        public Guid spaceId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid seccaoServicoId { get; set; }
    }
}
