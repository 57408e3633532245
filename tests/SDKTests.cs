/*
 * Tests cover Header JSON round trips, direct U3dToSdk calls and both overloads of the probability
 * gate. Native writes Game's static Answer9 and Rate before each gate check, so every expectation
 * depends on the values written just before it.
 */
using com.sdk.pub;
using Xunit;

namespace UnityForAndroid.Tests
{
    /// <summary>
    /// One class: SDK.Instance and the native stand-in's fields are static.
    /// </summary>
    public class SDKTests
    {
        /// <summary>
        /// Expected reply for command 3 with data "ad", in the JSON shape that Header.EncodeJson
        /// produces.
        /// </summary>
        private const string Sent = "{\"Cmd\":3,\"Data\":\"ad\"}";

        private static void Native(string answer9, int rate)
        {
            Game.Answer9 = answer9;
            Game.Rate = rate;
        }

        [Fact]
        public void HeaderEncodesAndDecodes()
        {
            string json = Header.EncodeJson(7, "coins");
            Assert.Equal("{\"Cmd\":7,\"Data\":\"coins\"}", json);
            Assert.Equal(json, new Header(7, "coins").EncodeJson());
            Header header = Header.DecodeJson(json);
            Assert.Equal(7, header.Cmd);
            Assert.Equal("coins", header.Data.ToString());
        }

        [Fact]
        public void U3dToSdkReturnsNativeReply()
        {
            Assert.Equal(Sent, SDK.Instance.U3dToSdk(3, "ad"));
        }

        [Fact]
        public void GateWithNumKeepsRateOrFallsBack()
        {
            // With Answer9 "YES", a num of 0 still sends, and with "NO", a rate of 100 sends too.
            Native("YES", 0);
            Assert.Equal(Sent, SDK.Instance.U3dToSdkByProbability(0, 3, "ad"));
            Native("NO", 100);
            Assert.Equal(Sent, SDK.Instance.U3dToSdkByProbability(0, 3, "ad"));
            // With rate -1, num decides: 100 sends and -10 yields "-1".
            Native("NO", -1);
            Assert.Equal(Sent, SDK.Instance.U3dToSdkByProbability(100, 3, "ad"));
            Assert.Equal("-1", SDK.Instance.U3dToSdkByProbability(-10, 3, "ad"));
        }

        [Fact]
        public void GateWithoutNumUsesRate()
        {
            Native("NO", 100);
            Assert.Equal(Sent, SDK.Instance.U3dToSdkByProbability(3, "ad"));
            Native("NO", -10);
            // Without num, a negative rate yields "-1".
            Assert.Equal("-1", SDK.Instance.U3dToSdkByProbability(3, "ad"));
        }

        [Fact]
        public void RateOfZeroNeverSends()
        {
            Native("NO", 0);
            // Fifty calls per overload show that rate 0 refuses every time, even with num 100.
            for (int i = 0; i < 50; i++)
            {
                Assert.Equal("-1", SDK.Instance.U3dToSdkByProbability(100, 3, "ad"));
                Assert.Equal("-1", SDK.Instance.U3dToSdkByProbability(3, "ad"));
            }
        }
    }
}
