/*
 * Declares content server calls that each return a raw HttpResponseMessage. They cover checking
 * and updating arrays of FieldDetailsItem, fetching field details, content data, trees and items
 * by id or name in a language, and listing the available languages.
 */
using System.Net.Http;
using PELSALIA.Framework.Models.Services;

namespace PELSALIA.Framework.ServiceInterfaces
{
    /// <summary>
    /// ServiceInterface for InDesignContentsService
    /// </summary>
    public interface IInDesignContentsService
    {
        HttpResponseMessage GetUpdatedFieldStates(FieldDetailsItem[] fieldsIn);

        HttpResponseMessage GetChangedFields(FieldDetailsItem[] needCheckedFields);

        HttpResponseMessage UpdateFields(FieldDetailsItem[] needUpdatedFields);

        HttpResponseMessage GetFieldDetails(string contentId, string lang);

        HttpResponseMessage GetContentDataAndResources(string contentId, string lang);

        HttpResponseMessage GetContentTree(string rootContentId, string lang);

        HttpResponseMessage UpdateContentData(string contentId);

        HttpResponseMessage GetAvailableLanguages();

        /// <summary>
        /// The default of true is compiled into each caller, so changing it affects only callers
        /// rebuilt afterwards.
        /// </summary>
        HttpResponseMessage GetContentItem(string contentId, string lang, bool isGetFieldDetails = true);

        HttpResponseMessage GetContentItemByName(string siteId, string contentName, string lang);
    }
}
