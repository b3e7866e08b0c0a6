/*
 * Wraps a payload of any type with a creation timestamp and optional plain, warning and error
 * texts. It reports an overall outcome derived from those texts.
 */
using System;
using PELSALIA.Framework.Common;
using Newtonsoft.Json;

namespace PELSALIA.Framework.Models.Services
{
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy), ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ResponseContentMessage<T>
    {
        public DateTime TimestampUtc { get; set; }

        public T Content { get; set; }

        public string Message { get; set; }

        public string WarningMessage { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// The outcome is computed and has no setter. An error outranks a warning, so when both
        /// texts are set the result is Error. Null or empty texts count as absent, so with neither
        /// set the result is Success.
        /// </summary>
        public MessageType MessageType
        {
            get
            {
                if (!string.IsNullOrEmpty(ErrorMessage))
                {
                    return MessageType.Error;
                }

                if (!string.IsNullOrEmpty(WarningMessage))
                {
                    return MessageType.Warning;
                }

                return MessageType.Success;
            }
        }

        public ResponseContentMessage()
        {
            // The timestamp is taken in UTC when the object is built. The content-taking
            // constructor chains here, so both constructors set it.
            TimestampUtc = DateTime.UtcNow;
        }

        public ResponseContentMessage(T content)
            : this()
        {
            Content = content;
        }
    }
}
