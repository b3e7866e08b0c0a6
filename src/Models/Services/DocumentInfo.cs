/*
 * Links a document id and name to its parent issue id for JSON exchange. Null values are omitted.
 */
using PELSALIA.Framework.Common;
using Newtonsoft.Json;

namespace PELSALIA.Framework.Models.Services
{
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy), ItemNullValueHandling = NullValueHandling.Ignore)]
    public class DocumentInfo
    {
        public string ParentIssueId { get; set; }

        public string DocumentId { get; set; }

        public string DocumentName { get; set; }        
    }
}
