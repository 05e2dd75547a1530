// A plain stand-in for the Unity engine: only the members that the scripts in src/ use.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();

        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class GameObject
    {
        public bool activeSelf = true;
        public Transform transform = new Transform();

        public void SetActive(bool value) => activeSelf = value;
    }

    public class Transform
    {
        public Quaternion rotation;
    }

    public struct Vector3
    {
        public float x, y, z;

        public static Vector3 operator -(Vector3 v) => new Vector3 { x = -v.x, y = -v.y, z = -v.z };
    }

    public struct Quaternion
    {
        // The direction it looks along; no quaternion math.
        public Vector3 forward;

        public static Quaternion LookRotation(Vector3 forward) => new Quaternion { forward = forward };
    }

    public static class PlayerPrefs
    {
        // No prefs are saved here: every key reads as unset.
        public static int GetInt(string key) => 0;
    }

    public static class Application
    {
        public static string loadedLevelName = "";

        public static void LoadLevel(string name) => loadedLevelName = name;
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public bool interactable = true;
    }
}
