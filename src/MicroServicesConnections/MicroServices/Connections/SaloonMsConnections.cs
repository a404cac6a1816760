/*
 * Wraps calls to the Saloon microservice for spaces, space groups, countries and app configs, and
 * every method follows the same shape. It resolves a token, builds a URL from a
 * MSConnectionsEndpoints.SaloonService base, sends a GET or POST through
 * IRequestMicroServicesHelper, and unwraps the response. The token comes from an incoming
 * "authorization" header when one is present and non-empty; otherwise it comes from
 * IBaseMsConnections.CheckAuth, which also turns request models into query strings. Errors
 * reported in the response become one Exception; otherwise the result is returned as T. The class
 * keeps no state of its own beyond the two injected collaborators.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Country;
using MicroServicesConnections.MicroServices.Country.Request;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.Search.Request;
using MicroServicesConnections.MicroServices.Space;
using MicroServicesConnections.MicroServices.Space.Request;
using SearchSpacesRequest = MicroServicesConnections.MicroServices.Space.Request.SearchSpacesRequest;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    /// <summary>
    /// Each public method is generic in T, the shape the caller expects in the response's result
    /// field; nothing here checks T against the endpoint being called.
    /// </summary>
    public class SaloonMsConnections : ISaloonMsConnections
    {
        /// <summary>
        /// Supplies the fallback token through CheckAuth and turns request models into query
        /// strings through BuildQueryString.
        /// </summary>
        private readonly IBaseMsConnections _baseMsConnections;
        /// <summary>
        /// Performs the HTTP GET and POST calls for the service selected by
        /// MicroServiceRequest.Saloon and returns a wrapper exposing errors and result.
        /// </summary>
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        /// <summary>
        /// Both collaborators are stored as given; a null one only surfaces later, when a method
        /// first dereferences it.
        /// </summary>
        public SaloonMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            this._baseMsConnections = baseMsConnections;
            this._requestMicroServicesHelper = requestMicroServicesHelper;
        }
        /// <summary>
        /// Searches spaces: the model is serialized into the query string and is also handed to the
        /// GET helper, while salaoId is used only to obtain a token when no header supplies one.
        /// </summary>
        public async Task<T> GetListSpacesSearch<T>(SearchSpacesRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            // Starting from an empty string means a null headers list falls straight through to
            // the CheckAuth call below.
            var token = "";
            // The header name must match "authorization" exactly, since == on strings is ordinal
            // and case-sensitive; only the first matching tuple counts, and when none matches
            // ?.Item2 leaves token null.
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            // Null and empty tokens both trigger CheckAuth, so a header that is present with an
            // empty value is treated like no header at all.
            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            string paramts = this._baseMsConnections.BuildQueryString(model);

            // Example: if BuildQueryString returns "page=1&size=10", the URL is the endpoint base
            // followed by "?page=1&size=10"; an empty query string still leaves a trailing "?".
            string url = $"{MSConnectionsEndpoints.SaloonService.GetListSpacesSearch()}?{paramts}";
            // The raw headers are forwarded together with the resolved token, so the helper
            // receives both even when the token came from CheckAuth.
            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, model, token);

            // Because of the null-conditional and ?? false, a null response does not throw here;
            // only a response with at least one error entry reaches the throw.
            if (response?.errors.Any() ?? false)
            {
                // All error values are joined into one message, so two errors "A" and "B" give "A,
                // B"; the individual error entries are not kept on the exception.
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                // Convert.ChangeType returns the value as it is when its runtime type is exactly
                // T, converts it through IConvertible otherwise, and throws InvalidCastException
                // when neither applies.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // The cast failure is only written to the console, not rethrown, so control
                // continues to the plain return below; other exceptions from ChangeType, such as
                // FormatException or OverflowException, still propagate to the caller.
                Console.WriteLine("Error: " + ex.Message);
            }

            // Reached only after an InvalidCastException, and returns the result exactly as the
            // helper produced it, for example an instance of a type derived from T that does not
            // implement IConvertible.
            return response.result;
        }



        /// <summary>
        /// Looks up one country: isocode is appended as a path segment without any escaping, so
        /// "BR" yields a URL ending in "/BR"; no model is passed to the GET helper.
        /// </summary>
        public async Task<T> GetCountryByIsoCode<T>(string isocode, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            string url = $"{MSConnectionsEndpoints.SaloonService.GetCountryByISOCode()}/{isocode}";
            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, null, token);

            // From here on, error and conversion handling is the same as in GetListSpacesSearch.
            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }



        /// <summary>
        /// salaoId serves twice: as the CheckAuth argument when no header token exists, and as the
        /// trailing path segment of the request URL.
        /// </summary>
        public async Task<T> GetCountriesBySpaceId<T>(Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            // A Guid interpolates in its default hyphenated "D" format, so the path ends in a
            // slash followed by 36 characters of the form xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
            string url = $"{MSConnectionsEndpoints.SaloonService.GetCountriesBySpaceId()}/{salaoId}";
            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, null, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }



        /// <summary>
        /// The identifying values travel only in the query string built from model; unlike the two
        /// search methods, the GET helper receives null instead of the model.
        /// </summary>
        public async Task<T> GetCountryById<T>(GetCountryByIdRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            string paramts = this._baseMsConnections.BuildQueryString(model);

            string url = $"{MSConnectionsEndpoints.SaloonService.GetCountryById()}?{paramts}";
            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, null, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }



        /// <summary>
        /// There is no separate salaoId parameter here, so the fallback token is requested with the
        /// model's own spaceId.
        /// </summary>
        public async Task<T> SearchCountries<T>(SearchRequest model, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            // model is dereferenced only when no header token was found, so a null model fails at
            // this line only in that case.
            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: model.spaceId);

            string paramts = this._baseMsConnections.BuildQueryString(model);

            string url = $"{MSConnectionsEndpoints.SaloonService.GetListCountriesSearch()}?{paramts}";
            // As in GetListSpacesSearch, the model goes both into the query string and to the GET
            // helper.
            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, model, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }



        /// <summary>
        /// Creates a country by POSTing the model as the body; the endpoint base is the whole URL,
        /// with no path segment or query string added.
        /// </summary>
        public async Task<T> CreateCountry<T>(Country.Country model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            // ?? "" turns a null endpoint into an empty URL string, so the helper never receives a
            // null url from this method.
            var url = MSConnectionsEndpoints.SaloonService.CreateCountry() ?? "";
            var response = await this._requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, model, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }




        /// <summary>
        /// Matches CreateCountry except for the endpoint; the update is also sent through
        /// ExecuteMsPostRequest rather than a separate verb.
        /// </summary>
        public async Task<T> UpdateCountry<T>(Country.Country model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            var url = MSConnectionsEndpoints.SaloonService.UpdateCountry() ?? "";
            var response = await this._requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, model, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }




        /// <summary>
        /// Posts a CountrySpace model to the AddCountrySpace endpoint, with the same token, error
        /// and result handling as the other POST calls.
        /// </summary>
        public async Task<T> AddCountrySpace<T>(CountrySpace model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            var url = MSConnectionsEndpoints.SaloonService.AddCountrySpace() ?? "";
            var response = await this._requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, model, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }



        /// <summary>
        /// Sends the whole UpdateSpaceCountryListRequest as the POST body; this method does no
        /// merging or diffing of the list itself.
        /// </summary>
        public async Task<T> UpdateSpaceCountryList<T>(UpdateSpaceCountryListRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            var url = MSConnectionsEndpoints.SaloonService.UpdateSpaceCountryList() ?? "";
            var response = await this._requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, model, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }





        /// <summary>
        /// id selects the space in the path, while salaoId is used only for the fallback token, so
        /// the two values may differ.
        /// </summary>
        public async Task<T> GetSpaceById<T>(Guid id, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            // The path is the endpoint base, a slash, and id in Guid "D" format, built the same
            // way as in GetCountriesBySpaceId.
            string url = $"{MSConnectionsEndpoints.SaloonService.GetSpaceById()}/{id}";
            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, null, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }



        /// <summary>
        /// Creates a space by POSTing the Space model to the CreateSpace endpoint; the model is
        /// sent unchanged and no query string is built.
        /// </summary>
        public async Task<T> CreateSpace<T>(Space.Space model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            var url = MSConnectionsEndpoints.SaloonService.CreateSpace() ?? "";
            var response = await this._requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, model, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }




        /// <summary>
        /// Matches CreateSpace except for the endpoint, and it too goes through the POST helper.
        /// </summary>
        public async Task<T> UpdateSpace<T>(Space.Space model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            var url = MSConnectionsEndpoints.SaloonService.UpdateSpace() ?? "";
            var response = await this._requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, model, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }






        /// <summary>
        /// Uses the GetSpacesGroupsById endpoint base with id appended as a path segment; salaoId
        /// is again used only for the fallback token.
        /// </summary>
        public async Task<T> GetSpaceGroupById<T>(Guid id, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            string url = $"{MSConnectionsEndpoints.SaloonService.GetSpacesGroupsById()}/{id}";
            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, null, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }
            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }


        /// <summary>
        /// POSTs a SpacesGroups model to the CreateSpaceGroup endpoint, converting a null endpoint
        /// to an empty URL like the other POST methods.
        /// </summary>
        public async Task<T> CreateSpaceGroup<T>(SpacesGroups model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            var url = MSConnectionsEndpoints.SaloonService.CreateSpaceGroup() ?? "";
            var response = await this._requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, model, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Matches CreateSpaceGroup except for the endpoint; both send the same SpacesGroups model
        /// type.
        /// </summary>
        public async Task<T> UpdateSpaceGroup<T>(SpacesGroups model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            var url = MSConnectionsEndpoints.SaloonService.UpdateSpaceGroup() ?? "";
            var response = await this._requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, model, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }



        /// <summary>
        /// The parameter order differs from the other lookups: salaoId comes first and only drives
        /// the fallback token, while spacegroupId forms the path segment.
        /// </summary>
        public async Task<T> GetAppConfigsBySpaceGroupId<T>(Guid salaoId, Guid spacegroupId, List<Tuple<string, string>> headers)
        {
            var token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token)) token = await this._baseMsConnections.CheckAuth("bookin", salaoId: salaoId);

            string url = $"{MSConnectionsEndpoints.SaloonService.GetAppConfigsBySpaceGroupId()}/{spacegroupId}";
            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saloon, headers, url, null, token);

            if (response?.errors.Any() ?? false)
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                // If T is a class and the helper returns an object whose runtime type is exactly
                // T, ChangeType hands back that same object, so this cast succeeds without any
                // conversion.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }


    }
}
