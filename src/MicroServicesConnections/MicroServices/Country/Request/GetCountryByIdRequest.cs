/*
 * Request shape naming one country by paisesId, plus a withSpacesId flag.
 */
using System;

namespace MicroServicesConnections.MicroServices.Country.Request
{
    public class GetCountryByIdRequest
    {
        public Guid paisesId { get; set; }
        public bool withSpacesId { get; set; }
    }
}
