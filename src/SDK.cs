/*
 * Forwards Unity commands to a static Java method through one shared AndroidJavaClass. Each
 * command and payload is packed as a Header JSON string, and the Java reply is returned unchanged.
 * The probability methods first send command 9, and a "YES" reply sends the command at once.
 * Otherwise command 10 supplies a percentage, and the command is sent only when a random draw
 * falls under it. If it is not sent, "-1" is returned without calling Java.
 */
using System;
using UnityEngine;

namespace UnityForAndroid
{
    public sealed class SDK : ISDK
    {
        private AndroidJavaClass android;

        private string JAVA_CLASS = "com.sdk.pub.Game";

        private static SDK ins;

        public static SDK Instance
        {
            get
            {
                // Created on first access and reused after that, so every caller shares one Java
                // class handle.
                if(ins==null)
                    ins=new SDK();
                Debug.Log("Instance=="+ins);
                return ins;
            }
        }

        public SDK()
        {
            android = new AndroidJavaClass(JAVA_CLASS);
        }

        public string U3dToSdk(int cmd, object data)
        {
            string jsonStr = Header.EncodeJson(cmd, data);
            Debug.Log("U3dToSdk send ----> jsonStr:" + jsonStr);
            if (android != null)
            {
                string result = android.CallStatic<string>("U3dToSdk", jsonStr);
                Debug.Log("U3dToSdk return ----> jsonStr:" + result);
                return result;
            }
            else
            {
                Debug.Log("U3dToSdk android is null");
            }
            return "U3dToSdk android is null";
        }

        public string U3dToSdkByProbability(int num,int cmd, object data)
        {
            string result = U3dToSdk(9, 0);
            if("YES".Equals(result))
                return U3dToSdk(cmd, data);

            // A negative reply keeps the caller's num as the rate; for example, reply -1 with num
            // 30 gives three passes in ten.
            int temp = Convert.ToInt32(U3dToSdk(10, "int"));
            if(temp>-1)
                num = temp;
            // Rate is in percent, cut to tens: 55 becomes 5, passing draws 0 to 4, so five of ten.
            num = num/10;
            System.Random rd =new System.Random();
            // Next(0, 10) gives 0 to 9, so a rate of 0 never passes and 100 always does.
            int temp2 = rd.Next(0, 10);
            if(temp2<num)
                return U3dToSdk(cmd, data);
            Debug.Log("U3dToSdk return ----> jsonStr:" + Header.EncodeJson(cmd, data)+",result:-1");
            return "-1";
        }

        public string U3dToSdkByProbability(int cmd, object data)
        {
            string result = U3dToSdk(9, 0);
            if("YES".Equals(result))
                return U3dToSdk(cmd, data);

            // Unlike the other overload, this one has no fallback: a reply of 70 passes seven
            // draws in ten, and any negative reply never passes.
            int num = Convert.ToInt32(U3dToSdk(10, "int"));
            num = num/10;
            System.Random rd = new System.Random();
            int temp2 = rd.Next(0, 10);
            if (temp2 < num)
                return U3dToSdk(cmd, data);
            Debug.Log("U3dToSdk return ----> jsonStr:" + Header.EncodeJson(cmd, data)+",result:-1");
            return "-1";
        }
    }
}
