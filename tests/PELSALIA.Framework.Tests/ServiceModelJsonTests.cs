/*
 * Tests how the service models are written as JSON: camel-case keys, kept names and no nulls.
 */
using Newtonsoft.Json;
using PELSALIA.Framework.Models.Services;
using Xunit;

namespace PELSALIA.Framework.Tests
{
    /// <summary>
    /// Serialises the service models with Json.NET's default settings and compares the exact text.
    /// The strings therefore fix key order, key case and which members are left out.
    /// </summary>
    public class ServiceModelJsonTests
    {
        [Fact]
        public void TemplateInfoFullConstructorFillsEveryKey()
        {
            // Every argument is distinct, so each key in the expected JSON shows which argument
            // filled it.
            var template = new TemplateInfo("s1", "g1", "42", "Cover", "|", "http://localhost/t", "7", "Fit", "http://localhost/s", true);

            // Six keys keep their property names and four are camel case, all within one object.
            Assert.Equal(
                "{\"SiteId\":\"s1\",\"GUID\":\"g1\",\"ContentId\":\"42\",\"Name\":\"Cover\",\"separated\":\"|\"," +
                "\"publicUrl\":\"http://localhost/t\",\"ScriptId\":\"7\",\"ScriptName\":\"Fit\"," +
                "\"scriptUrl\":\"http://localhost/s\",\"isTemplate\":true}",
                JsonConvert.SerializeObject(template));
        }

        [Fact]
        public void ModelsWriteCamelCaseBesideKeptNamesWithoutNulls()
        {
            // Only documentId appears, so the members of DocumentInfo left unset, being null, are
            // skipped.
            Assert.Equal("{\"documentId\":\"d1\"}", JsonConvert.SerializeObject(new DocumentInfo { DocumentId = "d1" }));
            // Both LanguageBranchInfo keys keep their names exactly as written, including the
            // upper-case ID.
            Assert.Equal("{\"LanguageID\":\"en\",\"IsMasterLanguage\":true}", JsonConvert.SerializeObject(new LanguageBranchInfo { LanguageID = "en", IsMasterLanguage = true }));
            Assert.Equal("{\"Name\":\"p\",\"separated\":\"|\"}", JsonConvert.SerializeObject(new PrintFolderInfo { Name = "p", Separated = "|" }));
            Assert.Equal("{\"ContentId\":\"1\",\"separated\":\"|\"}", JsonConvert.SerializeObject(new ProjectFolderInfo { ContentId = "1", Separated = "|" }));
            Assert.Equal("{\"Name\":\"s\",\"url\":\"u\"}", JsonConvert.SerializeObject(new ScriptInfo { Name = "s", Url = "u" }));
            // pageCount and currentPageIndex are never set yet are written as 0. Nulls are
            // dropped, but zero values are not.
            Assert.Equal("{\"pageSize\":10,\"pageCount\":0,\"currentPageIndex\":0}", JsonConvert.SerializeObject(new SortingPagingInfo { PageSize = 10 }));
            // StartsWith is used because PrintedFileInfo writes further members after these three.
            // publishedDay is unset and still appears as 0.
            Assert.StartsWith(
                "{\"FileName\":\"a.pdf\",\"pageContainer\":\"p\",\"publishedDay\":0,",
                JsonConvert.SerializeObject(new PrintedFileInfo { FileName = "a.pdf", PageContainer = "p" }));
        }
    }
}
