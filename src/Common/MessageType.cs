/*
 * Outcome levels. Error is 0, so default(MessageType) is Error.
 */
namespace PELSALIA.Framework.Common
{
    public enum MessageType
    {
        Error,
        Success,
        Warning
    }
}
