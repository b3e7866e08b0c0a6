/*
 * Names JSON keys in camel case ("pageContainer") for the models that pick it at class level. Json.NET
 * does the work; this class gives the strategy a name in this namespace.
 */
namespace PELSALIA.Framework.Common
{
    public class CamelCaseNamingStrategy : Newtonsoft.Json.Serialization.CamelCaseNamingStrategy
    {
    }
}
