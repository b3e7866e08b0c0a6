/*
 * Describes a template together with its site, GUID, content id, public URL and the script
 * attached to it. It is exchanged as JSON with null strings omitted. It can be filled property by
 * property or all at once through the full constructor.
 */
using PELSALIA.Framework.Common;
using Newtonsoft.Json;

namespace PELSALIA.Framework.Models.Services
{
    /// <summary>
    /// SiteId, GUID, ContentId, Name, ScriptId and ScriptName override the class-level naming
    /// strategy. The other properties follow it.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy), ItemNullValueHandling = NullValueHandling.Ignore)]
    public class TemplateInfo
    {
        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string SiteId { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string GUID { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string ContentId { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string Name { get; set; }

        public string Separated { get; set; }

        public string PublicUrl { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string ScriptId { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string ScriptName { get; set; }

        public string ScriptUrl { get; set; }

        public bool IsTemplate { get; set; }

        /// <summary>
        /// Lets callers and the JSON serializer create an empty instance and set properties
        /// afterwards.
        /// </summary>
        public TemplateInfo()
        {
            
        }

        /// <summary>
        /// All ten values are positional, and nine of them are strings. Swapping two string
        /// arguments still compiles but puts values into the wrong properties. The seperated
        /// parameter fills Separated.
        /// </summary>
        public TemplateInfo(string siteId, string guid, string contentId, string name, string seperated, string publicUrl, string scriptId, string scriptName, string scriptUrl, bool isTemplate)
        {
            SiteId = siteId;
            GUID = guid;
            ContentId = contentId;
            Name = name;
            Separated = seperated;
            PublicUrl = publicUrl;
            ScriptId = scriptId;
            ScriptName = scriptName;
            ScriptUrl = scriptUrl;
            IsTemplate = isTemplate;
        }
    }
}
