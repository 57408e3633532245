/*
 * Drives the SDK bridge from the command line: it parses a command, its data and the answers Game
 * gives to commands 10 and 9, then prints the plain reply, two probability-gated replies, and the
 * Cmd and Data decoded from the plain reply.
 */
using System;
using com.sdk.pub;

namespace UnityForAndroid
{
    /// <summary>
    /// A game script's part; args: CMD DATA RATE [ANSWER9] (the native answers to commands 10, 9).
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            int cmd = int.Parse(args[0]);
            string data = args[1];
            // Game answers command 10 with this number as text, and answers command 9 with
            // Answer9, which stays "NO" unless a fourth argument is given.
            Game.Rate = int.Parse(args[2]);
            if (args.Length > 3)
                Game.Answer9 = args[3];

            string reply = SDK.Instance.U3dToSdk(cmd, data);
            Console.WriteLine(reply);
            Console.WriteLine(SDK.Instance.U3dToSdkByProbability(50, cmd, data));
            Console.WriteLine(SDK.Instance.U3dToSdkByProbability(cmd, data));
            Header header = Header.DecodeJson(reply);
            Console.WriteLine(header.Cmd);
            Console.WriteLine(header.Data);
        }
    }
}
