/*
 * Describes a print folder by content id and name for JSON exchange. A Separated string goes with
 * them.
 */
using PELSALIA.Framework.Common;
using Newtonsoft.Json;

namespace PELSALIA.Framework.Models.Services
{
    /// <summary>
    /// Null properties are omitted. ContentId and Name override the class-level naming strategy.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy), ItemNullValueHandling = NullValueHandling.Ignore)]
    public class PrintFolderInfo
    {
        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string ContentId { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string Name { get; set; }

        public string Separated { get; set; }
    }
}
