/*
 * Keeps a property's own name as its JSON key ("FileName"), taking it out of the class-level
 * naming strategy. Json.NET's default strategy, which changes no name, does the work.
 */
namespace PELSALIA.Framework.Common
{
    public class NoneNamingStrategy : Newtonsoft.Json.Serialization.DefaultNamingStrategy
    {
    }
}
