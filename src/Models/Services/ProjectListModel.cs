/*
 * Holds a list of project items beside the inherited permission data.
 */
using System.Collections.Generic;

namespace PELSALIA.Framework.Models.Services
{
    public class ProjectListModel : PermissionInfo
    {
        public List<ProjectItemModel> Projects { get; set; }
    }
}
