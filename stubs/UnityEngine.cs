// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement): only the
// members that the game's scripts call, plus the few marked "host" that example/ needs to play the
// engine's part. No physics, rendering or sound runs here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;

namespace UnityEngine {

    public class Object {
        public string name;

        /// <summary>
        /// A component leaves its object, an object leaves the scene, and null is ignored.
        /// </summary>
        public static void Destroy(Object obj) {
            if (obj is Component component) {
                component.gameObject.components.Remove(component);
            } else if (obj is GameObject gameObject) {
                GameObject.scene.Remove(gameObject);
            }
        }

        public static void DontDestroyOnLoad(Object target) {
            GameObject gameObject = target as GameObject ?? ((Component)target).gameObject;
            gameObject.kept = true;
        }

        public static Object FindObjectOfType(Type type) {
            foreach (GameObject gameObject in GameObject.scene) {
                foreach (Component component in gameObject.components) {
                    if (type.IsInstanceOfType(component)) {
                        return component;
                    }
                }
            }
            return null;
        }
    }

    public class Component : Object {
        public GameObject gameObject;

        public Transform transform {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>() {
            return gameObject.GetComponentInChildren<T>();
        }
    }

    public class Transform : Component {
        public Vector3 position;
        // host: the scene builder sets it for child objects.
        public Transform parent;
    }

    public class Behaviour : Component {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour {
        /// <summary>
        /// Runs the coroutine through at once, so a WaitForSeconds costs nothing.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) {
            while (routine.MoveNext()) {
            }
        }
    }

    public class GameObject : Object {
        // host: the active scene's objects and the kept ones.
        public static List<GameObject> scene = new List<GameObject>();

        public List<Component> components = new List<Component>();
        public Transform transform;
        public bool activeSelf = true;
        public bool kept;

        // host: a new object joins the scene being built.
        public GameObject(string name) {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        public static GameObject Find(string name) {
            return scene.Find(gameObject => gameObject.activeSelf && gameObject.name == name);
        }

        public T GetComponent<T>() {
            foreach (Component component in components) {
                if (component is T found) {
                    return found;
                }
            }
            return default(T);
        }

        public Component GetComponent(string type) {
            return components.Find(component => component.GetType().Name == type);
        }

        /// <summary>
        /// The object itself first, then its children.
        /// </summary>
        public T GetComponentInChildren<T>() {
            T found = GetComponent<T>();
            foreach (GameObject child in scene) {
                if (found == null && child.transform.parent == transform) {
                    found = child.GetComponent<T>();
                }
            }
            return found;
        }

        public void SetActive(bool value) {
            activeSelf = value;
        }

        // host
        public T AddComponent<T>() where T : Component, new() {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // host: calls the method, public or private, on each of the object's scripts.
        public void SendMessage(string methodName) {
            foreach (Component component in components.ToArray()) {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                if (method != null) {
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
                }
            }
        }
    }

    public struct Vector2 {
        public float x, y;

        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3 {
        public float x, y, z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b) {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static implicit operator Vector2(Vector3 v) {
            return new Vector2(v.x, v.y);
        }
    }

    public struct Color {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color red { get { return new Color(1f, 0f, 0f, 1f); } }
        public static Color green { get { return new Color(0f, 1f, 0f, 1f); } }
        public static Color yellow { get { return new Color(1f, 1f, 0f, 1f); } }
        public static Color black { get { return new Color(0f, 0f, 0f, 1f); } }
        public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
    }

    public class Camera : Behaviour {
        public float orthographicSize = 5f;

        public static Camera main {
            get {
                GameObject found = GameObject.scene.Find(gameObject => gameObject.activeSelf && gameObject.GetComponent<Camera>() != null);
                return found == null ? null : found.GetComponent<Camera>();
            }
        }

        /// <summary>
        /// Maps pixels of a 1080 x 1920 portrait screen onto the orthographic view around the camera.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) {
            float height = orthographicSize * 2f;
            float width = height * 1080f / 1920f;
            Vector3 centre = transform.position;
            return new Vector3(centre.x + (position.x / 1080f - 0.5f) * width,
                centre.y + (position.y / 1920f - 0.5f) * height, centre.z + position.z);
        }
    }

    public class AudioSource : Behaviour {
        public void Play() {
        }
    }

    public static class AudioListener {
        public static float volume = 1f;
    }

    public class Animator : Behaviour {
        // host: the bool parameters set so far.
        public Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) {
            bools[name] = value;
        }
    }

    public class Sprite {
    }

    public class Rigidbody2D : Component {
    }

    public class HingeJoint2D : Component {
    }

    public static class Physics2D {
        public static Vector2 gravity;
    }

    public static class Input {
        // host: set for each touch.
        public static Vector3 mousePosition;
    }

    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
    }

    public static class Mathf {
        public static int FloorToInt(float f) {
            return (int)Math.Floor(f);
        }
    }

    public static class Time {
        /// <summary>
        /// The fixed step: every frame here is one physics step.
        /// </summary>
        public static float deltaTime {
            get { return 0.02f; }
        }
    }

    public enum RuntimePlatform {
        Android,
        IPhonePlayer,
        OSXPlayer
    }

    public static class Application {
        public static RuntimePlatform platform {
            get { return RuntimePlatform.Android; }
        }

        /// <summary>
        /// The folder named by GAME_DATA_PATH, read at each call, else one under the user's local
        /// application data; created when missing.
        /// </summary>
        public static string persistentDataPath {
            get {
                string path = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
                if (string.IsNullOrEmpty(path)) {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "game");
                }
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static void OpenURL(string url) {
            Console.WriteLine("OpenURL: " + url);
        }
    }

    public class WaitForSeconds {
        public WaitForSeconds(float seconds) {
        }
    }

    public static class WWW {
        public static string EscapeURL(string s) {
            return WebUtility.UrlEncode(s);
        }
    }
}

namespace UnityEngine.UI {

    public class Text : Behaviour {
        public string text = "";
    }

    public class Image : Behaviour {
        public Color color = Color.white;
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement {

    public static class SceneManager {
        // host: the scene asked for, loaded by the host when the frame or command ends.
        public static string requested;

        public static void LoadScene(string sceneName) {
            requested = sceneName;
        }
    }
}
