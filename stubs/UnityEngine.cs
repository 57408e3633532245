// Stand-in for Unity's engine (UnityEngine), a host that is not rebuilt: only the members the library calls.
using System;
using System.Linq;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// Reaches a "Java" class by finding the class of that full name among the loaded assemblies.
    /// </summary>
    public class AndroidJavaClass
    {
        private Type type;

        public AndroidJavaClass(string className)
        {
            type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).First(t => t != null);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)type.GetMethod(methodName).Invoke(null, args);
        }
    }
}
