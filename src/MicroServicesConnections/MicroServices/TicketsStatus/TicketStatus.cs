/*
 * Per-space, per-date ticket status record keyed by space group, space and date. It carries status
 * as its only flag, together with creation and modification audit fields but no deletion fields.
 */
using System;

namespace MicroServicesConnections.MicroServices.TicketsStatus
{
    public class TicketStatus
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public DateTime date { get; set; }
        /// <summary>
        /// Indica se está a contabilizar tickets
        /// </summary>
        public bool status { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
    }
}
