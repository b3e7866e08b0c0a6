/*
 * Turns a byte count into a short text with one decimal and a binary unit, keeping the sign.
 */
using System;

namespace PELSALIA.Framework.Utils
{
    public class ConvertUnitOfFile
    {
        private static readonly string[] SizeSuffixes = new[] { "bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
        public static string SizeSuffix(long value)
        {
            if (value < 0) { return "-" + SizeSuffix(-value); }
            if (value == 0) { return "0.0 bytes"; }

            // The magnitude picks the unit and the divisor 1024^mag. For example, 1536 gives mag 1
            // and 1.5, which prints as "1.5 KB".
            int mag = (int)Math.Log(value, 1024);
            decimal adjustedSize = (decimal)value / (1L << (mag * 10));

            return string.Format("{0:n1} {1}", adjustedSize, SizeSuffixes[mag]);
        }
    }
}
