// Stand-in for Unity's UnityEngine.Debug, for building and testing outside the engine: errors go to standard error.
namespace UnityEngine
{
    public static class Debug
    {
        public static void LogError(object message)
        {
            System.Console.Error.WriteLine(message);
        }
    }
}
