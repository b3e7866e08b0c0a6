/*
 * Adds a thumbnail link URL and a preview URL to the inherited media item model.
 */
namespace PELSALIA.Framework.Models.Services
{
    public class ImageMediaItemModel : MediaItemModel
    {
        public string ThumbnailLinkUrl { get; set; }

        public string PreviewUrl { get; set; }
    }
}
