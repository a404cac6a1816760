/*
 * Result shape with two flags, one named employee and one named photo.
 */
namespace MicroServicesConnections.MicroServices.Employees.Response
{
    public class CreateUpdateResponse
    {
        public bool employee { get; set; }

        public bool photo { get; set; }
    }
}
