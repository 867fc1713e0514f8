// The engine's part, played here: loads scenes, runs frames, turns typed commands into button
// presses, touches and beam moves, and shows the screen as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Engine {

    /// <summary>
    /// The name of the loaded scene.
    /// </summary>
    public static string scene;

    /// <summary>
    /// Every object not kept by DontDestroyOnLoad goes, the new scene's objects are made, then Awake
    /// runs on all of them, then Start, DataScript's first as an execution-order setting would.
    /// </summary>
    public static void Load(string name) {
        Action build = Scenes.For(name);
        if (build == null) {
            Console.WriteLine("unknown scene: " + name);
            return;
        }
        GameObject.scene.RemoveAll(gameObject => !gameObject.kept);
        int kept = GameObject.scene.Count;
        build();
        scene = name;
        List<GameObject> made = GameObject.scene.GetRange(kept, GameObject.scene.Count - kept);
        Send(made, "Awake");
        Send(made.OrderBy(gameObject => gameObject.GetComponent<DataScript>() == null), "Start");
    }

    /// <summary>
    /// One frame: FixedUpdate then Update on every script of the active objects, then the scene that
    /// LoadScene asked for.
    /// </summary>
    public static void Frame() {
        Send(GameObject.scene.ToList(), "FixedUpdate");
        Send(GameObject.scene.ToList(), "Update");
        LoadRequested();
    }

    /// <summary>
    /// A button's method name, "touch X Y", "drag X Y", "beam Y" or "frames N".
    /// </summary>
    public static void Command(string line) {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) {
            return;
        }
        GameObject fingerPrint = GameObject.Find("FingerPrint");
        GameObject beam = GameObject.Find("Beam");
        if (words[0] == "frames") {
            for (int frame = int.Parse(words[1]); frame > 0; frame--) {
                Frame();
            }
        } else if ((words[0] == "touch" || words[0] == "drag") && fingerPrint != null) {
            Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0f);
            fingerPrint.SendMessage(words[0] == "touch" ? "OnMouseDown" : "OnMouseDrag");
        } else if (words[0] == "beam" && beam != null) {
            Vector3 position = beam.transform.position;
            beam.transform.position = new Vector3(position.x, Number(words[1]), position.z);
        } else if (!Press(words[0])) {
            Console.WriteLine("unknown command: " + line);
        }
        LoadRequested();
    }

    /// <summary>
    /// The scene's name, then each active object's enabled Text, Image colour and Animator values.
    /// </summary>
    public static string Screen() {
        StringBuilder screen = new StringBuilder("scene: " + scene + "\n");
        foreach (GameObject gameObject in GameObject.scene.Where(gameObject => gameObject.activeSelf)) {
            foreach (Component component in gameObject.components) {
                if (component is Text text && text.enabled) {
                    screen.Append("  " + gameObject.name + ": \"" + text.text + "\"\n");
                } else if (component is Image image && image.enabled) {
                    screen.Append("  " + gameObject.name + ": " + ColourName(image.color) + "\n");
                } else if (component is Animator animator) {
                    foreach (KeyValuePair<string, bool> parameter in animator.bools) {
                        screen.Append("  " + gameObject.name + ": " + parameter.Key + " = " + parameter.Value + "\n");
                    }
                }
            }
        }
        return screen.ToString();
    }

    static void Send(IEnumerable<GameObject> gameObjects, string methodName) {
        foreach (GameObject gameObject in gameObjects) {
            if (gameObject.activeSelf && GameObject.scene.Contains(gameObject)) {
                gameObject.SendMessage(methodName);
            }
        }
    }

    static void LoadRequested() {
        string name = SceneManager.requested;
        SceneManager.requested = null;
        if (name != null) {
            Load(name);
        }
    }

    /// <summary>
    /// A button press: the public method of that name on the first script of the scene that has it.
    /// </summary>
    static bool Press(string methodName) {
        foreach (GameObject gameObject in GameObject.scene.Where(gameObject => gameObject.activeSelf).ToList()) {
            foreach (Component component in gameObject.components.OfType<MonoBehaviour>()) {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (method != null) {
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return true;
                }
            }
        }
        return false;
    }

    static float Number(string word) {
        return float.Parse(word, CultureInfo.InvariantCulture);
    }

    static string ColourName(Color colour) {
        string[] names = { "red", "green", "yellow", "black", "white" };
        Color[] colours = { Color.red, Color.green, Color.yellow, Color.black, Color.white };
        int index = Array.IndexOf(colours, colour);
        return index >= 0 ? names[index] : string.Format(CultureInfo.InvariantCulture,
            "({0}, {1}, {2}, {3})", colour.r, colour.g, colour.b, colour.a);
    }
}
