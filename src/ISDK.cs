/*
 * Contract for sending commands to the native SDK, either always or by chance.
 */
using UnityEngine;

namespace UnityForAndroid
{
    interface ISDK
    {
        string U3dToSdk(int cmd, object data);

        string U3dToSdkByProbability(int num, int cmd, object data);
    }
}
