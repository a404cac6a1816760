/*
 * Lists the appointment ids to process for one space; appointmentsId is null unless set.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Worker
{
    public class TreatActionsVisitsRequest
    {
        public List<Guid> appointmentsId { get; set; }
        public Guid spaceId { get; set; }
    }
}
