/*
 * Carries a spacesId list that stays null unless set, a date, and an integer flag.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetUnconfirmedAppointmentsByDateRequest
    {
        public List<Guid> spacesId { get; set; }
        public DateTime date { get; set; }
        public int flag { get; set; }
    }
}
