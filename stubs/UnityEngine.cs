// Stand-in for the Unity engine, which can't run here: only the members src/users.cs uses, so the
// script builds and runs outside the engine. example/Program.cs does the engine's part.
namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class Debug
    {
        // Writes the message to standard output, as the engine's console would show it.
        public static void Log(string message) => System.Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text { get; set; }
    }
}
