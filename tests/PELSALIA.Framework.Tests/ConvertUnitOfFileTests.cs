/*
 * Tests the file size text of ConvertUnitOfFile, with the culture pinned.
 */
using System.Globalization;
using PELSALIA.Framework.Utils;
using Xunit;

namespace PELSALIA.Framework.Tests
{
    /// <summary>
    /// Checks a negative size, an exact power of 1024 and zero against their expected text.
    /// </summary>
    public class ConvertUnitOfFileTests
    {
        [Fact]
        public void WritesOneDecimalAndABinaryUnit()
        {
            var culture = CultureInfo.CurrentCulture;
            // The invariant culture makes the decimal separator a dot. The old culture is put back
            // in finally so that later tests keep theirs.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // -1536 is -1.5 × 1024, so the sign is kept and the unit is KB. 1 << 30 is 1024³,
                // which is one GB.
                Assert.Equal("-1.5 KB", ConvertUnitOfFile.SizeSuffix(-1536));
                Assert.Equal("1.0 GB", ConvertUnitOfFile.SizeSuffix(1L << 30));
                Assert.Equal("0.0 bytes", ConvertUnitOfFile.SizeSuffix(0));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
