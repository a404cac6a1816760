/*
 * Wraps calls to the voucher service. Each method resolves a token, builds a URL from
 * MSConnectionsEndpoints.VouchersService, sends the request through the request helper and unwraps
 * the MSResponse. The token is the value of the first header named exactly "authorization"; when
 * headers are null or that value is null or empty, _baseMsConnections.CheckAuth supplies one for
 * the given salaoId. Lookups are GETs with ids in the path or a query string built from the model;
 * updates and validation POST the model as the body. Response errors are thrown as one Exception.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.Vouchers;
using MicroServicesConnections.MicroServices.Vouchers.Request;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static MicroServicesConnections.Helpers.RequestMicroServicesHelper;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class VoucherMsConnections : IVoucherMsConnections
    {
        /// <summary>
        /// Injected collaborators: _baseMsConnections provides fallback tokens and query strings,
        /// and _requestMicroServicesHelper performs the GET and POST calls; both are set once in
        /// the constructor.
        /// </summary>
        private readonly IBaseMsConnections _baseMsConnections;
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public VoucherMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        /// <summary>
        /// Fetches one voucher by id. The Guid is interpolated in its default hyphenated form, so
        /// the request goes to "{endpoint}/{id}" with no query string.
        /// </summary>
        public async Task<T> GetGeneratedVoucherById<T>(Guid id, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            // Header names are compared with ==, which is case-sensitive, so a header named
            // "Authorization" is not matched and the CheckAuth fallback runs instead.
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            // A non-empty header value is used as the token without further checks here; only a
            // missing or empty one costs the extra CheckAuth call.
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            string url = $"{MSConnectionsEndpoints.VouchersService.GetGeneratedVoucherById()}/{id}";
            // The caller's headers are forwarded along with the resolved token.
            MSResponse < T > response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.Voucher, headers, url, null, token);

            // A non-null response with any errors ends the call. For example, errors whose values
            // are "A" and "B" produce an Exception with the message "A, B".
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }
            try
            {
                // Convert.ChangeType returns the value when its runtime type is exactly T and
                // converts IConvertible values. If the result is of a type that only derives from
                // T or implements T, and is not IConvertible, it throws InvalidCastException.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // Handle the case where the conversion is not possible
                Console.WriteLine("Error: " + ex.Message);
            }
            // Reached only after an InvalidCastException has been written to the console; the
            // unconverted result is returned, so the caller does not see that exception.
            return response.result;
        }
        /// <summary>
        /// Uses the same token, error and conversion steps as the lookup by id, but sends the model
        /// as a query string.
        /// </summary>
        public async Task<T> GetGeneratedVoucherByClientIdBeforeDueDate<T>(GetGeneratedVoucherByClientIdRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            // The query string comes from _baseMsConnections.BuildQueryString(model). The "?" is
            // appended regardless, so an empty string yields a URL ending in "?".
            string paramts = _baseMsConnections.BuildQueryString(model);
            string url = MSConnectionsEndpoints.VouchersService.GetGeneratedVoucherByClientIdBeforeDueDate() + "?" + paramts;

            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.Voucher, headers, url, null, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }
            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // Handle the case where the conversion is not possible
                Console.WriteLine("Error: " + ex.Message);
            }
            // This is the fallback after a failed cast, as in GetGeneratedVoucherById.
            return response.result;
        }

        /// <summary>
        /// Looks a voucher up by a code string rather than a Guid.
        /// </summary>
        public async Task<T> GetGeneratedVoucherByCode<T>(string id, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            // The code is concatenated into the path as given, with no URL encoding, so it must
            // already be valid as a single path segment. For example, "AB/12" would add a second
            // segment, and a null id leaves the URL ending in "/".
            string url = MSConnectionsEndpoints.VouchersService.GetGeneratedVoucherByCode() + "/" + id;
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.Voucher, headers, url, null, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }
            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // Handle the case where the conversion is not possible
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Differs from the BeforeDueDate variant only in taking its base URL from
        /// GetGeneratedVoucherByClientId(); the model, query-string building and handling are the
        /// same.
        /// </summary>
        public async Task<T> GetGeneratedVoucherByClientId<T>(GetGeneratedVoucherByClientIdRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            string url = MSConnectionsEndpoints.VouchersService.GetGeneratedVoucherByClientId() + "?" + paramts;
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.Voucher, headers, url, null, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }
            try
            {
                // Here T is whatever the caller expects the service to return; the cast only
                // changes the value when a conversion applies, and otherwise it passes through.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // Handle the case where the conversion is not possible
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Sends a CreateGeneratedVoucher model as the request body of a POST.
        /// </summary>
        public async Task<T> UpdateGeneratedVoucher<T>(CreateGeneratedVoucher model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);


            // If the endpoint method returns null, ?? turns the URL into an empty string before
            // the POST rather than passing null.
            string url = (MSConnectionsEndpoints.VouchersService.UpdateGeneratedVoucher()) ?? "";

            // This is a POST, not a GET: the model travels in the body, and nothing is added to
            // the URL.
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(MicroServiceRequest.Voucher, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }
            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // Handle the case where the conversion is not possible
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }


        /// <summary>
        /// Posts an UpdateGeneratedVoucherStatus model, with the same token fallback, empty-URL
        /// fallback, error check and cast as UpdateGeneratedVoucher.
        /// </summary>
        public async Task<T> UpdateGeneratedVoucherStatus<T>(UpdateGeneratedVoucherStatus model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);


            string url = (MSConnectionsEndpoints.VouchersService.UpdateGeneratedVoucherStatus()) ?? "";

            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(MicroServiceRequest.Voucher, headers, url, model, token);

            // Any reported errors stop the update here, before the result is touched.
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }
            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // Handle the case where the conversion is not possible
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Posts a ValidateUseVoucherRequest. Errors the service reports come back as a thrown
        /// Exception, while a reply without errors is returned as T.
        /// </summary>
        public async Task<T> ValidateUseOfVoucher<T>(ValidateUseVoucherRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);


            string url = (MSConnectionsEndpoints.VouchersService.ValidateUseOfVoucher()) ?? "";

            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(MicroServiceRequest.Voucher, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }
            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // Handle the case where the conversion is not possible
                Console.WriteLine("Error: " + ex.Message);
            }
            // As in every method here, a result that ChangeType cannot cast comes back
            // unconverted.
            return response.result;
        }
    }
}
