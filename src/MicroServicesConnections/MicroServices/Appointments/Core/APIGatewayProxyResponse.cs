using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace MicroServicesConnections.MicroServices.Appointments.Core
{
    /// <summary>
    /// Response object for an API Gateway REST API function.
    /// </summary>
    public class APIGatewayProxyResponse
    {
        /// <summary>The value the API gateway should return as the response's HTTP status code</summary>
        [DataMember(Name = "statusCode")]
        [JsonPropertyName("statusCode")]
        public int StatusCode { get; set; }
        /// <summary>The value the API gateway should return as the response's HTTP headers</summary>
        [DataMember(Name = "headers")]
        [JsonPropertyName("headers")]
        public IDictionary<string, string>? Headers { get; set; }
        /// <summary>
        /// The alternative multi-value representation of the returned HTTP headers.
        /// </summary>
        [DataMember(Name = "multiValueHeaders")]
        [JsonPropertyName("multiValueHeaders")]
        public IDictionary<string, IList<string>>? MultiValueHeaders { get; set; }
        /// <summary>The value the API gateway should return as the response's body</summary>
        [DataMember(Name = "body")]
        [JsonPropertyName("body")]
        public string? Body { get; set; }
        /// <summary>Used to indicate whether the body of the <see cref="Body" /> should be base64 decoded before being returned in the API response.</summary>
        [DataMember(Name = "isBase64Encoded")]
        [JsonPropertyName("isBase64Encoded")]
        public bool IsBase64Encoded { get; set; }
    }
}
