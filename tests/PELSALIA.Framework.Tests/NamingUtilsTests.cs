/*
 * Tests the site-prefixed ids and the code-point text of NamingUtils.
 */
using PELSALIA.Framework.Utils;
using Xunit;

namespace PELSALIA.Framework.Tests
{
    /// <summary>
    /// Builds site-prefixed ids, reads every part back and converts text to code points and back.
    /// Malformed ids must return false, leave the outputs empty and give a message that quotes the
    /// id.
    /// </summary>
    public class NamingUtilsTests
    {
        [Fact]
        public void BuildsAndReadsSitePrefixedIds()
        {
            // The field name holds an underscore itself, and the reader is expected to return it
            // whole as Main_Title.
            var fieldId = NamingUtils.CombineFieldIdWithCurrentSiteId("s1", "42", "Main_Title");
            var contentId = NamingUtils.CombineContentIdWithCurrentSiteId("s1", "root");

            Assert.True(NamingUtils.TryGetRealFieldName(fieldId, out var fieldName, out var content, out var site, out var error));
            // On success the error output is the empty string, not null.
            Assert.Equal(("Main_Title", "42", "s1", ""), (fieldName, content, site, error));
            Assert.True(NamingUtils.TryGetRealContentIdAndSiteId(contentId, out content, out site, out error));
            Assert.Equal(("root", "s1"), (content, site));
            Assert.True(NamingUtils.TryGetSiteId(fieldId, out site, out error));
            Assert.Equal("s1", site);
        }

        [Fact]
        public void BadFormatsReturnFalseWithTheirMessage()
        {
            // A content part of "x" makes the field id fail, even though the content id "root" is
            // read back without trouble further up.
            Assert.False(NamingUtils.TryGetRealFieldName("s1_x_Title", out var fieldName, out var content, out var site, out var error));
            Assert.Equal(("", "", ""), (fieldName, content, site));
            Assert.Equal("Format of field id \"s1_x_Title\" is incorrect", error);
            // An id shaped like a field id is refused as a content id.
            Assert.False(NamingUtils.TryGetRealContentIdAndSiteId("s1_42_Title", out content, out site, out error));
            Assert.Equal(("", ""), (content, site));
            Assert.Equal("Format of content id \"s1_42_Title\" is incorrect", error);
            // A bare "s1", with nothing after the site, yields no site id.
            Assert.False(NamingUtils.TryGetSiteId("s1", out site, out error));
            Assert.Equal("", site);
            Assert.Equal("Format of input id \"s1\" is incorrect", error);
        }

        [Fact]
        public void WritesAndReadsCodePoints()
        {
            // Each code point is written in decimal followed by a space, trailing one included. 😀
            // is one value, 128512, not two UTF-16 halves.
            Assert.Equal("97 128512 98 ", NamingUtils.StringToUTF32("a\U0001F600b"));
            Assert.Equal("a\U0001F600b", NamingUtils.UTF32ToString("97 128512 98 "));
        }
    }
}
