/*
 * Declares project server calls: listing all projects, saving a document file, and creating an
 * issue by name or a document from a DocumentInfo. Each call returns the raw HTTP response.
 */
using System.Net.Http;
using PELSALIA.Framework.Models.Services;

namespace PELSALIA.Framework.ServiceInterfaces
{
    /// <summary>
    /// The interface provides APIs to manipulate project.
    /// </summary>
    public interface IInDesignProjectsService
    {
        /// <summary>
        /// Method to fetch all the projects from the server.
        /// </summary>
        HttpResponseMessage GetAllProjects();

        /// <summary>
        /// Takes desDocId and a document file name, and hands back the raw response for the caller
        /// to inspect.
        /// </summary>
        HttpResponseMessage SaveDocumentFile(string desDocId, string docFileName);

        /// <summary>
        /// Create new issue 
        /// </summary>
        HttpResponseMessage CreateNewIssue(string issueName);

        /// <summary>
        /// Create document for issue
        /// </summary>
        HttpResponseMessage CreateNewDocument(DocumentInfo docInfo);
    }
}
