/*
 * Describes a script by content id, name, URL and a Separated string for JSON exchange. Null
 * values are omitted.
 */
using PELSALIA.Framework.Common;
using Newtonsoft.Json;

namespace PELSALIA.Framework.Models.Services
{
    /// <summary>
    /// ContentId and Name override the class-level naming strategy; Url and Separated follow it.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy), ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ScriptInfo
    {
        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string ContentId { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string Name { get; set; }

        public string Url { get; set; }

        public string Separated { get; set; }
    }
}
