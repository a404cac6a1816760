/*
 * Holds employee data as plain property bags with no behaviour. Employee is the person-level
 * record with audit fields and an optional Picture. EmployeeSpace holds one employee's settings
 * within one spaceId, and EmployeeValues holds one dated, optional number per employee and space.
 * FullEmployee joins an Employee with its EmployeeSpace rows. The types link only by matching Guid
 * ids such as funcionarioId and spaceGroupId, not by object references.
 */
using System;
using System.Collections.Generic;
using MicroServicesConnections.MicroServices.Employees.EmployeeFunction;
using MicroServicesConnections.MicroServices.Multimedia;

namespace MicroServicesConnections.MicroServices.Employees
{
    public class Employee
    {
        public Guid funcionarioId { get; set; }
        public Guid spaceGroupId { get; set; }
        public string nome { get; set; }
        public string indicativo { get; set; }
        public string telemovel { get; set; }
        public string email { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
        public bool activo { get; set; }
        /// <summary>
        /// Starts as null, so readers must null-check it before use.
        /// </summary>
        public Picture picture { get; set; } = null;

    }
    
    public class EmployeeSpace
    {
        public Guid funcionarioId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public bool showRdvOnline { get; set; }
        public int? horarioRotativoQuantasSemanas { get; set; }
        public DateTime? horarioRotativoDate { get; set; }
        public int? posicao { get; set; }
        public bool horarioRotativo { get; set; }
        public bool showInAnalises { get; set; }
        public bool excludeFromAnyoneSuggestions { get; set; }
        public bool showRdv { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        public bool active { get; set; }
        /// <summary>
        /// Starts as null rather than an empty list, so check for null before iterating.
        /// </summary>
        public List<EmployeeFunction.EmployeeFunction> employeeFunctions { get; set; } = null;
    }
    
    public class EmployeeValues
    {
        public Guid employerValueId { get; set; }
        public Guid employeeId { get; set; }
        public Guid spaceId { get; set; }
        public DateTime date { get; set; }
        /// <summary>
        /// Nullable, so a row can exist for a date with no value; null is distinct from 0.
        /// </summary>
        public double? value { get; set; }
    }

    public class FullEmployee : Employee
    {
        /// <summary>
        /// Has no initializer, so it stays null unless assigned.
        /// </summary>
        public List<EmployeeSpace> employeesSpace { get; set; }
    }
}
