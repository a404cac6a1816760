/*
 * Links one serviceId to a recommendedServiceId within a spaceId and spaceGroupId, with creation
 * and last-change audit fields.
 */
using System;

namespace MicroServicesConnections.MicroServices.Services.RelatedServices
{
    public class RelatedServices
    {
        public Guid relatedServiceId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public Guid serviceId { get; set; }
        /// <summary>
        /// Nothing here stops it from equalling serviceId.
        /// </summary>
        public Guid recommendedServiceId { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
    }
}
