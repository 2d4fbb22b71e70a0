// Stand-ins for Unity, TextMeshPro and Animation Sequencer.
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        public bool destroyed;
        /// <summary>
        /// This stub marks the object destroyed at once, and SendMessage then skips it, whereas
        /// Unity destroys the object after the current Update loop.
        /// </summary>
        public static void Destroy(Object obj) => obj.destroyed = true;
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object
    {
        public Transform transform = new();
    }

    public class Component : Object
    {
        public GameObject gameObject = new();
        public Transform transform => gameObject.transform;

        public void SendMessage(string methodName)
        {
            if (!gameObject.destroyed)
            {
                // This stub silently skips a method it cannot find, whereas Unity's SendMessage by
                // default logs an error when there is no receiver.
                GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(this, null);
            }
        }
    }

    public class MonoBehaviour : Component { }

    public class Renderer : Component
    {
        public Material material = new();
    }

    public class Material
    {
        public Texture mainTexture;
    }

    public class Texture : Object { }

    public class Transform
    {
        public Vector3 position;
        public void Translate(Vector3 translation) => position = new(position.x + translation.x, position.y + translation.y, position.z + translation.z);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Random
    {
        public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive);
    }

    public class ContextMenu(string itemName) : System.Attribute
    {
        public string menuItem = itemName;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    // One scene is loaded at a time, and none is unloaded.
    public static class SceneManager
    {
        static Scene loaded;
        public static void LoadScene(string sceneName) => loaded = new() { name = sceneName };
        public static Scene GetActiveScene() => loaded;
        public static Scene GetSceneAt(int index) => loaded;
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour
    {
        public string text;
    }
}

namespace BrunoMikoski.AnimationSequencer
{
    public class AnimationSequencerController : UnityEngine.MonoBehaviour
    {
        public bool IsPlaying;
        public void Play() => IsPlaying = true;
    }
}
