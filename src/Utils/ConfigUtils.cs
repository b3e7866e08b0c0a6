/*
 * Holds the service version as a dotted string, compares other dotted versions with it, and reads
 * app settings. The static Version field feeds the constructor, GetRequestedVersion and
 * ValidateVersion. Each of these splits it on dots at call time, so assigning a new value changes
 * all later results. ValidateVersion checks that a request is not newer than the service, and
 * CompareVersion checks that a request is at least a given version. Both treat missing or
 * non-numeric parts as 0.
 */
using System;
using System.Configuration;

namespace PELSALIA.Framework.Utils
{
    public class ConfigUtils
    {
        /// <summary>
        /// Version of InDesignService with format Version.ServicePackageNumber.FixedPackageNumber
        /// </summary>
        public static string Version = "1.3.1";

        /// <summary>
        /// This and the next two properties are filled only by the constructor, from the first
        /// three dot-separated parts of Version. For "1.3.1" they are 1, 3 and 1.
        /// </summary>
        public int VersionNumber { get; set; }

        public int ServicePackageNumber { get; set; }

        public int FixedPackageNumber { get; set; }

        /// <summary>
        /// This constructor parses strictly, unlike the comparison methods. Fewer than three
        /// non-empty parts throws IndexOutOfRangeException, and a non-numeric part throws
        /// FormatException, so a bad Version makes every new instance fail.
        /// </summary>
        public ConfigUtils()
        {
            //Load version of InDesignService
            var strVersions = Version.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            VersionNumber = int.Parse(strVersions[0]);
            ServicePackageNumber = int.Parse(strVersions[1]);
            FixedPackageNumber = int.Parse(strVersions[2]);
        }

        /// <summary>
        /// Load version of InDesignService
        /// Return string Version of InDesignService
        /// </summary>
        public static string GetRequestedVersion()
        {
            // Empty segments are dropped before rejoining, so "1..3.1" comes back as "1.3.1". Any
            // fourth part is cut off, and fewer than three parts throws IndexOutOfRangeException.
            var strVersions = Version.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Concat(strVersions[0], ".", strVersions[1], ".", strVersions[2]);
        }

        /// <summary>
        /// Read the configuration from appsettings.
        /// </summary>
        /// <param name="elementName">name of setting</param>
        /// <returns>string consist of key name</returns>
        public static string GetAppSettingElementByName(string elementName)
        {
            // Returns null both for an absent key and when reading the configuration throws, so
            // callers cannot tell these cases apart and must handle null.
            try
            {
                return ConfigurationManager.AppSettings[elementName];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Validate requesting version is less or equal versionInfo
        /// </summary>
        public static bool ValidateVersion(string requestingVersion)
        {
            // A null requestingVersion throws NullReferenceException here. An empty string gives
            // no parts and reads as 0.0.0.
            var requestVersions = requestingVersion.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            var serviceVersions = Version.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

            var requestingVersionFirstValue = 0;
            var requestingVersionSecondValue = 0;
            var requestingVersionThirdValue = 0;
            if (requestVersions != null && requestVersions.Length > 0)
            {
                // TryParse leaves 0 on failure, so "1.x" reads as 1.0.0 instead of being rejected.
                int.TryParse(requestVersions[0], out requestingVersionFirstValue);
                if (requestVersions.Length > 1)
                {
                    int.TryParse(requestVersions[1], out requestingVersionSecondValue);
                }

                if (requestVersions.Length > 2)
                {
                    int.TryParse(requestVersions[2], out requestingVersionThirdValue);
                }
            }

            var serviceVersionFirstValue = 0;
            var serviceVersionSecondValue = 0;
            var serviceVersionThirdValue = 0;

            if (serviceVersions != null && serviceVersions.Length > 0)
            {
                int.TryParse(serviceVersions[0], out serviceVersionFirstValue);
                if (serviceVersions.Length > 1)
                {
                    int.TryParse(serviceVersions[1], out serviceVersionSecondValue);    
                }

                if (serviceVersions.Length > 2)
                {
                    int.TryParse(serviceVersions[2], out serviceVersionThirdValue);
                }
            }

            // The result starts valid and is cleared only when the request is newer at the first
            // part that differs. With Version "1.3.1": "1.3" reads as 1.3.0 and passes, "1.4"
            // fails on the second part, "2.0.0" fails on the first, and "1.3.1" itself passes.
            var isValid = true;

            if (requestingVersionFirstValue > serviceVersionFirstValue)
            {
                isValid = false;
            }
            else if (requestingVersionFirstValue == serviceVersionFirstValue &&
                     requestingVersionSecondValue > serviceVersionSecondValue)
            {
                isValid = false;
            }
            else if (requestingVersionFirstValue == serviceVersionFirstValue
                     && requestingVersionSecondValue == serviceVersionSecondValue
                     && requestingVersionThirdValue > serviceVersionThirdValue)
            {
                isValid = false;
            }

            return isValid;
        }

        public static bool CompareVersion(string requestingVersion, string fixedVersion)
        {
            // Parsing is the same as in ValidateVersion but compares against fixedVersion instead
            // of Version. A null for either argument throws.
            var requestVersions = requestingVersion.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            var fixedVersions = fixedVersion.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

            var requestingVersionFirstValue = 0;
            var requestingVersionSecondValue = 0;
            var requestingVersionThirdValue = 0;
            if (requestVersions != null && requestVersions.Length > 0)
            {
                int.TryParse(requestVersions[0], out requestingVersionFirstValue);
                if (requestVersions.Length > 1)
                {
                    int.TryParse(requestVersions[1], out requestingVersionSecondValue);
                }

                if (requestVersions.Length > 2)
                {
                    int.TryParse(requestVersions[2], out requestingVersionThirdValue);
                }
            }

            var fixedVersionFirstValue = 0;
            var fixedVersionSecondValue = 0;
            var fixedVersionThirdValue = 0;

            if (fixedVersions != null && fixedVersions.Length > 0)
            {
                int.TryParse(fixedVersions[0], out fixedVersionFirstValue);
                if (fixedVersions.Length > 1)
                {
                    int.TryParse(fixedVersions[1], out fixedVersionSecondValue);
                }

                if (fixedVersions.Length > 2)
                {
                    int.TryParse(fixedVersions[2], out fixedVersionThirdValue);
                }
            }

            // The result starts false, and each of the three checks can set it, giving requesting
            // >= fixed. For fixed "1.2.9": "1.3" passes on the second part, "1.2.9" passes on the
            // equal third part, and "1.2.8" and "0.9.9" fail.
            var isValid = false;
            if (requestingVersionFirstValue > fixedVersionFirstValue)
            {
                isValid = true;
            }

            if (requestingVersionFirstValue == fixedVersionFirstValue && requestingVersionSecondValue > fixedVersionSecondValue)
            {
                isValid = true;
            }

            if (requestingVersionFirstValue == fixedVersionFirstValue && requestingVersionSecondValue == fixedVersionSecondValue && requestingVersionThirdValue >= fixedVersionThirdValue)
            {
                isValid = true;
            }
            return isValid;
        }
    }
}
