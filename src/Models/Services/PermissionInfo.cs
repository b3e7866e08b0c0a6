/*
 * The permission data that ProjectListModel inherits. Nothing reads any of it yet, so it has no
 * members.
 */
namespace PELSALIA.Framework.Models.Services
{
    public class PermissionInfo
    {
    }
}
