/*
 * Tests the service version checks and the app-settings lookup of ConfigUtils. No test changes the
 * static Version, which stays "1.3.1".
 */
using PELSALIA.Framework.Utils;
using Xunit;

namespace PELSALIA.Framework.Tests
{
    /// <summary>
    /// Pins the parts of the service version held by ConfigUtils. It then checks ValidateVersion
    /// against that version and CompareVersion against a threshold passed in. Last, it reads one
    /// app setting that exists and one that does not.
    /// </summary>
    public class ConfigUtilsTests
    {
        [Fact]
        public void SplitsAndChecksTheServiceVersion()
        {
            var config = new ConfigUtils();

            // The three parts of "1.3.1" are compared as one tuple, so a mismatch shows all three
            // values at once.
            Assert.Equal((1, 3, 1), (config.VersionNumber, config.ServicePackageNumber, config.FixedPackageNumber));
            Assert.Equal("1.3.1", ConfigUtils.GetRequestedVersion());
            Assert.True(ConfigUtils.ValidateVersion("1.3"));
            Assert.True(ConfigUtils.CompareVersion("1.3", "1.2.9"));
        }

        /// <summary>
        /// The cases bracket 1.3.1. A request newer in any part (2.0.0, 1.4, 1.3.2) is refused,
        /// while an equal or older one passes. "1.x.9", with a part that is not a number, is
        /// expected to pass as well.
        /// </summary>
        [Theory]
        [InlineData("2.0.0", false)]
        [InlineData("1.4", false)]
        [InlineData("1.3.2", false)]
        [InlineData("1.3.1", true)]
        [InlineData("0.9.9", true)]
        [InlineData("1.x.9", true)]
        public void ValidateVersionRejectsOnlyANewerRequest(string requestingVersion, bool expected)
        {
            Assert.Equal(expected, ConfigUtils.ValidateVersion(requestingVersion));
        }

        /// <summary>
        /// The threshold here is the second argument. 2.0 and 1.2.9 reach it, and 1.2.8 and 0.9.9
        /// fall short. "1.x.9" is expected to fail, which is the opposite of its ValidateVersion
        /// result.
        /// </summary>
        [Theory]
        [InlineData("2.0", true)]
        [InlineData("1.2.9", true)]
        [InlineData("1.2.8", false)]
        [InlineData("0.9.9", false)]
        [InlineData("1.x.9", false)]
        public void CompareVersionAcceptsAtLeastTheFixedVersion(string requestingVersion, bool expected)
        {
            Assert.Equal(expected, ConfigUtils.CompareVersion(requestingVersion, "1.2.9"));
        }

        [Fact]
        public void ReadsAnAppSettingOrNull()
        {
            // "Back end" comes from the test project's configuration. An unknown key gives null
            // rather than an exception.
            Assert.Equal("Back end", ConfigUtils.GetAppSettingElementByName("ServiceName"));
            Assert.Null(ConfigUtils.GetAppSettingElementByName("Absent"));
        }
    }
}
