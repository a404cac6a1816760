/*
 * Defines two actions, insert and delete, with fixed integer values.
 */
namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public enum ExtraOpAction
    {
        /// <summary>
        /// Insert is zero, so an unassigned value defaults to it.
        /// </summary>
        Insert = 0,
        Delete = 1,
    }
}
