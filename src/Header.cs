/*
 * Wraps a command number and its payload in one object and converts it to and from JSON with the
 * Prime31 Json helper. This lets Unity and the native side exchange a single string.
 */
using Prime31;
using UnityEngine;

namespace UnityForAndroid
{
    public class Header
    {
        public int Cmd { get; set; }
        public object Data { get; set; }

        public Header(){}

        public Header(int cmd,object obj)
        {
            this.Cmd = cmd;
            this.Data = obj;
        }

        public string EncodeJson()
        {
            return Json.jsonEncode(this);
        }

        public static string EncodeJson(int cmd, object obj)
        {
            return new Header(cmd, obj).EncodeJson();
        }

        public static Header DecodeJson(string jsonStr)
        {
            return Json.decode<Header>(jsonStr, null);
        }
    }
}
