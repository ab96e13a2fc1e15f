/*
 * Reads an embedded JSON definitions resource once and answers endpoint questions from it: default
 * values, other keys such as min or maxLength, and whether an endpoint is a control. Each lookup
 * turns an endpoint path into a JSON path under "result" and selects that token, and a missing
 * endpoint or key throws.
 */
using System;
using System.Linq;
using System.Text;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.Reflection;
using RaltaTra.Common.Diagnostics;
using Newtonsoft.Json.Linq;
using Exception = System.Exception;

namespace RaltaTra.Core
{
    internal static class ApiExplorer
    {
        private static readonly JObject _apiDefinition;

        static ApiExplorer()
        {
            var assembly = Assembly.GetExecutingAssembly();
            // First throws if no resource name ends with "definitions.json", which makes the
            // static constructor fail.
            var filename = assembly.GetManifestResourceNames().First(x => x.EndsWith("definitions.json"));
            var jsonStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(filename);
            using (var streamReader = new StreamReader(jsonStream, Encoding.UTF8))
            {
                var json = streamReader.ReadToEnd();
                _apiDefinition = JObject.Parse(json);
            }
        }

        /// <summary>
        /// Gets the default value of the token.
        /// </summary>
        /// <param name="endpoint">The API endpoint.</param>
        public static T GetDefaultValue<T>(string endpoint)
        {
            return GetJTokenValue<T>(endpoint, "default");
        }

        public static bool IsControlElement(string endpoint)
        {
            JToken controlValue;
            // An endpoint with no "control" key counts as not a control; when the key is present,
            // its boolean decides.
            return ((JObject)GetJToken(endpoint)).TryGetValue("control", out controlValue) &&
                   controlValue.Value<bool>();
        }


        public static T GetJTokenValue<T>(string endpoint, string key)
        {
            var keyValue = GetJToken(endpoint)[key];
            // The indexer gives null for an absent key, and this is turned into an error naming
            // both the endpoint and the key.
            if (keyValue == null)
            {
                throw new ArgumentException(
                    $"Could not find the specified key with the provided endpoint. (Endpoint: {endpoint}, Key: {key})");
            }

            return keyValue.Value<T>();
        }

        private static JToken GetJToken(string endpoint)
        {
            try
            {
                // Slashes and spaces are trimmed from both ends and inner slashes become dots, so
                // "/amp/ch1/gain/" selects "result.amp.ch1.gain".
                var path = $"result.{endpoint.Trim('/', ' ').Replace('/', '.')}";
                var element = _apiDefinition.SelectToken(path);
                if (element == null)
                {
                    throw new InvalidOperationException($"Could not find token at {path}");
                }
                return element;
            }
            catch (Exception e)
            {
                // Every failure, including the not-found case above, is logged and then rethrown
                // unchanged.
                AppDebug.WriteException(null, e);
                throw;
            }
        }


    }
}
