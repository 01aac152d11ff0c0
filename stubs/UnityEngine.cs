// Stand-in for the Unity engine and the game's Android activity, its ads and billing.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class MonoBehaviour : Object
    {
        // the engine runs Awake when it creates a component
        public MonoBehaviour() { GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null); }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class AndroidJavaClass
    {
        public AndroidJavaClass(string className) { }
        public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject();
    }

    // the activity: prints each call, shows no ad and leaves every payment unpaid
    public class AndroidJavaObject
    {
        public void Call(string methodName, params object[] args) => Console.WriteLine($"{methodName}({string.Join(", ", args)})");
    }
}
