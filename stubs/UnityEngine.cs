// Stand-in for the Unity engine, with only what src/loadImage.cs uses.
namespace UnityEngine
{
    public class MonoBehaviour { public GameObject gameObject; }

    public class GameObject
    {
        readonly List<MonoBehaviour> components = new();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public static class Application { public static string dataPath = AppContext.BaseDirectory + "Assets"; }

    public class Texture2D(int width, int height)
    {
        public int width = width, height = height;

        /// <summary>
        /// Only reads the decoded size into width and height and keeps no pixels, whereas Unity's
        /// LoadImage also replaces the texture's contents.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            try
            {
                var image = StbImageSharp.ImageResult.FromMemory(data);
                (width, height) = (image.Width, image.Height);
                return true;
            }
            catch { return false; }
        }
    }

    public record Rect(float x, float y, float width, float height);
    public record Vector2(float x, float y);

    public record Sprite(Texture2D texture, Rect rect, Vector2 pivot)
    {
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new(texture, rect, pivot);
    }

    public class AndroidJavaClass { }
    public class AndroidJavaObject { }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Sprite sprite; }
}
