/*
 * Declares the asynchronous request contract, with one method each for Get, Post, Put and Delete
 * requests. Each takes the target service from the MicroServiceRequest enum (brought into scope by
 * the static using), extra headers, a URL, a model and a token, and returns an MSResponse wrapping
 * a T.
 */
using MicroServicesConnections.MicroServices.Response;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static MicroServicesConnections.Helpers.RequestMicroServicesHelper;

namespace MicroServicesConnections.Helpers
{
    public interface IRequestMicroServicesHelper
    {
        Task<MSResponse<T>> ExecuteMsGetRequest<T>(MicroServiceRequest service, List<Tuple<string, string>> headers, string url, object model, string token);
        Task<MSResponse<T>> ExecuteMsPostRequest<T>(MicroServiceRequest service, List<Tuple<string, string>> headers, string url, object model, string token);
        Task<MSResponse<T>> ExecuteMsPutRequest<T>(MicroServiceRequest service, List<Tuple<string, string>> headers, string url, object model, string token);
        Task<MSResponse<T>> ExecuteMsDeleteRequest<T>(MicroServiceRequest service, List<Tuple<string, string>> headers, string url, object model, string token);
    }
}
