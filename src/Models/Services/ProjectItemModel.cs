/*
 * Forms a tree of project entries, with SubModules nesting the same type. IsProject marks real
 * projects.
 */
using System.Collections.Generic;

namespace PELSALIA.Framework.Models.Services
{
    public class ProjectItemModel : BaseMediaModel
    {
        public string DownloadFileContentId { get; set; }

        public string DownloadLinkUrl { get; set; }

        public bool IsProject { get; set; }

        public List<ProjectItemModel> SubModules { get; set; }
    }
}
