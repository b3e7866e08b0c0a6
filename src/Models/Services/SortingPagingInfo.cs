/*
 * Carries page size, page count and current page index for paged lists. All three are 0 when
 * unset.
 */
using PELSALIA.Framework.Common;
using Newtonsoft.Json;

namespace PELSALIA.Framework.Models.Services
{
    [JsonObject(NamingStrategyType = typeof (CamelCaseNamingStrategy), ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SortingPagingInfo
    {
        public int PageSize { get; set; }

        public int PageCount { get; set; }

        public int CurrentPageIndex { get; set; }
    }
}
