/*
 * Request shape naming one employee within a space group, with an optional space id and a
 * withPhoto flag.
 */
using System;

namespace MicroServicesConnections.MicroServices.Employees.Request
{
    public class GetEmployeeByIdRequest
    {
        public Guid employeeId { get; set; }

        public Guid spaceGroupId { get; set; }

        /// <summary>
        /// Nullable, so a caller may leave the space unset.
        /// </summary>
        public Guid? spaceId { get; set; }

        public bool withPhoto { get; set; }
    }
}
