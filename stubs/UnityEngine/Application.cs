// Stand-in for the game engine's application, screen, log and resource services. The folders lie
// under the run's own folder; the screen is a blank one of a fixed size.
namespace UnityEngine
{
    using System;
    using System.IO;

    public enum RuntimePlatform
    {
        Android = 11,
    }

    public static class Application
    {
        public static string persistentDataPath = Path.Combine(AppContext.BaseDirectory, "PersistentData");
        public static string streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        public static RuntimePlatform platform = RuntimePlatform.Android;

        public static void OpenURL(string url)
        {
            Console.WriteLine("[engine] OpenURL(" + url + ")");
        }
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Resources
    {
        // Loads the image Resources/<path>.png shipped beside the program; null when none is.
        public static Texture2D Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
            if (!File.Exists(file)) return null;
            Texture2D texture = new Texture2D(0, 0);
            texture.LoadImage(File.ReadAllBytes(file));
            return texture;
        }
    }
}
