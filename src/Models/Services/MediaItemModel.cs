/*
 * The media item model that IInDesignLibrariesService.Get hands back and that ImageMediaItemModel
 * extends. It adds nothing to BaseMediaModel.
 */
namespace PELSALIA.Framework.Models.Services
{
    public class MediaItemModel : BaseMediaModel
    {
    }
}
