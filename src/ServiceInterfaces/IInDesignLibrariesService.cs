using System.Net.Http;

namespace PELSALIA.Framework.ServiceInterfaces
{
    /// <summary>
    /// The interface provides APIs to manipulate the InDesign library.
    /// </summary>
    public interface IInDesignLibrariesService
    {
        /// <summary>
        /// Saved print file into DDAS
        /// </summary>
        /// <param name="issueNo">Issue no existing in DDAS</param>
        /// <param name="fileName">File that need printed. Don't accept NULL value</param>
        HttpResponseMessage SavePrintFile(string issueNo, string fileName);

        /// <summary>
        /// Get template list based on parent link.
        /// </summary>
        /// <param name="parentLink">Current selected mediafolder's link.</param>
        HttpResponseMessage GetTemplates(string parentLink);

        /// <summary>
        /// Create new empty page template.
        /// </summary>
        /// <param name="templateName">New template name</param>
        HttpResponseMessage NewPageTemplate(string templateName);

        /// <summary>
        /// Update set json content of the template. This function will update the page template with 
        /// json string passed from body of request.
        /// </summary>
        /// <param name="templateId">Id of the template.</param>
        HttpResponseMessage UpdatePageTemplate(string templateId);

        /// <summary>
        /// Create new empty document template.
        /// </summary>
        /// <param name="templateName">Document template name</param>
        HttpResponseMessage NewDocumentTemplateFile(string templateName);

        /// <summary>
        /// Update set code-base of document template.
        /// </summary>
        /// <param name="templateId">Id of the document template.</param>
        HttpResponseMessage UpdateDocumentTemplateFile(string templateId);

        /// <summary>
        /// Get node version
        /// </summary>
        HttpResponseMessage GetContentVersion(string contentId);

        /// <summary>
        /// Get mediaItemModel by content Id.
        /// </summary>
        /// <param name="contentId">Content Id</param>
        /// <remarks>Add in version 1.3.1</remarks>
        HttpResponseMessage Get(string contentId);

        /// <summary>
        /// Get media files list based on medialiabray's GUID
        /// </summary>
        /// <param name="parentLink">mediafolder's link.</param>
        HttpResponseMessage GetMediaFiles(string parentLink);

        /// <summary>
        /// Get sub folder of a given folder that start with given parent link
        /// </summary>
        /// <param name="parentLink">mediafolder's link.</param>
        HttpResponseMessage GetSubFolders(string parentLink);

        /// <summary>
        /// Get a thumbnail
        /// </summary>
        /// <remarks>Add in version 1.3.1</remarks>
        HttpResponseMessage GetThumbnail(string contentId);
    }
}
