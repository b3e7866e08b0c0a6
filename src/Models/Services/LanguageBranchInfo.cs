/*
 * Describes one language branch: its id, its name and whether it is the master language. All three
 * properties override the class-level naming strategy.
 */
using PELSALIA.Framework.Common;
using Newtonsoft.Json;

namespace PELSALIA.Framework.Models.Services
{
    /// <summary>
    /// IsMasterLanguage is a bool, so it is always written, as false when unset.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy), ItemNullValueHandling = NullValueHandling.Ignore)]
    public class LanguageBranchInfo
    {
        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string LanguageID { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string Name { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public bool IsMasterLanguage { get; set; }
    }
}
