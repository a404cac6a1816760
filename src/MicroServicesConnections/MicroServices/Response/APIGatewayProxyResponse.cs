/*
 * Models a response with a status code, single- and multi-value header maps, a string body and an
 * IsBase64Encoded flag. Each property pairs DataMember and JsonPropertyName with the same
 * camelCase name, so System.Text.Json writes camelCase keys even though the C# names are
 * PascalCase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace MicroServicesConnections.MicroServices.Response
{
    public class APIGatewayProxyResponse
    {
        [DataMember(Name = "statusCode")]
        [JsonPropertyName("statusCode")]
        public int StatusCode { get; set; }

        [DataMember(Name = "headers")]
        [JsonPropertyName("headers")]
        public IDictionary<string, string> Headers { get; set; }

        [DataMember(Name = "multiValueHeaders")]
        [JsonPropertyName("multiValueHeaders")]
        public IDictionary<string, IList<string>> MultiValueHeaders { get; set; }

        [DataMember(Name = "body")]
        [JsonPropertyName("body")]
        public string Body { get; set; }

        [DataMember(Name = "isBase64Encoded")]
        [JsonPropertyName("isBase64Encoded")]
        public bool IsBase64Encoded { get; set; }
    }
}
