/*
 * Carries one field of a content item: id, display name, raw and display values, type, language,
 * editability and preview URL. IInDesignContentsService passes arrays of these.
 */
namespace PELSALIA.Framework.Models.Services
{
    public class FieldDetailsItem
    {
        public string FieldId { get; set; }

        public string DisplayName { get; set; }

        public string FieldValue { get; set; }

        public string FieldType { get; set; }

        public string DisplayFieldValue { get; set; }

        public string LanguageID { get; set; }

        public bool Editable { get; set; }

        public string PreviewUrl { get; set; }
    }
}
