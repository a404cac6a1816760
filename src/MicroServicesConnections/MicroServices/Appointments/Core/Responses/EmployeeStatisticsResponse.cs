/*
 * Holds figures for one employee: total as a double, counts of appointments, services and several
 * client groups, appointment days both as a count and as an optional appointmentDaysList string,
 * and occupied and scheduled minutes.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Responses
{
    public class EmployeeStatisticsResponse
    {
        public Guid employeeId { get; set; }
        public double total { get; set; }
        public int appointmentCount { get; set; }
        public int serviceCount { get; set; }
        public int clientCount { get; set; }
        public int newClientCount { get; set; }
        public int marcacoesWithProduct { get; set; }
        public int priorClientCount { get; set; }
        public int retainedClientCount { get; set; }
        public int appointmentDays { get; set; }
        public string? appointmentDaysList { get; set; }
        public int occupiedMinutes { get; set; }
        public int scheduledMinutes { get; set; }
    }
}
