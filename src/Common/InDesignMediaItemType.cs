/*
 * Lists the kinds of media item. The members take the values 0 to 14 by their order, and Default
 * is fixed at 100.
 */
namespace PELSALIA.Framework.Common
{
    /// <summary>
    /// Media item types
    /// </summary>
    public enum InDesignMediaItemType
    {
        Folder,
        Image,
        Library,
        Project,
        Document,
        DocumentTemplate,
        LibraryFolder,
        DocumentTemplateFolder,
        ScriptFolder,
        Script,
        Profile,
        ProfileFolder,
        Print,
        PrintFolder,
        DocumentFolder,
        Default = 100
    }
}
