/*
 * Ticket configuration for one space: notification and SMS switches with optional template ids,
 * printer settings, exclusive days, several integer limits, and audit and deletion fields.
 * TicketConfigDB adds two string fields next to the structured printerConfigs and exclusiveDays
 * objects. Nothing in these classes converts between the two forms, so code that writes one must
 * keep the other in step itself.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.TicketConfig
{
    public class TicketConfig
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public bool sendNotification { get; set; }
        /// <summary>
        /// The nullable template ids are independent of the sendNotification and sendSms flags; no
        /// check here requires a template when a flag is true.
        /// </summary>
        public Guid? notificationTemplateId { get; set; }
        public bool sendSms { get; set; }
        public Guid? smsTemplateId { get; set; }
        public PrinterConfigs printerConfigs { get; set; }
        public bool phoneNumberRequired { get; set; }
        public string displayMessageWhenInactive { get; set; }
        public ExclusiveDays exclusiveDays { get; set; }
        public int warningTickets { get; set; }
        public int warningTicketsApp { get; set; }
        public bool canTakeTicketsFromApp { get; set; }
        public int toleranceTickets { get; set; }
        public int minIntervalForTodayAppoinment { get; set; }
        public int minEmployeesReservedToTickets { get; set; }
        public bool active { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public bool deleted { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
    }

    /// <summary>
    /// Holds both the object properties inherited from TicketConfig and the string properties
    /// declared here.
    /// </summary>
    public class TicketConfigDB : TicketConfig
    {
        public string exclusiveDaysDB { get; set; }
        public string printerConfigsDB { get; set; }
    }

    /// <summary>
    /// daysOfWeek holds plain ints whose numbering is not fixed by this class. specifiDays holds
    /// full DateTime values, so any time-of-day part travels with them.
    /// </summary>
    public class ExclusiveDays
    {
        public List<int> daysOfWeek { get; set; }
        public List<DateTime> specifiDays { get; set; }
    }

    public class PrinterConfigs
    {
        public string printerId { get; set; }
        public string printerIp { get; set; }
    }
}
