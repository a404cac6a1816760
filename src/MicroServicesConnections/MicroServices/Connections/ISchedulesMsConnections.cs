/*
 * Declares asynchronous schedule reads and additions, plus CRUD for special days. None of these
 * methods takes a salon Guid, so any scoping travels in the request model or the headers. Results
 * are a caller-chosen T.
 */
using MicroServicesConnections.MicroServices.Schedules.Request;
using MicroServicesConnections.MicroServices.SpecialDays.Request;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SpecialDay = MicroServicesConnections.MicroServices.SpecialDays.SpecialDay;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface ISchedulesMsConnections
    {
        Task<T> GetSchedules<T>(GetSchedulesRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Shares GetSchedulesRequest with GetSchedules. Only the method chosen decides whether one
        /// employee's schedule or every employee's schedule is asked for.
        /// </summary>
        Task<T> GetAllEmployeesSchedules<T>(GetSchedulesRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Takes a request that names several employees, for one combined call instead of repeated
        /// GetSchedules calls.
        /// </summary>
        Task<T> GetSchedulesSeveralEmployees<T>(GetSchedulesSeveralEmployeesRequest model, List<Tuple<string, string>> headers);
        Task<T> AddSchedule<T>(AddScheduleRequest model, List<Tuple<string, string>> headers);
        //SpecialDays
        Task<T> GetSpecialDaysBySpaceId<T>(GetSpecialDaysBySpaceIdRequest model, List<Tuple<string, string>> headers);
        Task<T> GetSpecialDayById<T>(GetSpecialDayByIdRequest model, List<Tuple<string, string>> headers);
        Task<T> GetSpecialDaysByEmployeesId<T>(GetSpecialDaysByEmployeesIdRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Add, update and delete all take the same SpecialDay entity rather than separate request
        /// types.
        /// </summary>
        Task<T> AddSpecialDay<T>(SpecialDay model, List<Tuple<string, string>> headers);
        Task<T> UpdateSpecialDay<T>(SpecialDay model, List<Tuple<string, string>> headers);
        Task<T> DeleteSpecialDays<T>(SpecialDay model, List<Tuple<string, string>> headers);
    }
}
