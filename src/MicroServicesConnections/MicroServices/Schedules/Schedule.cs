/*
 * Holds one stored schedule entry with the same weekDay, week, tipo and date-range fields as
 * AddSchedulePartialSchedule, plus an optional employeeId, spaceId, spaceGroupId and timestamps.
 */
using System;

namespace MicroServicesConnections.MicroServices.Schedules
{
    public class Schedule
    {
        public Guid scheduleId { get; set; }
        public int weekDay { get; set; }
        public int week { get; set; }
        public int tipo { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
        public Guid? employeeId { get; set; }
        public Guid spaceId { get; set; }
        public Guid spaceGroupId { get; set; }
        public DateTime createdOn { get; set; }
        public DateTime? lastModifiedOn { get; set; }
    }
}
