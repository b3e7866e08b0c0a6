/*
 * Builds and parses ids that prefix a content id, and optionally a field name, with a site id
 * joined by underscores. It also converts text to and from space-separated decimal code points.
 * The Try methods first check the whole string with a regular expression and split it only on a
 * match. On failure they return false with an error message and leave every other output empty.
 */
using System;
using System.Text.RegularExpressions;

namespace PELSALIA.Framework.Utils
{
    public class NamingUtils
    {
        /// <summary>
        /// For serving multisites sharing one DD Project
        /// Append site id which indicate for whom using this field
        /// </summary>
        public static string CombineFieldIdWithCurrentSiteId(string currentSiteId, string contentId, string fieldName)
        {
            // ("s1", "42", "Title") gives "s1_42_Title". Parts are not checked, so an underscore
            // inside a part changes what the parsers below read back.
            return string.Format("{0}_{1}_{2}", currentSiteId, contentId, fieldName);
        }

        public static string CombineContentIdWithCurrentSiteId(string currentSiteId, string contentId)
        {
            // ("s1", "42") gives "s1_42"; TryGetRealContentIdAndSiteId reverses it.
            return string.Format("{0}_{1}", currentSiteId, contentId);
        }

        public static bool TryGetRealFieldName(string combinedFieldId, out string fieldName, out string contentId, out string siteId, out string errorMessage)
        {
            fieldName = string.Empty;
            contentId = string.Empty;
            siteId = string.Empty;
            errorMessage = string.Empty;
            // \w also matches underscores, so the site and field parts may contain them. A null
            // input makes IsMatch throw ArgumentNullException.
            if (!Regex.IsMatch(combinedFieldId, "^\\w+(_)\\d+(_)\\w+$"))
            {
                errorMessage = string.Format("Format of field id \"{0}\" is incorrect", combinedFieldId);
                return false;
            }

            // Splitting into at most three pieces keeps later underscores in the field name:
            // "s1_42_Main_Title" gives site "s1", content "42" and field "Main_Title". The site id
            // must have no underscore for this to hold.
            var fieldItems = combinedFieldId.Split(new[] { "_" }, 3, StringSplitOptions.RemoveEmptyEntries);
            siteId = fieldItems[0];
            contentId = fieldItems[1];
            fieldName = fieldItems[2];
            return true;
        }

        public static bool TryGetRealContentIdAndSiteId(string combinedContentId, out string contentId, out string siteId, out string errorMessage)
        {
            errorMessage = string.Empty;
            contentId = string.Empty;
            siteId = string.Empty;
            // The content part must be all digits or the literal root, so "s1_root" is accepted
            // and "s1_42_Title" is not.
            if (!Regex.IsMatch(combinedContentId, "^\\w+(_)(\\d+|root)$"))
            {
                errorMessage = string.Format("Format of content id \"{0}\" is incorrect", combinedContentId);
                return false;
            }

            // Only the first two pieces are read, so the site id must be free of underscores for
            // the content id to come out right.
            var contentItems = combinedContentId.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
            siteId = contentItems[0];
            contentId = contentItems[1];
            return true;
        }

        public static bool TryGetSiteId(string combinedName, out string siteId, out string errorMessage)
        {
            siteId = string.Empty;
            errorMessage = string.Empty;
            if (!Regex.IsMatch(combinedName, "^\\w+(_)(\\d+|root)$") && !Regex.IsMatch(combinedName, "^\\w+(_)\\d+(_)\\w+$"))
            {
                errorMessage = string.Format("Format of input id \"{0}\" is incorrect", combinedName);
                return false;
            }

            var contentItems = combinedName.Split(new[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
            siteId = contentItems[0];
            return true;
        }

        /// <summary>
        /// Each run of word characters is read as a decimal code point, so "72 105 " becomes "Hi".
        /// A non-numeric run throws FormatException.
        /// </summary>
        public static string UTF32ToString(string utf32String)
        {
            String rString = "";
               var reg = new Regex(@"\w+");
               var iMatch = reg.Match(utf32String);
               while (iMatch.Success)
               {                
                   rString += Char.ConvertFromUtf32(Convert.ToInt32(iMatch.Value));
                   iMatch = iMatch.NextMatch(); 
               }
               return rString;
        }

        /// <summary>
        /// Writes each character's code point in decimal followed by a space, so "Hi" becomes "72
        /// 105 ". UTF32ToString ignores the trailing space.
        /// A surrogate pair is one character, written as its one code point.
        /// </summary>
        public static string StringToUTF32(string inputString)
        {
            string result = "";
            for (int i = 0; i < inputString.Length; i++)
            {
                result += Char.ConvertToUtf32(inputString, i).ToString() + " ";
                if (Char.IsSurrogatePair(inputString, i))
                {
                    i++;
                }
            }

            return result;
        }
    }
}
