/*
 * Search result shapes: GetCountriesResponse is a Country plus a numRowsFinal count, and
 * SearchCountriesResponse wraps a list of them.
 */
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Country.Response
{
    public class GetCountriesResponse : Country
    {
        public long numRowsFinal { get; set; }
    }

    public class SearchCountriesResponse
    {
        /// <summary>
        /// Not initialised, so it is null until set.
        /// </summary>
        public List<GetCountriesResponse> data { get; set; }
    }
}
