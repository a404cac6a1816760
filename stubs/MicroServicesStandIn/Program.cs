// A plain stand-in for the whole set of microservices that MicroServicesConnections calls; it is none of them.
// It keeps no data: CreateToken issues a random token for the right secret key, and every other call, made with
// an issued token, is answered by mirroring its request (a read gives back the request's fields and the values
// its url carries after the endpoint as id, a write true).
// Settings (command line or environment): urls (default http://127.0.0.1:5080) and SecretKey.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;

StandIn.Build(args).Run();

public static class StandIn
{
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.WebHost.UseUrls(builder.Configuration["urls"] ?? "http://127.0.0.1:5080");
        builder.Logging.ClearProviders();
        var app = builder.Build();
        var secretKey = app.Configuration["SecretKey"] ?? "stand-in-secret";
        var tokens = new ConcurrentDictionary<string, bool>();
        app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine($"stand-in listening on {string.Join(", ", app.Urls)}"));

        app.Run(async context =>
        {
            var watch = Stopwatch.StartNew();
            var request = context.Request;
            var body = await new StreamReader(request.Body).ReadToEndAsync();
            Console.WriteLine($"{request.Method} {request.Path}{request.QueryString} {body}");

            var segments = request.Path.Value.TrimEnd('/').Split('/');
            var at = Array.FindLastIndex(segments, s => s.StartsWith("Get") || s.StartsWith("Search"));
            if (at < 0) at = segments.Length - 1;
            var endpoint = segments[at];
            var values = segments.Skip(at + 1).ToArray();
            var fields = string.IsNullOrWhiteSpace(body) ? null : JsonNode.Parse(body) as JsonObject;
            var authorization = request.Headers.Authorization.ToString();
            JsonNode result = null;
            string error = null;

            if (endpoint == "CreateToken")
            {
                if (fields?["SecretKey"]?.ToString() != secretKey)
                    error = "secret key refused";
                else
                {
                    var token = Guid.NewGuid().ToString("N");
                    tokens[token] = true;
                    result = token;
                }
            }
            else if (!authorization.StartsWith("Bearer ") || !tokens.ContainsKey(authorization.Substring(7)))
                error = "unauthorized";
            else if (endpoint.StartsWith("Get") || endpoint.StartsWith("Search"))
            {
                var item = new JsonObject();
                if (values.Length > 0)
                    item["id"] = Mirror(values);
                foreach (var pair in request.Query)
                    item[pair.Key] = Mirror(pair.Value);
                foreach (var field in fields ?? new JsonObject())
                    item[field.Key] = field.Value?.DeepClone();

                if (endpoint.EndsWith("Search"))
                    result = new JsonObject { ["data"] = new JsonArray(item) };
                else if (endpoint.StartsWith("GetList") || endpoint.StartsWith("GetAll") || endpoint.Contains("Related") || endpoint.EndsWith("sId") || endpoint.EndsWith("Ids"))
                    result = new JsonArray(item);
                else
                    result = item;
            }
            else
                result = true;

            var errors = new JsonArray();
            if (error != null)
                errors.Add(new JsonObject { ["code"] = "401", ["value"] = error });
            var answer = new JsonObject { ["result"] = result, ["timeelaped"] = watch.ElapsedMilliseconds, ["errors"] = errors };
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(answer.ToJsonString());
        });
        return app;
    }

    // One value is mirrored as a string, several as an array.
    private static JsonNode Mirror(StringValues values)
        => values.Count > 1 ? new JsonArray(values.Select(v => (JsonNode)v).ToArray()) : values.ToString();
}
