/*
 * Describes one printed file as it is written to or read from JSON. It holds the file name, the
 * page container with that container's name and parent, the site id, a link and a total count. The
 * publish time is kept as six separate integer parts.
 */
using PELSALIA.Framework.Common;
using Newtonsoft.Json;

namespace PELSALIA.Framework.Models.Services
{
    /// <summary>
    /// Null strings are left out when serializing. The integer date parts are always written, as 0
    /// when unset.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy), ItemNullValueHandling = NullValueHandling.Ignore)]
    public class PrintedFileInfo
    {
        /// <summary>
        /// This attribute takes the property out of the class-level naming strategy, so renaming
        /// the property changes its JSON key.
        /// </summary>
        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string FileName { get; set; }

        public string PageContainer { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string PageContainerName { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string PageContainerParent { get; set; }

        [JsonProperty(NamingStrategyType = typeof(NoneNamingStrategy))]
        public string SiteId { get; set; }

        public int PublishedDay { get; set; }

        public int PublishedMonth { get; set; }

        public int PublishedYear { get; set; }

        public int PublishedHour { get; set; }

        public int PublishedMinute { get; set; }

        public int PublishedSecond { get; set; }

        public string Link { get; set; }

        public int TotalCount { get; set; }
    }
}
