// Stand-in for the ServiceStack client library: how a request DTO becomes a URL and a reply becomes a result.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using ServiceStack.Text;

namespace ServiceStack
{
    internal static class ServiceRequest
    {
        private static readonly Regex Placeholder = new Regex(@"\{(\w+)\}");

        /// <summary>IGet, IPut and IDelete DTOs use that verb, any other DTO is POSTed.</summary>
        public static string VerbOf(object request)
        {
            if (request is IGet) return "GET";
            if (request is IPut) return "PUT";
            if (request is IDelete) return "DELETE";
            return "POST";
        }

        /// <summary>True for the verbs whose DTO travels in the query string instead of a body.</summary>
        public static bool HasNoBody(string verb)
        {
            return verb == "GET" || verb == "DELETE";
        }

        /// <summary>
        /// The DTO's path with its placeholders filled. Of the routes that allow the verb, the one
        /// with the most placeholders that all have a value wins; on a tie the first declared. None
        /// with all its placeholders filled is an error.
        /// With withQuery, the properties that fill no placeholder follow as the query string.
        /// </summary>
        public static string ToRelativeUrl(object request, string verb, bool withQuery)
        {
            var type = request.GetType();
            var routes = type.GetCustomAttributes(typeof(RouteAttribute), true).Cast<RouteAttribute>()
                .Where(r => AllowsVerb(r, verb)).ToList();
            if (routes.Count == 0)
            {
                throw new InvalidOperationException($"{type.Name} has no route for {verb}.");
            }

            var properties = Properties(type);
            var route = routes
                .Where(r => PlaceholderNames(r).All(n => properties.TryGetValue(n, out var p) && p.GetValue(request) != null))
                .OrderByDescending(r => PlaceholderNames(r).Count())
                .FirstOrDefault();
            if (route == null)
            {
                throw new InvalidOperationException(
                    $"No route of {type.Name} for {verb} has a value for each of its placeholders.");
            }

            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var path = Placeholder.Replace(route.Path, m =>
            {
                used.Add(m.Groups[1].Value);
                return Uri.EscapeDataString(Format(properties[m.Groups[1].Value].GetValue(request)));
            });

            if (!withQuery)
            {
                return path;
            }

            var query = string.Join("&", Fields(request, used)
                .Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value)));
            return query.Length == 0 ? path : path + "?" + query;
        }

        /// <summary>Names of the route's placeholders.</summary>
        public static IEnumerable<string> PlaceholderNames(RouteAttribute route)
        {
            return Placeholder.Matches(route.Path).Cast<Match>().Select(m => m.Groups[1].Value);
        }

        /// <summary>
        /// The settable properties with a value, except those named in exclude, as text: strings
        /// as they are, other values as their JSON (a JSON string without its quotes).
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> Fields(object request, ISet<string> exclude)
        {
            foreach (var p in Properties(request.GetType()).Values)
            {
                if (exclude.Contains(p.Name)) continue;
                var value = p.GetValue(request);
                if (value == null) continue;
                yield return new KeyValuePair<string, string>(p.Name, Format(value));
            }
        }

        public static string ToJson(object request)
        {
            return JsonSerializer.SerializeToString(request, request.GetType());
        }

        /// <summary>
        /// Turns a reply into TResponse: bytes or text as they are, otherwise the JSON body through
        /// ServiceStack.Text. A status outside 2xx throws WebServiceException with the status and
        /// the reply's message.
        /// </summary>
        public static TResponse ReadResponse<TResponse>(int statusCode, string statusDescription, byte[] body)
        {
            if (statusCode < 200 || statusCode > 299)
            {
                throw new WebServiceException(statusCode, ErrorMessage(body) ?? statusDescription);
            }

            if (typeof(TResponse) == typeof(byte[]))
            {
                return (TResponse)(object)body;
            }

            var text = Encoding.UTF8.GetString(body);
            if (typeof(TResponse) == typeof(string))
            {
                return (TResponse)(object)text;
            }

            if (typeof(TResponse) == typeof(IReturnVoid) || string.IsNullOrWhiteSpace(text))
            {
                return default(TResponse);
            }

            return JsonSerializer.DeserializeFromString<TResponse>(text);
        }

        private static bool AllowsVerb(RouteAttribute route, string verb)
        {
            return string.IsNullOrWhiteSpace(route.Verbs) || route.Verbs.Split(',')
                .Any(v => string.Equals(v.Trim(), verb, StringComparison.OrdinalIgnoreCase));
        }

        private static Dictionary<string, PropertyInfo> Properties(Type type)
        {
            var result = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !result.ContainsKey(p.Name))
                {
                    result.Add(p.Name, p);
                }
            }
            return result;
        }

        private static string Format(object value)
        {
            if (value is string s) return s;
            var json = JsonSerializer.SerializeToString(value, value.GetType());
            return json.Length >= 2 && json[0] == '"' && json[json.Length - 1] == '"'
                ? JsonSerializer.DeserializeFromString<string>(json)
                : json;
        }

        /// <summary>
        /// The message of an error reply: ResponseStatus.Message, else a top-level Message (names
        /// in any case). Null when the body is no JSON object or holds neither.
        /// </summary>
        private static string ErrorMessage(byte[] body)
        {
            var text = Encoding.UTF8.GetString(body).Trim();
            if (!text.StartsWith("{"))
            {
                return null;
            }

            try
            {
                var reply = JsonSerializer.DeserializeFromString<ErrorReply>(text);
                var message = reply?.ResponseStatus?.Message;
                return string.IsNullOrEmpty(message) ? reply?.Message : message;
            }
            catch
            {
                return null;
            }
        }

        private class ErrorReply
        {
            public ErrorStatus ResponseStatus { get; set; }
            public string Message { get; set; }
        }

        private class ErrorStatus
        {
            public string Message { get; set; }
        }
    }
}
