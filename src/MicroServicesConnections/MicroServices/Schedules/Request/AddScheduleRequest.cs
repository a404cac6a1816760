/*
 * Carries schedule entries to add for a spaceId and spaceGroupId. Each AddSchedulePartialSchedule
 * gives a scheduleId, weekDay, week, tipo and a start and end DateTime.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Schedules.Request
{
    public class AddScheduleRequest
    {
        /// <summary>
        /// Nullable, so a request may leave it unset.
        /// </summary>
        public Guid? employeeId { get; set; }
        public Guid spaceId { get; set; }
        public Guid spaceGroupId { get; set; }
        public List<AddSchedulePartialSchedule> schedules { get; set; }
    }

    public class AddSchedulePartialSchedule
    {
        public Guid scheduleId { get; set; }
        public int weekDay { get; set; }
        public int week { get; set; }
        public int tipo { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }

    }
}
