using System;

namespace MicroServicesConnections.MicroServices.SpecialDays
{
    /// <summary>
    /// employeeId is nullable, so a special day need not name an employee. createdOn is nullable
    /// here, unlike in most other records.
    /// </summary>
    public class SpecialDay
    {
        public Guid specialDayId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
        public Guid? employeeId { get; set; }
        public bool activo { get; set; }
        public string Nome { get; set; } = null; // nao vem por defeito (campo n esta na bd)
        public DateTime? createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; } = null; // nao vem por defeito (campo n esta na bd)
        public bool deleted { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; } = null; // nao vem por defeito (campo n esta na bd)
    }
}
