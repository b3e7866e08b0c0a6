/*
 * Holds the content id and name that every media and project entry has.
 */
namespace PELSALIA.Framework.Models.Services
{
    public class BaseMediaModel
    {
        public string ContentId { get; set; }

        public string Name { get; set; }
    }
}
