/*
 * Uses the library as a back-end service would: reads a setting, checks a requested version,
 * builds and reads a site-prefixed field id, formats a file size and writes a response as JSON.
 */
using System;
using Newtonsoft.Json;
using PELSALIA.Framework.Models.Services;
using PELSALIA.Framework.Utils;

namespace PELSALIA.Framework.Example
{
    public class Program
    {
        public static void Main()
        {
            Console.WriteLine("ServiceName setting: " + ConfigUtils.GetAppSettingElementByName("ServiceName"));
            Console.WriteLine("Service version " + ConfigUtils.GetRequestedVersion() + " serves 1.2: " + ConfigUtils.ValidateVersion("1.2"));

            var fieldId = NamingUtils.CombineFieldIdWithCurrentSiteId("site1", "42", "Main_Title");
            NamingUtils.TryGetRealFieldName(fieldId, out var fieldName, out var contentId, out var siteId, out _);
            Console.WriteLine(fieldId + " -> site " + siteId + ", content " + contentId + ", field " + fieldName);

            Console.WriteLine("Printed file size: " + ConvertUnitOfFile.SizeSuffix(1536));

            var template = new TemplateInfo("site1", Guid.Empty.ToString(), "42", "Cover", null, "http://localhost/cover", null, null, null, true);
            var response = new ResponseContentMessage<TemplateInfo>(template) { Message = "Template found" };
            Console.WriteLine(JsonConvert.SerializeObject(response, Formatting.Indented));
        }
    }
}
