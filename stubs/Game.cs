// Stand-in for the native Android SDK on the phone (Java class com.sdk.pub.Game): answers commands 9 and 10
// from its fields and any other command with the JSON it received.
using System.Text.Json;

namespace com.sdk.pub
{
    public static class Game
    {
        /// <summary>Answer to command 9; "YES" lets every command through the random gate.</summary>
        public static string Answer9 = "NO";

        /// <summary>Answer to command 10: the rate in percent, -1 for none.</summary>
        public static int Rate = -1;

        public static string U3dToSdk(string json)
        {
            using JsonDocument doc = JsonDocument.Parse(json);
            switch (doc.RootElement.GetProperty("Cmd").GetInt32())
            {
                case 9: return Answer9;
                case 10: return Rate.ToString();
                default: return json;
            }
        }
    }
}
