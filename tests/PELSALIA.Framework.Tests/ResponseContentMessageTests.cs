/*
 * Tests the response envelope: its UTC timestamp, its JSON and the outcome read from its texts.
 */
using System;
using Newtonsoft.Json;
using PELSALIA.Framework.Common;
using PELSALIA.Framework.Models.Services;
using Xunit;

namespace PELSALIA.Framework.Tests
{
    /// <summary>
    /// Checks that a new envelope stamps the current UTC time. It also checks that MessageType is
    /// derived from whichever of the error and warning texts are set.
    /// </summary>
    public class ResponseContentMessageTests
    {
        [Fact]
        public void WrapsAPayloadWithATimestampAndTexts()
        {
            var before = DateTime.UtcNow;
            var message = new ResponseContentMessage<string>("payload") { WarningMessage = "careful" };

            // The timestamp must lie between the clock readings taken before and after
            // construction, and its Kind must be Utc.
            Assert.InRange(message.TimestampUtc, before, DateTime.UtcNow);
            Assert.Equal(DateTimeKind.Utc, message.TimestampUtc.Kind);
            Assert.Equal(MessageType.Warning, message.MessageType);
            // Only the end of the JSON is matched because the timestamp changes between runs. Keys
            // are camel case, and MessageType is written as its number, 2.
            Assert.Contains("\"content\":\"payload\",\"warningMessage\":\"careful\",\"messageType\":2}", JsonConvert.SerializeObject(message));
        }

        [Fact]
        public void ErrorOutranksWarningAndEmptyTextsCountAsAbsent()
        {
            // With both texts set, the error decides the type.
            var message = new ResponseContentMessage<int> { ErrorMessage = "failed", WarningMessage = "careful" };
            Assert.Equal(MessageType.Error, message.MessageType);

            // An empty string counts as absent. Clearing the error leaves Warning, and clearing
            // both leaves Success.
            message.ErrorMessage = "";
            Assert.Equal(MessageType.Warning, message.MessageType);

            message.WarningMessage = "";
            Assert.Equal(MessageType.Success, message.MessageType);
        }
    }
}
