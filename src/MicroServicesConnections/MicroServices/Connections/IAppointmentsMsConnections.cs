/*
 * Declares a smaller asynchronous appointments contract in which only the two by-client reads take
 * a salaoId, and the rest carry everything in the model. Create and Update take the
 * Appointments.Appointments entity itself rather than a request type, and every call returns
 * Task<T> for a caller-chosen T.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MicroServicesConnections.MicroServices.Appointments.Core.Requests;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IAppointmentsMsConnections
    {
        Task<T> GetAppointmentsByClientId<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>> headers);
        Task<T> GetClientAppointmentsHistory<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// GetAppointmentById and ValidateAppointment share request types with
        /// IAppointmentsCoreConnection but, unlike there, take no salaoId.
        /// </summary>
        Task<T> GetAppointmentById<T>(GetAppointmentByIdRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsBySpaceAndDate<T>(GetAppointmentsBySpaceAndDateRequest model, List<Tuple<string, string>> headers);
        Task<T> CreateAppointment<T>(Appointments.Appointments model, List<Tuple<string, string>> headers);
        Task<T> UpdateAppointment<T>(Appointments.Appointments model, List<Tuple<string, string>> headers);
        Task<T> DeleteAppointment<T>(DeleteAppointmentRequest model, List<Tuple<string, string>> headers);
        Task<T> ValidateAppointment<T>(ValidateAppointmentRequest model, List<Tuple<string, string>> headers);
    }
}
